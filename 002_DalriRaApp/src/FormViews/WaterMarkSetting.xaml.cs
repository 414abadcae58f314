/*
 * Plain data holder of four independent boolean flags, each false until set, with no behaviour of
 * its own.
 */
using DalriRa.App.ViewModels;
using Xamarin.Essentials;

namespace DalriRa.App.FormViews
{
    public class WaterMarkSetting 
    {
        public bool ShowAccountName { get; set; }
        public bool ShowTimeStamp { get; set; }
        public bool ShowCoordinate { get; set; }
        public bool ShowRemark { get; set; }
    }
}
