/*
 * Checks a whole-number equiscore typed into an entry and shows the average span that results from
 * dividing EntryDJText by it. Text with a dot, minus or plus sign, or a value above 100, is
 * replaced in mapPageModel.EntryDFSText by the last accepted text. On each size change the view
 * also slides itself upward.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SegmentPositioningRiseView : ContentView
    {
        BaiduMapViewModel baiduMapViewModel;
        /// <summary>
        /// Last equiscore text that passed the checks; rejected input is put back to this value.
        /// </summary>
        string oldEquiscore = string.Empty;
        public SegmentPositioningRiseView(BaiduMapViewModel mapViewModel)
        {
            oldEquiscore = string.Empty;
            baiduMapViewModel = mapViewModel;
            InitializeComponent();
            BindingContext = mapViewModel;
            BindingSizeChangeEventOnIOS();
        }

        private void EntryDFS_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry equiscoreEntry = sender as Entry;
            // Clearing the entry is accepted and also blanks the shown average.
            if (string.IsNullOrEmpty(equiscoreEntry.Text))
            {
                oldEquiscore = equiscoreEntry.Text;
                AverageSpan.Text = string.Empty;
            }
            else if (equiscoreEntry.Text.Contains("."))
            {
                //表明等分为小数
                baiduMapViewModel.mapPageModel.EntryDFSText = oldEquiscore;
            }
            else if (equiscoreEntry.Text != null && equiscoreEntry.Text.Contains("-"))
            {
                //表明等分为负数
                baiduMapViewModel.mapPageModel.EntryDFSText = oldEquiscore;
            }
            else if (equiscoreEntry.Text != null && equiscoreEntry.Text.Contains("+"))
            {
                //表明等分带正号
                baiduMapViewModel.mapPageModel.EntryDFSText = oldEquiscore;
            }
            else
            {
                try
                {
                    // Letters or values beyond int range throw here, and the empty catch leaves
                    // oldEquiscore and AverageSpan unchanged.
                    int equiscore = int.Parse(equiscoreEntry.Text);
                    if (equiscore > 100)
                    {
                        baiduMapViewModel.mapPageModel.EntryDFSText = oldEquiscore;
                        return;
                    }
                    oldEquiscore = equiscoreEntry.Text;
                    // With EntryDJText "250" and equiscore 3 this gives 83.33. oldEquiscore is
                    // already updated, so a failure to parse EntryDJText keeps the new equiscore
                    // but not a new span.
                    AverageSpan.Text = Math.Round(double.Parse(baiduMapViewModel.mapPageModel.EntryDJText) / equiscore, 2).ToString();
                }
                catch (Exception)
                {
                }
            }

        }

        void BindingSizeChangeEventOnIOS()
        {
            SizeChanged += ((sender, e) =>
            {
                // Moves the view up by its own height plus BottomOffset over 50 ms, unless
                // isAddByLongClicked is set.
                if (!baiduMapViewModel.bMapPage.isAddByLongClicked)
                    this.TranslateTo(0, -this.Height - baiduMapViewModel.bMapPage.BottomOffset, 50);
            });
        }

    }
}
