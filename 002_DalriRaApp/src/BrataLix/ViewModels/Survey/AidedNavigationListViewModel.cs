/*
 * Manages the editable list of navigation points for one project, whose id filters loading and is
 * set on every saved point. Rows are loaded through the BLL by that id, edited in the page model,
 * then on submit validated, written back through the BLL and drawn as pins on the map page.
 * Deletion removes rows from storage and their matching map pins, then rebuilds the visible list
 * from the unchecked rows. Coordinates travel as strings such as 30°15′20.5″, and the same split
 * logic turns them back into separate degree, minute and second fields.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms.CaltadexMap;

namespace BrataLix.ViewModels.Survey
{
    public class AidedNavigationListViewModel : BaseViewModels
    {
        
        /// <summary>
        /// Project id passed to the constructor; it selects which stored points are loaded and is
        /// written as RelationId on every point submitted.
        /// </summary>
        private string relationId = "";
        private IAidedNavigationBLL aidedNavigationBLL = AidedNavigationBLL.GetInstance();
        /// <summary>
        /// Map page resolved from BeanFactory when this view model is built; its view model
        /// supplies the pins to remove and receives the points to draw.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        public AidedNavigationListPageModel pageModel { get; set; }

        public SafeCommand FinishCommand
        {
            get
            {
               return new SafeCommand(FinishHandle);
            }
        }
        public SafeCommand CancelCommand
        {
            get
            {
                return new SafeCommand(CancelHandle);
            }
        }
        /// <summary>
        /// Leaves selection mode: hides every row's checkbox, clears every check mark and sets
        /// IsDeleteUi back to true.
        /// </summary>
        void CancelHandle(object param)
        {
            foreach (var i in pageModel.AidedNavigationList)
            {
                i.IsShowCheckBox = false;
                i.IsChecked = false;
            }
            pageModel.IsDeleteUi = true;
        }
        /// <summary>
        /// Deletes the given rows from storage by Id, removes map pins whose Info.Id matches one of
        /// those ids, then rebuilds the list from the rows still unchecked. The rows kept are
        /// chosen by IsChecked, not by checkedItems, so the two agree only when checkedItems are
        /// exactly the checked rows.
        /// </summary>
        public void DeleteHandle(IEnumerable<AidedNavigationDetail> checkedItems)
        {

            List<string> checkedIds = checkedItems.Select(x => x.Id).ToList();
            aidedNavigationBLL.DeleteDatasByMainId(checkedIds);

            //删除地图上对应点位的点
            var pins = bMapPage.baiduMapViewModel.bMapPage.MapView.Pins;
            // Only pins whose Info.Type is navigationpoint are candidates; the null-conditional
            // accesses skip pins that have no Info.
            var pinList = pins?.Where(x => x?.Info?.Type == "navigationpoint")?.ToList();
            List<Pin> willBeDeletePodint = new List<Pin>();
            // One id can match several pins, so all matches are gathered first and then removed
            // from the map in a single call.
            for (int i = 0; i < checkedIds.Count; i++)
            {
                var linShiPod = pinList.Where(X => X.Info.Id == checkedIds[i]);  
                if(linShiPod != null)
                willBeDeletePodint.AddRange(linShiPod);
            }
         
                 bMapPage.baiduMapViewModel.DelectNavigationPoints(willBeDeletePodint);

            //处理列表删除之后的数据
            List<NavigationPointInfo> navlist = new List<NavigationPointInfo>();

            // This query is lazy over AidedNavigationList, so its rows are copied into navlist
            // before the list is cleared below; enumerating it after Clear would yield nothing.
            var wuchabuzhouduan = pageModel.AidedNavigationList.Where(x => x.IsChecked == false);
            foreach (var i in wuchabuzhouduan)
            {
                var zonghewu = new NavigationPointInfo();
                zonghewu.Id = i.Id;
                zonghewu.CreateTime = i.CreateTime;
                // Joins the fields as degree°minute′second″, so 30, 15 and 20.5 become
                // 30°15′20.5″.
                zonghewu.Latitude = i.LatDegree
                            + "°" + i.LatMinute + "′"
                            + i.LatSecond + "″";
                zonghewu.Longitude = i.LngDegree
                           + "°" + i.LngMinute + "′"
                           + i.LngSecond + "″";
                navlist.Add(zonghewu);
            }

            pageModel.AidedNavigationList.Clear();

            // Each rebuilt row is a new object with the label name, unchecked state and hidden
            // checkbox, keeping only Id, CreateTime and the coordinates.
            foreach (var i in navlist)
            {
                var yuanshijisuanhou = new AidedNavigationDetail();
                yuanshijisuanhou.Name = i.Name;
                yuanshijisuanhou.Id = i.Id;
                // Splitting 120°5′30.25″: the text before ° gives 120, the text between ° and ′
                // gives 5, and the text between ′ and ″ gives 30.25.
                yuanshijisuanhou.LngDegree = i.Longitude.Split('°')[0];
                yuanshijisuanhou.LngMinute = i.Longitude.Split('°')[1].Split('′')[0];
                yuanshijisuanhou.LngSecond = i.Longitude.Split('′')[1].Split('″')[0];
                yuanshijisuanhou.LatDegree = i.Latitude.Split('°')[0];
                yuanshijisuanhou.LatMinute = i.Latitude.Split('°')[1].Split('′')[0];
                yuanshijisuanhou.LatSecond = i.Latitude.Split('′')[1].Split('″')[0];
                yuanshijisuanhou.IsChecked = false;
                yuanshijisuanhou.IsShowCheckBox = false;
                yuanshijisuanhou.Name = "导航点:";
                yuanshijisuanhou.CreateTime = i.CreateTime;
                pageModel.AidedNavigationList.Add(yuanshijisuanhou);
            }
            pageModel.IsDeleteUi = true;
        }
        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle);
            }
        }
        /// <summary>
        /// Stops at the first invalid row without saving anything; otherwise saves all rows, draws
        /// them as map pins and pops the map page.
        /// </summary>
        void SubmitHandle(object param)
        {
            if (!ValidationDatas()) return;
            List<NavigationPointInfo> ybns = new List<NavigationPointInfo>();
            foreach (var item in pageModel.AidedNavigationList)
            {
                // CreateId is read from the stored Userid preference, and DeleteFlag is 0 on every
                // point saved here.
                NavigationPointInfo ybn = new NavigationPointInfo()
                {
                    Id = item.Id,
                    CreateId = SharedPreferencesProxy.GetInstance().GetFunc("Userid"),
                    CreateTime = item.CreateTime,
                    DeleteFlag = 0,
                    Latitude = item.LatDegree
                            + "°" + item.LatMinute + "′"
                            + item.LatSecond + "″",
                    Longitude = item.LngDegree
                            + "°" + item.LngMinute + "′"
                            + item.LngSecond + "″",
                    Name = item.Name,
                    RelationId = relationId
                };
                ybns.Add(ybn);
            }
            // Persistence runs first; if it throws, no pins are drawn and the page is not popped.
            aidedNavigationBLL.InsertAndUpdateNavigationPoints(ybns);

            //在地图上标绘点位
            bMapPage.baiduMapViewModel.AddNavigationPoints(ybns);
            bMapPage.Pop(true);
        }

        /// <summary>
        /// pageModel must exist and relationId must be set before LoadListDatas runs, since it
        /// fills that model with points queried by that id.
        /// </summary>
        public AidedNavigationListViewModel(string projectId)
        {
            pageModel = new AidedNavigationListPageModel();
            relationId = projectId;
            LoadListDatas();
        }
        /// <summary>
        /// Empties the list and refills it from storage. With no stored points, one blank row is
        /// added unless delectUpdate is true, in which case the list stays empty. Stored
        /// coordinates must contain ° and ′, or the [1] index lookups throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void LoadListDatas(bool delectUpdate = false)
        {
            pageModel.AidedNavigationList.Clear();
            var list = aidedNavigationBLL.GetAidedNavigationInfoListByRelationId(relationId);
            if (!delectUpdate && list.Count == 0)
            {
                InitNewList();
            }
            else
            {
                foreach (var i in list)
                {
                    var yuanshijisuanhou = new AidedNavigationDetail();
                    yuanshijisuanhou.Name = i.Name;
                    yuanshijisuanhou.Id = i.Id;
                    yuanshijisuanhou.LngDegree = i.Longitude.Split('°')[0];
                    yuanshijisuanhou.LngMinute = i.Longitude.Split('°')[1].Split('′')[0];
                    yuanshijisuanhou.LngSecond = i.Longitude.Split('′')[1].Split('″')[0];
                    yuanshijisuanhou.LatDegree = i.Latitude.Split('°')[0];
                    yuanshijisuanhou.LatMinute = i.Latitude.Split('°')[1].Split('′')[0];
                    yuanshijisuanhou.LatSecond = i.Latitude.Split('′')[1].Split('″')[0];
                    yuanshijisuanhou.IsChecked = false;
                    yuanshijisuanhou.IsShowCheckBox = false;
                    yuanshijisuanhou.CreateTime = i.CreateTime;
                    pageModel.AidedNavigationList.Add(yuanshijisuanhou);
                }
            }

        }

        /// <summary>
        /// Adds and returns a blank row with the label name, the current local time as yyyy-MM-dd
        /// HH:mm:ss and a Guid id in N format (32 hex digits, no hyphens); its coordinate fields
        /// stay unset.
        /// </summary>
        public AidedNavigationDetail InitNewList()
        {
            AidedNavigationDetail newThing = new AidedNavigationDetail();
            newThing.Name = "导航点:";
            newThing.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            newThing.Id =Guid.NewGuid().ToString("N");
            newThing.IsChecked = false;
            newThing.IsShowCheckBox = false;
            pageModel.AidedNavigationList.Add(newThing);

            return newThing;
        }

        /// <summary>
        /// 验证数据合法性
        /// </summary>
        /// <returns></returns>
        private bool ValidationDatas()
        {
            // index counts rows from 1, so the alert names the position of the first bad row, and
            // checking stops there.
            int index = 0;
            foreach (var item in pageModel.AidedNavigationList)
            {
                index++;
                // Degrees and minutes must be non-empty plain digits, with no sign or decimal
                // point.
                if (string.IsNullOrEmpty(item.LatDegree) || !Regex.IsMatch(item.LatDegree, @"^\d+$")
                     || string.IsNullOrEmpty(item.LatMinute) || !Regex.IsMatch(item.LatMinute, @"^\d+$")
                      || string.IsNullOrEmpty(item.LngDegree) || !Regex.IsMatch(item.LngDegree, @"^\d+$")
                     || string.IsNullOrEmpty(item.LngMinute) || !Regex.IsMatch(item.LngMinute, @"^\d+$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("第" + index.ToString() + "个导航点，经纬度信息不正确，请重新输入"));
                    return false;
                }
                // Seconds may carry a sign and up to three decimals but must not be negative, so
                // 12.345 passes while 12.3456 and -1 fail.
                if (string.IsNullOrEmpty(item.LngSecond) || !Regex.IsMatch(item.LngSecond, @"^[\-\+]?\d+(\.\d{1,3})?$") || Convert.ToDouble(item.LngSecond) < 0 ||
                  string.IsNullOrEmpty(item.LatSecond) || !Regex.IsMatch(item.LatSecond, @"^[\-\+]?\d+(\.\d{1,3})?$") || Convert.ToDouble(item.LatSecond) < 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("第" + index.ToString() + "个导航点经纬度信息不正确，请重新输入"));
                    return false;
                }

                string lat = item.LatDegree + "°" + item.LatMinute + "′" + item.LatSecond + "″";
                string lng = item.LngDegree + "°" + item.LngMinute + "′" + item.LngSecond + "″";
                double dest4 = CoordinateUtils.Dms2D(lat);
                double dest3 = CoordinateUtils.Dms2D(lng);
                // The joined strings are converted to decimal degrees; IsOutOfChina takes
                // longitude first, then latitude, and a row outside its range is rejected.
                if (CoordinateUtils.IsOutOfChina(dest3, dest4))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("第" + index.ToString() + "个导航点超出导航范围，请重新输入"));
                    return false;
                }
            }
            return true;
        }

    }
}
