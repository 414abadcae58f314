/*
 * Resets the map view's bearing and camera rotation to zero whenever the map compass is tapped.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.FormViews
{
  public partial class BaiduMapPage : BaseContentPage
  {
    private void OnMapCompassTapped(object s, EventArgs e)
    { 
      MapView.Bearing = 0;
      MapView.CameraRotation = 0;
    }
  }
}
