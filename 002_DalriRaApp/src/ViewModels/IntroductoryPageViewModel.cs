/*
 * Holds the pages of the introduction carousel and the page now shown, raising PropertyChanged for
 * each so a bound view follows along. Setting Pages to a different instance notifies and then
 * resets CurrentPage to the first item, or to null for an empty sequence. The constructor fills
 * three pages from embedded image resources and marks only the third as the last.
 */
using System.Collections.Generic;
using DalriRa.App;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class IntroductoryPageViewModel : INotifyPropertyChanged
    {

        private IEnumerable<IntroductoryPageModel> _pages;
        public IEnumerable<IntroductoryPageModel> Pages
        {
            get
            {
                return _pages;
            }
            set
            {
                // A reference comparison: assigning the same list object does nothing, and changes
                // made inside the list raise no event.
                if (_pages == value)
                    return;
                _pages = value;
                this.OnPropertyChanged("Pages");
                // Runs after the Pages notification. A null value makes FirstOrDefault throw
                // ArgumentNullException.
                CurrentPage = _pages.FirstOrDefault();
            }
        }


        private IntroductoryPageModel _currentPage;
        public IntroductoryPageModel CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                if (_currentPage == value)
                    return;
                _currentPage = value;
                this.OnPropertyChanged("CurrentPage");
            }
        }

        public IntroductoryPageViewModel()
        {

            this.Pages = new List<IntroductoryPageModel>()
            {
                new IntroductoryPageModel()
                {
                    IsLastPage = false,
                    ImageSource =   ImageSource.FromResource("BrataLix.Images.P1.jpg")
                },
                new IntroductoryPageModel()
                {
                    IsLastPage = false,
                    ImageSource =   ImageSource.FromResource("BrataLix.Images.P2.jpg")
                },
                new IntroductoryPageModel()
                {
                    IsLastPage = true,
                    ImageSource =   ImageSource.FromResource("BrataLix.Images.P3.jpg")
                }
            };
            CurrentPage = Pages.First();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers attached, the property change is dropped silently.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Data for one carousel page. The constructor above sets only IsLastPage and ImageSource,
    /// leaving Background at its default.
    /// </summary>
    public class IntroductoryPageModel
    {
        public Color Background { get; set; }
        public bool IsLastPage { get; set; }
        public ImageSource ImageSource { get; set; }
    }
}
