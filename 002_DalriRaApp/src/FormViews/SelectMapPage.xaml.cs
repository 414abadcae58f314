/*
 * Lets the user choose one of three map types and marks the current choice. Each row's tap handler
 * saves a MapType name under the "MapType" preference key, then calls InitView again. InitView
 * reads that key back and shows only the matching row's mark, so the screen always follows the
 * stored value. Finish only closes the page, because the choice was already saved on tap.
 */
using DalriRa.App.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.FormViews
{
    public partial class SelectMapPage : DalriRa.App.ViewModels.BaseContentPage
    {
        public SelectMapPage()
        {
            // The named rows and marks come from the XAML, so this must run before the tap setup
            // and InitView use them.
            InitializeComponent();

            InitGaoDeTapped();
            InitMapBoxTapped();
            InitGuGeTapped();

            // Shows the choice stored before the page opened.
            InitView();
        }

        private void InitView()
        {
            // The stored text is compared to MapType names, so it must match an enum name exactly
            // to select a row.
            var mapType = SharedPreferencesProxy.GetInstance().GetFunc("MapType");
            // All marks are hidden first, so when the stored type has no row here (the default
            // Tianditu that App stores at start) no row shows as selected.
            GaoDeMapImage.IsVisible = MapBoxMapName.IsVisible = GuGeMapName.IsVisible = false;
            // Only one name can match the stored text, so at most one mark shows; for example,
            // "Satellite" shows only MapBoxMapName.
            if ((!string.IsNullOrEmpty(mapType)) && (mapType == MapType.Hybrid.ToString()))
            {
                GaoDeMapImage.IsVisible = true;
                MapBoxMapName.IsVisible = false;
                GuGeMapName.IsVisible = false;
            }

            if ((!string.IsNullOrEmpty(mapType)) && (mapType == MapType.Satellite.ToString()))
            {
                GaoDeMapImage.IsVisible = false;
                MapBoxMapName.IsVisible = true;
                GuGeMapName.IsVisible = false;
            }

            if ((!string.IsNullOrEmpty(mapType)) && (mapType == MapType.GoogleSatellite.ToString()))
            {
                GaoDeMapImage.IsVisible = false;
                MapBoxMapName.IsVisible = false;
                GuGeMapName.IsVisible = true;
            }
        }

        void FinishClicked(object sender, EventArgs e)
        {
            // Nothing is saved here, since every tap has already written its choice.
            this.Pop(true);
        }

        private void InitGaoDeTapped()
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                // SetFunc takes the value first and the key second. The value is saved before
                // InitView, so the marks show what was stored.
                SharedPreferencesProxy.GetInstance().SetFunc(MapType.Hybrid.ToString(), "MapType");

                InitView();
            };

            // The constructor runs this once, so each row gets a single handler.
            GaoDeMap.GestureRecognizers.Add(tapGestureRecognizer);
        }

        private void InitMapBoxTapped()
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                SharedPreferencesProxy.GetInstance().SetFunc(MapType.Satellite.ToString(), "MapType");

                InitView();
            };

            MapBoxMap.GestureRecognizers.Add(tapGestureRecognizer);
        }

        private void InitGuGeTapped()
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                SharedPreferencesProxy.GetInstance().SetFunc(MapType.GoogleSatellite.ToString(), "MapType");

                InitView();
            };

            GuGeMap.GestureRecognizers.Add(tapGestureRecognizer);
        }
    }
}
