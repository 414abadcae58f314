/*
 * Shows Android dialogs for the app through Xamarin.Forms' Context: a loading box with tip text
 * whose size is given in dp, and a picture view of an image file. Both push methods store their
 * dialog in the single _dialog field, so a later push overwrites it. PopCustomModal and
 * CheckDialogShowing act only on the dialog that field holds.
 */
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using System;
using System.IO;
using Xamarin.Forms;
using DalriRa.App.CrossModal.Droid;
using BrataLix.Droid;
using Android.Graphics;

namespace DalriRa.App.CrossModal.Droid
{
    /// <summary>
    /// 弹窗类
    /// </summary>
    public class ModalViewAndroidImplementation : IModalView
    {
        private Dialog _dialog;

        public void PushCustomModal(string tips,int width,int height)
        {
            _dialog = new Dialog(Forms.Context);
            // Window features have to be requested before SetContentView, so this step comes
            // first.
            _dialog.RequestWindowFeature(1);
            // The transparent window background lets only the inflated layout's own background
            // show.
            _dialog.Window.SetBackgroundDrawable(new ColorDrawable(global::Android.Graphics.Color.Transparent));
            // Back presses and outside taps don't close the loading box, so PopCustomModal is the
            // way to remove it.
            _dialog.SetCancelable(false);

            global::Android.Views.View view = global::Android.Views.LayoutInflater.From(Forms.Context).Inflate(Resource.Layout.Loading,null);
            var _loading_bg = view.FindViewById<LinearLayout>(Resource.Id.loading_bg);
            // The sizes arrive in dp and are scaled by DpToPx. For example, 100 dp on a screen
            // with Xdpi 320 gives 200 px.
            _loading_bg.LayoutParameters.Width = DpToPx(width);
            _loading_bg.LayoutParameters.Height = DpToPx(height);
            var _loading_text = view.FindViewById<TextView>(Resource.Id.loading_text);
            _loading_text.Text = tips;

            _dialog.SetContentView(view);
            _dialog.Show();
        }

        public void PopCustomModal()
        {
            // A zero Handle means the Java peer was already released by an earlier Dispose, so a
            // second call returns without doing anything.
            if (_dialog == null || _dialog.Handle == IntPtr.Zero)
                return;
            _dialog.Dismiss();
            _dialog.Dispose();
        }

        public bool CheckDialogShowing()
        {
            if (_dialog == null || _dialog.Handle == IntPtr.Zero)
                return false;

            return _dialog.IsShowing;
        }

        private int DpToPx(int dp)
        {
            global::Android.Util.DisplayMetrics displayMetrics = Forms.Context.Resources.DisplayMetrics;
            // The scale uses the screen's physical horizontal dpi (Xdpi) divided by 160, and the
            // result is rounded to the nearest pixel.
            int pixel = (int)Math.Round((dp) * (displayMetrics.Xdpi / 160d));

            return pixel;
        }

        public void PushImageModal(string imageFilePathName)
        {
            // For a missing file, nothing is shown and _dialog keeps its earlier value.
            if (!File.Exists(imageFilePathName)) return;

            _dialog = new Dialog(Forms.Context);
            _dialog.RequestWindowFeature(1);
            _dialog.Window.SetBackgroundDrawable(new ColorDrawable(global::Android.Graphics.Color.Transparent));
            _dialog.SetCancelable(true);

            global::Android.Views.View view = global::Android.Views.LayoutInflater.From(Forms.Context).Inflate(Resource.Layout.PictureView, null);

            var _signImg = view.FindViewById<ImageView>(Resource.Id.edit_address_backImg);
            // Tapping the image closes and disposes the dialog.
            _signImg.Click += (sender,e) => {
                PopCustomModal();
            };
            global::Android.Graphics.Bitmap myBitmap = global::Android.Graphics.BitmapFactory.DecodeFile(imageFilePathName);
            _signImg.SetScaleType(ImageView.ScaleType.CenterInside);
            _signImg.SetImageBitmap(myBitmap);

            _dialog.SetContentView(view);
            _dialog.Show();
        }
    }
}
