/*
 * Handles the complete and back actions of a corner-point panel over the map, working on a
 * CornerDetailViewModel and the shared mapViewModel. On complete, the panel's corner point is
 * matched to a point in the map handle's list by its number. It is then added or updated and
 * reinserted through mapViewModel, and any recording path is queued. The callback is told whether
 * this was a collection (true) or an edit (false), and the map selection and merge flags are then
 * reset. Back shows a confirmation prompt and blocks map clicks until the user answers, while the
 * back-report handler resets the page model to a fresh empty point.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.ViewModels;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CornerPanelView : PointOverview
    {
        /// <summary>
        /// Replaces this view's content with a SafeAreaView that hosts the panel element.
        /// </summary>
        public CornerPanelView()
        {
            var safeAreaView = new SafeAreaView();
            this.Content = safeAreaView;
            safeAreaView.Content = this.panel;
        }

        /// <summary>
        /// Re-entry guard: a second complete click while a save is running returns at once; the
        /// finally block clears it so a failed save does not lock the button.
        /// </summary>
        bool isSaving = false;

        /// <summary>
        /// 页面保存与完成按钮的异步方法
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="callback"></param>
        public override async Task ClickCompleteHandle(BaseViewModel viewModel, Func<bool, Task> callback)
        {
            // Checked before the guard is set, so a missing callback throws without touching
            // isSaving.
            if (null == callback)
            {
                throw new CaltadexException(111, "callback is null.", this.GetType());
            }

            if (isSaving)
            {
                return;
            }
            else if (isSaving == false)
            {
                isSaving = true;
            }

            // Every exception raised inside, including the validation throws below, is rethrown as
            // a CaltadexException with the original as inner exception.
            try
            {
                //双击图层属性需要赋初值，清除核实状态也要初始化
                this.mapViewModel.MapPageSource = null;
                this.mapViewModel.layerDistinguishModel = null;

                //允许对图点进行操作
                this.mapViewModel.rapidBoundRectangle = null;
                
                // Any view model that is not a CornerDetailViewModel goes to the else branch and
                // throws.
                if (viewModel is CornerDetailViewModel vm)
                {
                    if (vm == null)
                    {
                        throw new CaltadexException(111, "vm is null.", this.GetType());
                    }
                    if (vm.pageModel == null)
                    {
                        throw new CaltadexException(111, "vm.pageModel is null.", this.GetType());
                    }
                    if (vm.pageModel.Corner == null)
                    {
                        throw new CaltadexException(111, "vm.pageModel.Corner is null.", this.GetType());
                    }

                    #region 进行采集
                    // IsEnable true is collection mode, where the point may be new and gets added.
                    // Otherwise it is edit mode, where only a point already on the map is updated.
                    if (vm.pageModel.IsEnable == true)
                    {
                        #region 左上角计时
                        // The recording time span is refreshed only when this panel's Name equals
                        // the corner page key; the task is waited on synchronously and its result
                        // stored on the corner.
                        if (ViewConstant.BasePanelPageKey.cornerPage.Equals(this.Name))
                        {
                            var spanTask = RecordHelper.GetRelativeTimeSpan();
                            spanTask.Wait();
                            vm.pageModel.Corner.RecorderTimeSpan = spanTask.Result;
                        }
                        #endregion

                        #region 保存数据
                        // If the map handle or its point list is null, nothing is saved, but the
                        // recording and callback steps below still run.
                        if (viewModel.MapHandle != null && viewModel.MapHandle.InnerMapPointList != null)
                        {
                            {
                                // Matches by text: the corner's PointNo as a string against the
                                // configured recorder number field read from each point's
                                // attributes, e.g. PointNo 12 matches a field value "12". Points
                                // with null attributes are skipped, and Find returns the first
                                // match.
                                var sourceMap = viewModel.MapHandle.InnerMapPointList.Find(m => m.attributes != null && vm.pageModel.Corner.PointNo.ToString().Equals(CachedResource.MapConfig.RecorderNoField.Convert2String(m.attributes)));
                                if (sourceMap == null)
                                {
                                    #region 新增数据
                                    // A layer of 0 is treated as unset and defaults to the ground
                                    // layer before the point is stored.
                                    if (vm.pageModel.Corner.Layers == 0)
                                    {
                                        vm.pageModel.Corner.Layers = PointDetail.groundLayer;
                                    }

                                    //来自导航的图点,选线,手动测量的图点,采集端属性
                                    if (vm.pageModel.Corner.IsOuterMapPoint
                                        || vm.pageModel.Corner.MapConsts == 33 || vm.pageModel.Corner.MapConsts == 15
                                        || vm.pageModel.Corner.MapConsts == 999)
                                    {
                                        // Points flagged IsOuterMapPoint or with MapConsts 33, 15
                                        // or 999 go through UpdateMapPoint even without a match;
                                        // all other new points use AddMapPoint. Both paths then
                                        // insert the corner into mapViewModel.
                                        var databaseMap = vm.MapHandle.UpdateMapPoint(vm.pageModel.Corner);
                                        mapViewModel.InsertPoint(vm.pageModel.Corner);
                                    }
                                    else
                                    {
                                        var databaseMap = vm.MapHandle.AddMapPoint(vm.pageModel.Corner);
                                        mapViewModel.InsertPoint(vm.pageModel.Corner);

                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 更新数据
                                    //底图点需要采集端属性
                                    var databaseMap = viewModel.MapHandle.UpdateMapPoint(vm.pageModel.Corner);

                                    // An existing point is updated in the map handle and then
                                    // reinserted so the map view reflects the saved values.
                                    mapViewModel.InsertPoint(vm.pageModel.Corner);
                                    #endregion
                                }
                            }
                        }
                        #endregion

                        #region 录音文件保存
                        // Convert2String turns a null path into a value compared against "", so no
                        // recording means no queueing. Otherwise the path goes to the shared
                        // AudioList and is cleared on the corner so a later save does not queue it
                        // twice.
                        if (!"".Equals(vm.pageModel.Corner.RecorderFilePath.Convert2String()))
                        {
                            CachedResource.AudioList.Add(vm.pageModel.Corner.RecorderFilePath);
                            vm.pageModel.Corner.RecorderFilePath = "";
                        }
                        #endregion

                        #region 数据刷新

                        // True tells the caller this was a collection save; the map state reset
                        // below runs only after the awaited callback finishes.
                        await callback(true);
                        #endregion
                    }
                    #endregion

                    #region 进行编辑
                    else
                    {
                        #region 更新数据
                        // In edit mode an unmatched corner is not added; only a point found in a
                        // non-empty list is updated and reinserted.
                        if (viewModel.MapHandle != null)
                        {
                            if (viewModel.MapHandle.InnerMapPointList != null)
                            {
                                if (viewModel.MapHandle.InnerMapPointList.Count > 0)
                                {
                                    var sourceMap = viewModel.MapHandle.InnerMapPointList.Find(m =>
                                        m.attributes != null && vm.pageModel.Corner.PointNo.ToString().Equals(CachedResource.MapConfig.RecorderNoField.Convert2String(m.attributes)));
                                    if (sourceMap != null)
                                    {
                                        var databaseMap=viewModel.MapHandle.UpdateMapPoint(vm.pageModel.Corner);
                                        mapViewModel.InsertPoint(vm.pageModel.Corner);
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 录音文件保存
                        if (!"".Equals(vm.pageModel.Corner.RecorderFilePath.Convert2String()))
                        {
                            CachedResource.AudioList.Add(vm.pageModel.Corner.RecorderFilePath);
                            vm.pageModel.Corner.RecorderFilePath = "";
                        }
                        #endregion

                        #region 数据刷新
                        // False tells the caller this was an edit rather than a new collection.
                        await callback(false);
                        #endregion
                    }
                    #endregion
                }
                else
                {
                    // Thrown inside the try, so it reaches the caller wrapped by the catch below.
                    throw new CaltadexException(111, "vm is not CornerDetailViewModel.", this.GetType());
                }

                //设置下一个检测点的数据
                //归零核实界面图层选择数据
                this.mapViewModel.MapPageSource = null;

                //归零路边制图状态,即合并步骤已经开始之后,不允许选择折线,打开select面板的时候,这个就会置于为假
                this.mapViewModel.canSelectedCurve = false;

                //归零判定步骤:折线是否开始合并步骤
                this.mapViewModel.roadMergeProcedure = false;

                //归零判定步骤:判定图点是否开始下一个路口的采集
                this.mapViewModel.roadMergeProcedureJustForPoint = false;

                //取消快速框选图点
                this.mapViewModel.rapidBoundRectangle = null;

                // Marks the page as completed and drops the cached point list so the next lookup
                // starts from a fresh query.
                this.mapViewModel.isCompletePage = true;
                //强制清除一次查询
                this.mapViewModel.InnerMapPointList = null;
            }
            catch (Exception ex)
            {
                throw new CaltadexException(111, "页面保存与完成按钮的异步方法处理失败.", ex, this.GetType());
            }
            finally
            {
                isSaving = false;
            }
        }

        /// <summary>
        /// FadeOut页面关闭
        /// 这里的BackObreport会连带触发编辑界面的关闭，再次触发真正的BackHandle
        /// </summary>
        /// <param name="viewModel">页面的视图模型</param>
        /// <returns>完成标志</returns>
        public override async Task ClickBackObreportHandle(BaseViewModel viewModel)
        {
            // Runs synchronously despite async: it only resets state and never awaits.
            if (viewModel is CornerDetailViewModel vm)
            {
                if (vm == null)
                {
                    throw new CaltadexException(111, "vm is null.", this.GetType());
                }
                if (vm.pageModel == null)
                {
                    throw new CaltadexException(111, "vm.pageModel is null.", this.GetType());
                }
                if (vm.pageModel.Corner == null)
                {
                    throw new CaltadexException(111, "vm.pageModel.Corner is null.", this.GetType());
                }

                // A new PointDetail replaces the current one, discarding unsaved edits, and
                // IsEnable true puts the panel back into collection mode for the next point.
                vm.pageModel.Corner = new PointDetail();
                vm.pageModel.IsEnable = true;
                vm.pageModel.Corner.RecorderTimeSpan = "";
                vm.pageModel.Corner.RecorderFilePath = "";
                vm.pageModel.Corner.PhotoList = new List<string>();
                // Network picture adding is disabled until a new point enables it again.
                vm.AddPicFromNetworkCommand.CanExecuteNow = false;
                vm.pageModel.WaterMarkSource = null;

                //此次录音前的时长零头,避免需要累计录音计算
                CachedResource.RecordDurationBeforeStart = 0;

                vm.pageModel.Corner.IsStartPicChoose = false;
            }
            else
            {
                throw new CaltadexException(111, "vm is not CornerDetailViewModel.", this.GetType());
            }
        }

        /// <summary>
        /// FadeOut页面关闭的真正处理
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        public override Task ClickBackHandle(BaseViewModel viewModel)
        {
            // The returned task completes only when the prompt's callback runs: false when the
            // user declines, true after the panel has faded out.
            TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();

            // An async void local function is used as the prompt callback delegate; TrySetResult
            // ignores any repeated completion.
            async void close(bool result)
            {
                if (result == true)
                {
                    //隐藏角点FloatPage界面
                    await this.FadeOut();

                    // The compass is stopped only when the map's location style is "lpLocation".
                    if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                    {
                        mapViewModel.StopCompassHandle(true);
                    }

                    // Map clicks come back only on confirmation, after the fade-out has finished.
                    mapViewModel.canClick = true;

                    source.TrySetResult(true);
                }
                else
                {
                    source.TrySetResult(false);
                }
            }
            ViewConstant.PageQuestionCallback callback = close;
            PromptManager.ShowPageQuestion("主动退出", "您确定返回不保存编辑内容吗？", "é", "Í", callback);
            // Clicks on the map are blocked while the question is open; close re-enables them only
            // in the confirmed branch.
            mapViewModel.canClick = false;

            return source.Task;
        }
    }
}
