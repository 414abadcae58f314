/*
 * Shows offline map packages as groups of cities that the user can search, expand or collapse, and
 * tap to download. Each appearance builds a fresh view model, whose RemoveCityList holds the full
 * groups while AllCityList is the bound list that the search and tap handlers refill from
 * RemoveCityList. The search text lives in a page field so it outlives each replaced view model.
 * Downloads go through the IOfflineMap service after a connectivity check and a status update of
 * the affected rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Plugin.Connectivity;
using Xamarin.Essentials;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.FormViews
{
    public partial class OfflineMapPage : BaseContentPage
    {
        private OfflineMapViewModel viewModel;

        /// <summary>
        /// Resolved once per page. It supplies the package list (AllList), the packages already
        /// held (Current) and Start.
        /// </summary>
        private readonly IOfflineMap offlineMap = DependencyService.Get<IOfflineMap>();

        private RelativeLayout dataNullView;

        /// <summary>
        /// Last search text, kept here so OnAppearing can hand it to each new view model.
        /// </summary>
        private string tempFilterstr;

        public OfflineMapPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // A new view model on every appearance reloads the lists. Everything from the previous
            // one except tempFilterstr is dropped.
            viewModel = new OfflineMapViewModel();

            viewModel.InitAllCityList();

            Content.BindingContext = viewModel;

            dataNullView = Content.FindByName<RelativeLayout>("DataNullView");

            // The filter callback is hooked only when there are groups, so with an empty list it
            // never runs from this hook.
            if (viewModel.AllCityList.Count == 0)
            {
                if (dataNullView != null)
                {
                    dataNullView.IsVisible = true;
                }
            }
            else
            {
                if (dataNullView != null)
                {
                    dataNullView.IsVisible = false;
                }
                viewModel.FilterTextChanged = OnFilterChanged;
                // Reapplies the search typed before the page last disappeared.
                viewModel.FilterText = tempFilterstr;
            }
        }

        /// <summary>
        /// 输入框搜索
        /// </summary>

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Null becomes empty, so OnFilterChanged takes its reset branch rather than calling
            // Contains with null.
            tempFilterstr = e.NewTextValue == null ? string.Empty : e.NewTextValue;
            viewModel.FilterText = tempFilterstr;
        }

        private void OnFilterChanged()
        {
            if (string.IsNullOrEmpty(viewModel.FilterText))
            {
                // An empty filter resets the list to collapsed headers (Flag false, no cities) in
                // a newly assigned collection.
                ObservableCollection<OfflineGroup> tempAllCityList = new ObservableCollection<OfflineGroup>();
                foreach (var item in viewModel.RemoveCityList)
                {
                    var tempProvinceItem = new OfflineGroup();
                    tempProvinceItem.Id = item.Id;
                    tempProvinceItem.GroupBindingName = item.GroupBindingName;
                    tempProvinceItem.Flag = false;
                    tempAllCityList.Add(tempProvinceItem);
                }

                viewModel.AllCityList = tempAllCityList;
                dataNullView.IsVisible = false;
            }
            else
            {
                // This is a lazy query over RemoveCityList, run again by each Any and foreach. It
                // reads RemoveCityList, not AllCityList, so the Clear below does not change it.
                // The match is case-sensitive.
                var result = viewModel.RemoveCityList.Where(c => c.Any(t => t.CityName.Contains(viewModel.FilterText)));
                dataNullView.IsVisible = !result.Any();
                if (result.Any())
                {
                    viewModel.AllCityList.Clear();
                    foreach (var item in result)
                    {
                        var tempProvinceItem = new OfflineGroup();
                        tempProvinceItem.Flag = true;
                        tempProvinceItem.Id = item.Id;
                        tempProvinceItem.GroupBindingName = item.GroupBindingName;
                        tempProvinceItem.GroupPath = item.GroupPath;
                        // Adds every city of a matched group, not only the matching ones, so
                        // results appear expanded (Flag true).
                        foreach (var itemgroup in item)
                            tempProvinceItem.Add(itemgroup);
                        viewModel.AllCityList.Add(tempProvinceItem);
                    }
                }

                if (!result.Any())
                    viewModel.AllCityList.Clear();
            }
        }

        /// <summary>
        /// 展开/收缩
        /// </summary>

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // The Grid's ClassId must hold the group Id as text, e.g. Id 12 gives "12".
            var element = sender as Grid;
            foreach (var CityGroup in viewModel.AllCityList)
            {
                if (CityGroup.Id.ToString() == element.ClassId)
                {
                    // Flag true means expanded, so a tap clears the group's rows. Otherwise the
                    // rows are copied back from the matching RemoveCityList group.
                    if (CityGroup.Flag)
                        CityGroup.Clear();
                    else
                    {
                        var tempProvinceItem = viewModel.RemoveCityList.FirstOrDefault(o => o.Id == CityGroup.Id);
                        foreach (var item in tempProvinceItem)
                        {
                            CityGroup.Add(item);
                        }
                    }
                    CityGroup.Flag = !CityGroup.Flag;
                }
            }
        }

        private void TapDownClick(object sender, EventArgs e)
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能下载", false));
                return;
            }
            var gesture = e as TappedEventArgs;
            // The tap parameter must be a boxed int, or this cast throws.
            var cityId = (int)gesture.Parameter;
            var cityInfo = offlineMap.AllList.Find(a => a.ID == cityId);
            if (cityInfo != null && cityInfo.Type == OfflinePackageType.Type)
            {
                // Snapshot of packages already in offlineMap.Current; rows listed here keep their
                // status.
                List<int> OldIds = new List<int>();
                OldIds = offlineMap.Current.Select(c => c.ID).ToList();
                var provinceItem = viewModel.RemoveCityList.FirstOrDefault(c => c.Id == cityId);
                // A group's Id equals the CityId of its own row, so the same cityId finds both the
                // group and its row.
                var targetCityItem = provinceItem.FirstOrDefault(c => c.CityId == cityId);
                // A row whose ClickFlag is false returns here, before Start is ever called.
                if (!targetCityItem.ClickFlag)
                    return;
                for (int i = 0; i < provinceItem.Count; i++)
                {
                    // Replaces the row by index in the group collection, marking each city not yet
                    // held as downloaded.
                    if (OldIds.Contains(provinceItem[i].CityId) == false)
                        provinceItem[i] = UtilsForViewModels.InitCityStatus(provinceItem[i], OfflineStatusEnum.DownLoaded);
                }
            }
            else
            {
                // Finds the group that contains the tapped city.
                var parentProvince = viewModel.RemoveCityList.FirstOrDefault(c => c.FirstOrDefault(a => a.CityId == cityId) != null);
                var targetCity = parentProvince.FirstOrDefault(t => t.CityId == cityId);
                if (!targetCity.ClickFlag)
                    return;
                targetCity = UtilsForViewModels.InitCityStatus(targetCity, OfflineStatusEnum.DownLoaded);
                //判断当前这条数据是否是最后一条数据
                var isAllAlreadyDownCity = parentProvince.Any(c => c.CityId != parentProvince.Id && c.Status != "已下载");
                // isAllAlreadyDownCity is true while some non-province row still lacks the
                // downloaded status, so false means all the others are downloaded.
                if (!isAllAlreadyDownCity)
                {
                    // The province's own row is the entry whose CityId equals the group Id. Once
                    // every city is downloaded, that row is marked too (the hot cities have none).
                    var targetProvinceItem = parentProvince.FirstOrDefault(c => c.CityId == parentProvince.Id);
                    if (targetProvinceItem != null)
                        targetProvinceItem = UtilsForViewModels.InitCityStatus(targetProvinceItem, OfflineStatusEnum.DownLoaded);
                }
            }
            // Reached in either branch only when the device is connected and the tapped row's
            // ClickFlag is true.
            offlineMap.Start(cityId);
        }
    }
}
