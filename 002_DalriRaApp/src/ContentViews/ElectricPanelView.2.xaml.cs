/*
 * Handles named property-change notifications for an electric-panel detail view and uses them to
 * drive the linkage selector, control state and image handling from the bound
 * ElectricDetailViewModel. Notifications come either from the base class or from the
 * lblDevicemanual label, whose change events are forwarded into the same OnPropertyChanged
 * override. Each notification name runs its own branch. The "MaterialPageDataload" and
 * "LinkageItemsList" branches replay selections in linkageView once it has loaded. The HaveRender
 * flag keeps the watermark-based replay from running more than once per view instance.
 */
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ElectricPanelView : PointOverview
    {
        //渲染完成标志
        private bool HaveRender = false;
        public ElectricPanelView()
        {
            InitializeComponent();
            // Any property change on this label, including custom names such as "PhotoOk", is
            // routed into this view's OnPropertyChanged so the branches below can react to it.
            lblDevicemanual.PropertyChanged += (sender, e) => OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Declared async void, so callers do not wait for the awaited selection replays; the base
        /// call and the checks before the first await still run synchronously.
        /// </summary>
        protected override async void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName is null)
                return;
            //材料质保明细加载完成
            if (propertyName.Equals("MaterialPageDataload"))
            {
                if (m_pageData is ElectricDetailViewModel vm)
                {
                    if (vm?.pageModel?.LinkageModels is List<LinkageModel> linkageModels && vm?.pageModel?.LinkageItemsList is ObservableCollection<LinkDetailModel> linkageItemsList)
                    {
                        if (linkageModels != null)
                        {
                            // Deferred query: it is evaluated again by each Count() or Any() call
                            // below, so it reflects the list's contents at that moment.
                            var query = linkageModels.Where(p => p.Path == "参量电子标签" || p.Path == "磨损指示标识");

                            if (query.Count() > 0)
                            {
                                // Keeps the linkage items whose LinkDetailFields contain the Path
                                // of any matching linkage model.
                                var queryLists = linkageItemsList.Where(p => query.Any(q => p.LinkDetailFields.Contains(q.Path)));

                                if (queryLists != null && queryLists.Count() > 0)
                                {
                                    // The selector must be loaded before any selection is invoked;
                                    // the items are then selected one at a time, each awaited
                                    // before the next.
                                    await WaitForElementLoaded(linkageView);

                                    foreach (var link in queryLists)
                                    {
                                        await linkageView.InvokesLinkageItemSelect(link.LinkDetailFields);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //保存或下载完成
            if (propertyName.Equals("SaveOrDownloadComplete"))
            {
                if (m_pageData is ElectricDetailViewModel vm)
                {
                    // After a save or download completes, these three inputs are switched off.
                    LoopNumberLabel.IsEnable = false;
                    RecorderTimeSpan.IsEnable = false;
                    Recorderlabel.IsEnable = false;
                }
            }

            //新增
            if (propertyName.Equals("AddCompleted"))
            {
                if (m_pageData is ElectricDetailViewModel vm)
                {
                    //第一次新增
                    if (vm.AddPicFromNetworkCommand != null)
                    {
                        // Image download runs only when the view model exposes
                        // AddPicFromNetworkCommand.
                        DownLoadImage();
                    }
                    else
                    {
                        if (vm.pageModel?.WaterMarkSource is List<string> waterMarkSource)
                        {
                            vm.pageModel.WaterMarkSource = waterMarkSource;
                        }
                    }
                }
            }

            //电子记录仪拍照
            if (propertyName.Equals("PhotoOk"))
            {
                if (m_pageData is ElectricDetailViewModel vm)
                {
                    if (vm.pageModel?.ElectricDetailEntity?.PhotoList is List<string> photoList)
                    {
                        vm.pageModel.ElectricDetailEntity.PhotoList = photoList;
                    }
                }
            }

            if (propertyName.Equals("LinkageItemsList"))
            {
                if (selectPhotoGrid.Id == null)
                {
                    return;
                }

                // Prevents the replay from running again when LinkageItemsList is raised a second
                // time after a completed pass.
                if (HaveRender)
                {
                    return;
                }

                if (m_pageData is ElectricDetailViewModel vm)
                {
                    // The replay applies only when a downloaded form entity is present and saved
                    // watermark paths exist.
                    if (m_formEntity.DownloadFormEntity != null)
                    {
                        //判断是否存储了waterMarkSource
                        if (vm?.pageModel?.WaterMarkSource is List<string> waterMarkSource && waterMarkSource?.Count > 0)
                        {
                            if (vm?.pageModel?.LinkageModels is List<LinkageModel> linkageModels)
                            {
                                var query = linkageModels.Where(p => p.Path == "参量电子标签" || p.Path == "磨损指示标识");
                                {
                                    if (query.Count() == 0)
                                    {
                                        return;
                                    }

                                    //先处理可能变更过下拉菜单的水印图片
                                    List<string> newImagePath = new List<string>();
                                    // Entries containing "_" are kept unchanged. Entries with a
                                    // "." but no "_" are kept with "{CurrentLine}/" removed, so
                                    // "L1/a.jpg" with CurrentLine "L1" becomes "a.jpg". Entries
                                    // with neither character are dropped.
                                    for (int i = 0; i < waterMarkSource.Count; i++)
                                    {
                                        if (waterMarkSource[i].Contains("_"))
                                        {
                                            //带线路的地址
                                            newImagePath.Add(waterMarkSource[i]);
                                        }
                                        else if (waterMarkSource[i].Contains("."))
                                        {
                                            //之前带下划线的图片如果没有下载 且被修改了点位 界面的图标依然是之前的地址目录 需要将目录修改到当前点位目录下
                                            newImagePath.Add(waterMarkSource[i].Replace($"{vm.CurrentLine}/", ""));
                                        }
                                    }

                                    vm.pageModel.WaterMarkSource = newImagePath;

                                    // Photos whose path contains any rewritten watermark entry;
                                    // the query is deferred, so later Count() and FirstOrDefault()
                                    // calls evaluate it again.
                                    var compImages = vm.pageModel.ElectricDetailEntity.PhotoList.Where(p => vm.pageModel.WaterMarkSource.Any(pp => p.Contains(pp.ToString())));

                                    // Gives the first matching photo's element up to 1500 time
                                    // units to finish loading before the selection replay begins.
                                    await WaitForElementLoaded(compImages.FirstOrDefault(), 1500);

                                    var compImage = compImages.FirstOrDefault();
                                    if (compImage == null)
                                        return;

                                    //模拟选择1
                                    var items = LinkageItems.Where(p => p.Item.ToString().Contains(compImage));

                                    if (items != null && items.Any())
                                    {
                                        // Replays the first selection level (index 0).
                                        var result = await linkageView.InvokesLinkageItemSelect(items.FirstOrDefault().Item.Split(',').ToList(), 0);

                                        //不是最后一个
                                        if (!compImage.Equals(vm.pageModel.WaterMarkSource.LastOrDefault()))
                                        {
                                            // Moves to the second matching photo, or keeps the
                                            // current one when there is only one match.
                                            compImage = compImages.Skip(1).FirstOrDefault() ?? compImage;
                                            items = LinkageItems.Where(p => p.Item.ToString().Contains(compImage));
                                        }
                                    }

                                    //模拟选择2
                                    if (compImages.Count() > 1 || (compImages.Count() == 1 && !compImage.Equals(vm.pageModel?.WaterMarkSource.LastOrDefault())))
                                    {
                                        if (items != null && items.Any())
                                        {
                                            var result = await linkageView.InvokesLinkageItemSelect(items.FirstOrDefault().Item.Split(',').ToList(), 1);

                                            if (compImages.Count() == 1)
                                            {
                                                // With only one matching photo, the second step
                                                // switches to the last watermark entry to find the
                                                // next item.
                                                compImage = vm.pageModel?.WaterMarkSource.LastOrDefault();
                                                items = LinkageItems.Where(p => p.Item.ToString().Contains(compImage));
                                            }

                                            //不是最后一个
                                            if (!compImage.Equals(vm.pageModel?.WaterMarkSource.LastOrDefault()))
                                            {
                                                // Moves to the third matching photo for the final
                                                // selection level.
                                                compImage = compImages.Skip(2).FirstOrDefault();
                                                items = LinkageItems.Where(p => p.Item.ToString().Contains(compImage));
                                            }
                                        }
                                    }

                                    //模拟选择3 最后一个
                                    if (compImages.Count() == 1 && !compImage.Equals(vm.pageModel?.WaterMarkSource.FirstOrDefault()))
                                    {
                                        if (items != null && items.Any())
                                        {
                                            var result = await linkageView.InvokesLinkageItemSelect(items.FirstOrDefault().Item.Split(',').ToList(), 2);
                                        }
                                    }

                                    HaveRender = true;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
