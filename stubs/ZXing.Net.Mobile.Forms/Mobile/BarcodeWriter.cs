// Stand-in for ZXing.Net.Mobile's platform BarcodeWriter: draws a barcode with ZXing.Net and gives it as the
// bytes of a 32-bit BMP image (the phone stand-in has no native bitmap).
using System;
using System.IO;
using ZXing.Common;

namespace ZXing.Mobile
{
    public class BarcodeWriter
    {
        public BarcodeFormat Format { get; set; }
        public EncodingOptions Options { get; set; }

        public byte[] Write(string contents)
        {
            var pixels = new BarcodeWriterPixelData { Format = Format, Options = Options }.Write(contents);
            int size = 54 + pixels.Pixels.Length;
            using (var stream = new MemoryStream(size))
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write((byte)'B');
                writer.Write((byte)'M');
                writer.Write(size);
                writer.Write(0);
                writer.Write(54);
                writer.Write(40);
                writer.Write(pixels.Width);
                writer.Write(-pixels.Height); // top-down rows, as ZXing gives them
                writer.Write((short)1);
                writer.Write((short)32);
                writer.Write(0);
                writer.Write(pixels.Pixels.Length);
                writer.Write(2835);
                writer.Write(2835);
                writer.Write(0);
                writer.Write(0);
                writer.Write(pixels.Pixels); // BGRA, the byte order of a 32-bit BMP
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
