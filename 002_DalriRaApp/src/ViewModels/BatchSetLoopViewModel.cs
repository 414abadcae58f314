/*
 * Drives a page that sets line attributes on many loops at once. The constructor copies the
 * counts, codes and loop lists from the incoming model. It then picks either the wire or the cable
 * field layout by Type and builds the editable linkage items from the selected loops and that
 * layout. On submit, the edited items are turned back into loop details, copied onto every loop
 * sharing their Sort, and saved as one batch before the map page is popped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.CommonUtils;
using DalriRa.App.Log;
using DalriRa.App.BLL;

namespace DalriRa.App.ViewModels
{
    public class BatchSetLoopViewModel : MapBaseViewModel
    {
        /// <summary>
        /// The map page is taken from BeanFactory; it supplies the survey mode read during layout
        /// setup and is popped after a successful submit.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(RodDetailViewModel));
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        public BatchSetLoopPageModel pageModel { get; set; }

        /// <summary>
        /// Finish and Cancel run the same handler; each read of these properties builds a new
        /// SafeCommand.
        /// </summary>
        public SafeCommand FinishCommand { get { return new SafeCommand(FinishHandle, true); } }
        public SafeCommand CancelCommand { get { return new SafeCommand(FinishHandle, true); } }
        public SafeCommand SubmitCommand { get { return new SafeCommand(SubmitHandle, true); } }
        public BatchSetLoopViewModel(BatchSetLoopsModel batchMapPageModel)
        {
            pageModel = new BatchSetLoopPageModel();
            // LoopNumber counts only the selected LoopDetails, not AllLoopDetails.
            pageModel.LoopNumber = batchMapPageModel.LoopDetails.Count;
            pageModel.StartCode = batchMapPageModel.StartPointCode;
            pageModel.EndCode = batchMapPageModel.EndPointCode;
            pageModel.AllLoopDetails = batchMapPageModel.AllLoopDetails;
            pageModel.LoopDetails = batchMapPageModel.LoopDetails;
            pageModel.Type = batchMapPageModel.Type;
            // Type 1 selects the wire layout; any other value, including 0, selects the cable
            // layout.
            if(pageModel.Type == 1)
            {
                pageModel.TitleLabel = "批量导线设置";
                pageModel.LoopNumberLabel = "回路数";
                InitLinkLayoutWireway();
            }
            else
            {
                pageModel.TitleLabel = "批量电缆设置";
                pageModel.LoopNumberLabel = "型号分组";
                InitLinkLayoutDiaan();
            }
            // This must run after the layout init above, because it reads the LinkageModels those
            // methods create.
            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(pageModel.LoopDetails, pageModel.LinkageModels);
        }

        private void SubmitHandle(object param)
        {
            try
            {
                List<LoopDetail> loopDetails = new List<LoopDetail>();
                // Converts the edited linkage items back into LoopDetail values, using the same
                // field layout that built them.
                loopDetails = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                foreach (LoopDetail loop in loopDetails)
                {
                    // Matching is by Sort, so one edited detail updates every loop in the full
                    // list with that Sort. A detail whose Sort matches nothing changes no loop.
                    List<LoopDetail> loops =  pageModel.AllLoopDetails.Where(x=>x.Sort == loop.Sort).ToList();
                    foreach(LoopDetail item in loops)
                    {
                        // Only these five fields are copied. CableNumber comes from a cable-layout
                        // field; the wire layout has no matching field.
                        item.LineVoltage = loop.LineVoltage;
                        item.LineType = loop.LineType;
                        item.LineModel = loop.LineModel;
                        item.LineState = loop.LineState;
                        item.CableNumber = loop.CableNumber;
                    }
                }
                // The whole AllLoopDetails list is saved, including loops this submit did not
                // touch.
                _loopBll.UpDateBatchSetLoops(pageModel.AllLoopDetails);
                // The page is popped only after the save returns; on an exception the page stays
                // open and the error is logged instead.
                bMapPage.Pop(true);
            }
            catch (Exception ex)
            {
                // The inner message carries only the exception text; the original exception is
                // kept as the inner exception.
                var message = "method: SubmitHandleForRodDetailVlewModel, details:currentPoint:, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(message, ex));
            }
        }
        private void InitLinkLayoutWireway()
        {
            pageModel.LinkageModels = new List<LinkageModel>();
            // House and crossarm points read options from houseMeta; every other point type reads
            // from rodMeta.
            List<string> belowRodType = new List<string>() { "house", "crossarm" };
            if (belowRodType.Contains(CurrentPoint.Type))
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "DYDJ"), false, true, false));
                // For house and crossarm points, line types whose ParentValue is "1" are left out
                // of the choices.
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLLX").FindAll(x => x.ParentValue != "1"), true, true, false));
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLJH"), true, true, false));
                // In reform survey mode the state list drops the "新建" option; otherwise all states
                // are offered.
                if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                    pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT").FindAll(X => X.Value != "新建"), true, true, false));
                }
                else
                {
                    pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("houseMeta", "XLZT"), true, true, false));
                }
            }
            else
            {
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ"), false, true, false));
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLLX"), true, true, false));
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH"), true, true, false));
                pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLZT"), true, true, false));
            }
        }
        private void InitLinkLayoutDiaan()
        {
            pageModel.LinkageModels = new List<LinkageModel>();
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DYDJ"), false, true, false));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLLX"), true, true, false));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLJH"), true, true, false));
            // Only the cable layout has this field; its selection is what feeds CableNumber on
            // submit.
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLGS"), true, true, false));
            pageModel.LinkageModels.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "XLZT"), true, true, false));
        }
    }
}
