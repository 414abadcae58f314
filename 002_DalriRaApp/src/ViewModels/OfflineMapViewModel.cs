/*
 * Backs the offline-map pages. It reads every available offline package and the downloaded or
 * downloading packages from the platform IOfflineMap service and turns them into bindable groups
 * of OfflineCity rows. InitAllCityList builds the city-selection data (province groups plus a
 * leading group of stand-alone cities), and InitManageList builds the downloading and downloaded
 * groups from each package's status. Each city's status is set through
 * UtilsForViewModels.InitCityStatus, and the manage list sorts cities into its two groups by the
 * GroupName that call leaves on them. FilterText and FilerRecords give a city-name filter whose
 * changes are reported to a listener through the FilterTextChanged delegate.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms;
using System.Linq;

using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using System.Collections.ObjectModel;

namespace DalriRa.App.ViewModels
{
    public class OfflineMapViewModel : BaseViewModels, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Resolved from DependencyService once, when the view model is created; all list-building
        /// methods read AllList and Current from this one instance.
        /// </summary>
        IOfflineMap offlineMap = DependencyService.Get<IOfflineMap>();
        /// <summary>
        /// Holds the full groups with their cities. InitAllCityList appends to it, and nothing in
        /// this class ever clears it.
        /// </summary>
        public ObservableCollection<OfflineGroup> RemoveCityList = new ObservableCollection<OfflineGroup>();


        private ObservableCollection<OfflineGroup> _allCityList;
        public ObservableCollection<OfflineGroup> AllCityList
        {
            get
            {
                return _allCityList;
            }
            set
            {
                _allCityList = value;
                OnPropertyChanged("AllCityList");
            }
        }
        private ObservableCollection<OfflineGroup> _filterCityList;

        public ObservableCollection<OfflineGroup> FilterCityList
        {
            get
            {
                return _filterCityList;
            }
            set
            {
                _filterCityList = value;
                OnPropertyChanged("FilterCityList");
            }
        }


        private ObservableCollection<OfflineGroup> _offlineManageList;

        public ObservableCollection<OfflineGroup> OfflineManageList
        {
            get
            {
                return _offlineManageList;
            }
            set
            {
                _offlineManageList = value;
                OnPropertyChanged("OfflineManageList");
            }
        }


        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; the property setters above call
        /// it with their own names.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region 事件
        //IPropertyChanged 事件
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each read of these properties builds a new SafeCommand around the matching handler.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get => new SafeCommand(FinishHandle, true);
        }
        public SafeCommand DownLoadFinishCommand
        {
            get => new SafeCommand(DownLoadFinishHandle, true);
        }
        public SafeCommand ManageClickCommand
        {
            get => new SafeCommand(ManageClickHandle, true);
        }
        #endregion
        /// <summary>
        /// Gets the download-manage page from BeanFactory and pushes it without animation.
        /// </summary>
        private void ManageClickHandle(object obj)
        {
            DownLoadManage page = BeanFactory.Instance().GetBean<DownLoadManage>(typeof(DownLoadManage));
            Push(page, false);
        }

        /// <summary>
        /// Cities whose package ID is in the Current list are marked downloaded and all others not
        /// downloaded. Sizes are turned from bytes into megabytes rounded to one decimal, for
        /// example 15,728,640 bytes gives 15.0.
        /// </summary>
        public void InitAllCityList()
        {
            // 所有的离线包集合
            List<OfflinePackage> allList = offlineMap.AllList;
            //已下载的离线包集合
            List<OfflinePackageInfo> allListCurrent = offlineMap.Current;
            List<int> allListCurrentKey = new List<int>();
            List<string> allListCurrentName = new List<string>();
            // The key and name lists stay empty when nothing has been downloaded, so every
            // Contains check below is then false.
            if (allListCurrent.Any())
            {
                allListCurrentKey = allListCurrent.Select(c => c.ID).ToList();
                allListCurrentName = allListCurrent.Select(X => X.Name).ToList();
            }
            // Collects every package that is not a province; it is placed in front of the province
            // groups later.
            OfflineGroup offlineHotCityList = new OfflineGroup
            {
                GroupBindingName="热门城市",
                Id =1000
            };
            foreach (OfflinePackage package in allList)
            {
                // A province becomes its own group, and each of its child packages becomes a city
                // row in that group.
                if (package.Type == OfflinePackageType.Province)
                {
                    OfflineGroup group = new OfflineGroup
                    {
                        Id = package.ID,
                        GroupBindingName = package.Name
                    };
                    var num = 0;
                    foreach (OfflinePackage childrenItem in package.Children)
                    {
                        OfflineCity city = new OfflineCity
                        {
                            CityId = childrenItem.ID,
                            CityName = childrenItem.Name,
                            TotalSize = Math.Round(childrenItem.Size * 1.0 / (1024 * 1024), 1)
                        };

                        if (allListCurrentKey.Contains(childrenItem.ID))
                        {
                            city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.DownLoaded);
                        }
                        else
                        {
                            city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.UnDownLoad);
                            num++;
                        }
                        group.Add(city);
                    }
                    // On Android the province package itself is also listed, as the first row of
                    // its group. Its downloaded state is matched by name against the Current list,
                    // not by ID.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        OfflineCity Z = new OfflineCity();
                        Z.CityId = package.ID;
                        Z.CityName = package.Name;
                        Z.TotalSize = Math.Round(package.Size * 1.0 / (1024 * 1024), 1);
                        if (allListCurrentName.Contains(package.Name))
                        {
                            Z = UtilsForViewModels.InitCityStatus(Z, OfflineStatusEnum.DownLoaded);
                        }
                        else
                        {
                            Z = UtilsForViewModels.InitCityStatus(Z, OfflineStatusEnum.UnDownLoad);
                        }
                        // Insert at 0 puts the whole-province row above the province's cities.
                        group.Insert(0, Z);
                    }

                    RemoveCityList.Add(group);
                }
                else
                {
                    OfflineCity city = new OfflineCity
                    {
                        CityId = package.ID,
                        CityName = package.Name,
                        TotalSize = Math.Round(package.Size * 1.0 / (1024 * 1024), 1)
                    };
                    if (allListCurrentKey.Contains(package.ID))
                    {
                        city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.DownLoaded);
                    }
                    else
                    {
                        city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.UnDownLoad);
                    }
                    offlineHotCityList.Add(city);
                }
            }
            // The group with Id 1000 is inserted at index 0, so it comes before all province
            // groups.
            RemoveCityList.Insert(0, offlineHotCityList);

            // 一定要深拷贝
            ObservableCollection<OfflineGroup> cityList = new ObservableCollection<OfflineGroup>();
                
            // AllCityList receives new groups carrying only Id and GroupBindingName, with no
            // cities, while RemoveCityList keeps the filled groups.
            foreach (var item in RemoveCityList)
            {
                OfflineGroup group = new OfflineGroup
                {
                    Id = item.Id,
                    GroupBindingName = item.GroupBindingName
                };
                cityList.Add(group);
            }

            AllCityList = cityList;
        }

        /// <summary>
        /// Builds a new manage list on every call from the packages that are downloading or
        /// downloaded, split into two groups, and replaces OfflineManageList with it.
        /// </summary>
        public void InitManageList()
        {
            OfflineGroup downloadingGroup = new OfflineGroup
            {
                GroupBindingName="正在下载"
            };
            OfflineGroup downloadedGroup = new OfflineGroup
            {
                GroupBindingName="下载完成"
            };
            ObservableCollection<OfflineGroup> offlineGroups = new ObservableCollection<OfflineGroup>();

            List<OfflinePackageInfo> groupInfos = offlineMap.Current;
            foreach (OfflinePackageInfo item in groupInfos)
            {
                OfflineCity city = new OfflineCity
                {
                    CityId = item.ID,
                    CityName = item.Name
                };
                var TotalSize = 0;
                switch (Device.RuntimePlatform)
                {
                    // Android gives byte counts, so progress is computed as a percentage:
                    // 5,242,880 of 20,971,520 bytes gives 25.0.
                    case (Device.Android):
                        TotalSize = item.TotalSize;
                        city.CurrentSize = Math.Round((100.0 * item.CurrentSize / TotalSize), 2);
                        break;
                    // iOS already supplies the percentage in Ration, which is used directly.
                    case (Device.iOS):
                        var Package = offlineMap.AllList.Cast<OfflinePackage>().SelectMany(groupInfo => groupInfo.Children, (groupInfo, a) => a).FirstOrDefault(a=>a.ID==item.ID);
                        TotalSize = item.TotalSize;
                        city.CurrentSize = item.Ration;
                        break;
                }
                // On platforms other than Android and iOS, TotalSize stays 0 and CurrentSize keeps
                // its default.
                city.TotalSize = Math.Round(TotalSize * 1.0 / (1024 * 1024), 1);
                // Progress is the percentage scaled to 0–1, for example 25.0 becomes 0.25.
                city.ProgressSize = city.CurrentSize / 100;
                // IsUpdate is checked first, so it wins over whatever Status reports.
                if (item.IsUpdate)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.Update);
                }
                else if (item.Status == OfflinePackageStatus.Updatable || item.Status == OfflinePackageStatus.Error
                    || item.Status == OfflinePackageStatus.GeneralError || item.Status == OfflinePackageStatus.FileError
                    ||item.Status==OfflinePackageStatus.DownloadError||item.Status==OfflinePackageStatus.IncompetenceError || item.Status == OfflinePackageStatus.Default)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.Failed);
                }
                else if (item.Status == OfflinePackageStatus.Finished)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.Finished);
                }
                else if (item.Status == OfflinePackageStatus.Doing)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.DownLoading);
                }
                else if (item.Status == OfflinePackageStatus.Waiting)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.WaitDownLoad);
                }
                else if (item.Status == OfflinePackageStatus.Suspend)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.Suspend);
                }
                else if(item.Status==OfflinePackageStatus.AutoUpdateFinished)
                {
                    city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.Finished);
                }
                else
                {
                    // Statuses not listed above are left out of both groups.
                    continue;
                }

                // The group is picked from the GroupName that InitCityStatus leaves on the city; a
                // city matching neither literal is dropped.
                if (city.GroupName == "正在下载")
                {
                    downloadingGroup.Add(city);
                }
                else if (city.GroupName == "下载完成")
                {
                    downloadedGroup.Add(city);
                }
            }
            // Both groups are always added, even when empty, downloading first.
            offlineGroups.Add(downloadingGroup);
            offlineGroups.Add(downloadedGroup);
            OfflineManageList = offlineGroups;
        }
        /// <summary>
        /// Pops two pages from the main navigation stack without animation, one after the other.
        /// </summary>
        private async void DownLoadFinishHandle(object obj)
        {
            await Application.Current.MainPage.Navigation.PopAsync(false);
            await Application.Current.MainPage.Navigation.PopAsync(false);
        }
        //过滤字符串
        private string filterText = "";
        /// <summary>
        /// Setting the text notifies the FilterTextChanged listener at once, but it does not raise
        /// PropertyChanged.
        /// </summary>
        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                filterText = value;
                OnFilterTextChanged();
            }
        }

        //字段变化事件
        internal delegate void FilterChanged();
        /// <summary>
        /// A single delegate slot: assigning to it replaces the previous listener, and it stays
        /// null until something assigns it.
        /// </summary>
        internal FilterChanged FilterTextChanged;

        private void OnFilterTextChanged()
        {
            if (FilterTextChanged != null)
                FilterTextChanged();
        }
        /// <summary>
        /// Used as a filter predicate. A non-null item passes when its CityName, lower-cased,
        /// contains the lower-cased FilterText; for example "Shen" matches "Shenzhen". An empty
        /// filter lets every city pass, and a null item returns false.
        /// </summary>
        public bool FilerRecords(object item)
        {
            OfflineCity record = item as OfflineCity;
            if (record != null && FilterText.Equals("") && !string.IsNullOrEmpty(FilterText))
                return true;
            else if (item != null)
            {
                string strPersonName = record.CityName.ToLower();
                string strKey = FilterText.ToLower();
                return strPersonName.Contains(strKey);
            }
            else
                return false;
        }
    }
}
