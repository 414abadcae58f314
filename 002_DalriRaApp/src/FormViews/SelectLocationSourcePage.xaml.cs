using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.Utils;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class SelectLocationSourcePage : DalriRa.App.ViewModels.BaseContentPage
    {
        /// <summary>
        ///  显示当前坐标源
        /// </summary>
        public SelectLocationSourcePage()
        {
            InitializeComponent();
            // Taps are wired before InitView so the page reads the saved source once on open.
            InitSourceGaoDeTapped();
            InitSourceMockTapped();
            InitView();

        }

        private void InitView()
        {
            // An empty or missing value counts as External (the GaoDe row), as on the map page. Any other
            // stored value matches neither branch and leaves both ticks as they were.
            string sourceType = SharedPreferencesProxy.GetInstance().GetFunc("LocationSourceType");
            if (string.IsNullOrEmpty(sourceType) || sourceType == LocationSource.External.ToString())
            {
                GaoDeMapImage.IsVisible = true;
                MapBoxMapName.IsVisible = false;
            }
            if (!string.IsNullOrEmpty(sourceType) && sourceType == LocationSource.Device.ToString())
            {
                GaoDeMapImage.IsVisible = false;
                MapBoxMapName.IsVisible = true;
            }

        }
        void FinishClicked(object sender, EventArgs e)
        {
            Pop(true);
        }

        /// <summary>
        /// 选择坐标源
        /// </summary>
        private void InitSourceGaoDeTapped()
        {
            var tabGesture = new TapGestureRecognizer();
            tabGesture.Tapped += (sender, e) =>
            {
                // The source name is the first argument and the key second; swapping them would
                // store under the wrong key. InitView is run right after so the tick follows the
                // saved value at once.
                SharedPreferencesProxy.GetInstance().SetFunc(LocationSource.External.ToString(), "LocationSourceType");
                InitView();
            };
            GaoDeMap.GestureRecognizers.Add(tabGesture);
        }
        /// <summary>
        /// 选择坐标源
        /// </summary>
        private void InitSourceMockTapped()
        {
            var tabGesture = new TapGestureRecognizer();
            tabGesture.Tapped += (sender, e) =>
            {
                SharedPreferencesProxy.GetInstance().SetFunc(LocationSource.Device.ToString(), "LocationSourceType");
                InitView();
            };
            // The tick for this row is MapBoxMapName, which InitView shows for Device (the Mock row).
            MapBoxMap.GestureRecognizers.Add(tabGesture);
        }
    }
}
