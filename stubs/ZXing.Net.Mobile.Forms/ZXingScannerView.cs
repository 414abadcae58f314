// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerView, a camera scanner (a device): the phone stand-in has
// no camera, so a result is reported only when one is handed to RaiseScanResult while scanning.
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; }

        public void RaiseScanResult(Result result)
        {
            if (IsScanning)
            {
                OnScanResult?.Invoke(result);
            }
        }
    }
}
