namespace DalriRa.App.FormViews
{
    using global::DalriRa.App.Events;
    using global::DalriRa.App.Models;
    using global::DalriRa.App.ViewModels;
    using Microsoft.AppCenter.Analytics;
    using System.Security.Cryptography;
    using Xamarin.Forms;
    using Xamarin.Forms.CaltadexMap;
    using Xamarin.Forms.Xaml;

    public partial class BaiduMapPage : BaseContentPage
    {

    }
}
