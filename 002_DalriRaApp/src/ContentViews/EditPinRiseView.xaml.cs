/*
 * Binds a map view model to this view, nests a transformer editing view inside it, and moves the
 * view up by its own height each time its size changes.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ContentViews {
	public partial class EditPinRiseView : ContentView {
		private ViewModels.BaiduMapViewModel baiduMapViewModel;
		public EditPinRiseView (ViewModels.BaiduMapViewModel baiduMapViewModel) {
			this.baiduMapViewModel = baiduMapViewModel;
			InitializeComponent (); 
			// Content exists only after InitializeComponent, so the binding must be set after that
			// call.
			this.Content.BindingContext = baiduMapViewModel;

			EditTransformerRiseView transView = new EditTransformerRiseView (baiduMapViewModel);
			this.transformerLayout.Children.Add (transView);

			this.BindingSizeChangeEventOnIOS ();
		}

		private void BindingSizeChangeEventOnIOS() {
			this.SizeChanged += (object sender, EventArgs e) => {
				// Example: with a height of 200 and a BottomOffset of 50, the view moves to y =
				// -250 over 50 ms.
				this.TranslateTo (0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset, 50, null);
			};
		}
	}
}
