/*
 * Runs a point list screen for the survey shown on the map page. It fills
 * PageModel.PointListEntity from PointBLL, filtered by the selected type, and builds the type
 * filter menu. It also deletes checked points through the map page's view model. Each instance
 * fetches the map page from BeanFactory once, and that page's ZoneInfoParamIn.SurveyId scopes
 * every query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.BLL;
using DalriRa.App.FormViews;
using DalriRa.App.UIControlViews;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.Constant;
using DalriRa.App.Events;
using DalriRa.App.Models;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class PointListViewModel : BaseViewModels
    {
        private BaiduMapPage bMapPage =
            BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        static PointListViewModel _instance;

        public SafeCommand BackCommand
        {
            get {return new SafeCommand(this.FinishHandle, true); }
        }

        public SafeCommand SelectTypeCommand
        {
            get { return new SafeCommand(SelectTypeHandle, false); }
        }


        private void SelectTypeHandle(object param)
        {
            // Stores the chosen type as text, or null when no parameter comes in, then reloads the
            // list with that filter.
            PageModel.SelectedType = param == null ? null : param.ToString();

            LoadPoints();
        }

        /// <summary>
        /// 删除选中点
        /// </summary>
        public bool DeleteCheckedPoint(IEnumerable<PointListEntity> pointListEntity)
        {
            List<string> ids = pointListEntity.Select(x => x.PointId).ToList();
            // The last point is cleared before the map view model deletes the points.
            MapBaseViewModel.LastPoint = null;
            bMapPage.baiduMapViewModel.DeleteCurrentPoint(ids, true);
            // The menu size is captured before the rebuild. If a type loses its last point, three
            // entries become two, and the stale filter is reset.
            int count = PageModel.MenuModelList.Count;
            LoadMenuItem();
            var isMenuUpdate = false;
            if (count != PageModel.MenuModelList.Count)
            {
                isMenuUpdate = true;
                PageModel.SelectedType = null;
            }
            
            // Delete mode is left before the reload, so items come back without check boxes.
            PageModel.IsDeleteUi = false;
            LoadPoints();
            return isMenuUpdate;
        }

        public static PointListViewModel Instance()
        {
            // Each call builds a fresh view model and stores it in _instance.
            _instance = new PointListViewModel(); 
            return _instance;
        }

        /// <summary>
        /// 加载点列表的点
        /// </summary>
        public void LoadPoints()
        {
            // The list is emptied first, so a reload replaces the items instead of appending to
            // them.
            PageModel.PointListEntity.Clear();
            var dataSource =
                PointBLL.GetInstance().GetPointList(bMapPage.ZoneInfoParamIn.SurveyId, PageModel.SelectedType);
            // Select-all is reset on every reload.
            PageModel.IsAllChecked = false;
            if (PageModel.IsDeleteUi) //显示复选框
            {
                foreach (var item in dataSource)
                {
                    // In delete mode, items show a check box and cannot jump to their position.
                    item.IsCanViewPosition = false;
                    item.IsShowCheckBox = true;
                    PageModel.PointListEntity.Add(item);
                }
            }
            else
            {
                foreach (var item in dataSource)
                {
                    PageModel.PointListEntity.Add(item);
                }
            }
        }

        public void LoadMenuItem()
        {
            List<string> types = PointBLL.GetInstance().GetAllType(bMapPage.ZoneInfoParamIn.SurveyId);
            PageModel.MenuModelList = null;
            List<MenuModel> models = new List<MenuModel>();
            foreach (string type in types)
            {
                MenuModel model = new MenuModel()
                {
                    Value = type,
                    DisplayName = PointTypeConsts.PointTypeDics[type]
                };
                models.Add(model);
            }
            PageModel.MenuModelList = models;
        }

        public void RaisePoint_Clicked(Pin pin)
        {
            MapEvents.RaiseClickMapPinEventHandle(pin);
        }

        public PointListPageModel PageModel { get; set; } = new PointListPageModel();

        public PointListViewModel()
        {
            
        }
    }
}
