// Stand-in for ZXing.Net.Mobile.Forms' ZXingBarcodeImageView: an Image whose source is the barcode of
// BarcodeValue, drawn with ZXing.Net when the value or the format is set.
using System.IO;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        private BarcodeFormat barcodeFormat = BarcodeFormat.QR_CODE;
        private string barcodeValue;

        public EncodingOptions BarcodeOptions { get; set; } = new EncodingOptions { Width = 300, Height = 300 };

        public BarcodeFormat BarcodeFormat
        {
            get { return barcodeFormat; }
            set { barcodeFormat = value; Regenerate(); }
        }

        public string BarcodeValue
        {
            get { return barcodeValue; }
            set { barcodeValue = value; Regenerate(); }
        }

        private void Regenerate()
        {
            if (string.IsNullOrEmpty(barcodeValue))
            {
                Source = null;
                return;
            }
            byte[] image = new BarcodeWriter { Format = barcodeFormat, Options = BarcodeOptions }.Write(barcodeValue);
            Source = ImageSource.FromStream(() => new MemoryStream(image));
        }
    }
}
