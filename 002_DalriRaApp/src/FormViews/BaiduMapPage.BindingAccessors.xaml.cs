/*
 * Static accessor methods connect the map page's controls to BaiduMapViewModel and the page model
 * it holds in mapPageModel, with one small group per control. Getters return a (value, found)
 * tuple: the current value with true, or the tuple default with false when the model or its
 * mapPageModel is null. Setters write back only when mapPageModel exists and otherwise do nothing.
 * Command getters read from the view model itself, Sender accessors hand back the view model, and
 * PropertyName accessors hand back the nested page model object. Several groups read and write the
 * same page-model property.
 */
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    public partial class BaiduMapPage : BaseContentPage
    {
        // 绑定 提示文字
        static (string, bool) Binding_TipsText(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.TipsText, true) : default;
        /// <summary>
        /// A null model or page model makes the write a silent no-op, so a value arriving before
        /// the page model exists is dropped rather than stored.
        /// </summary>
        static void Binding_TipsText_Update(BaiduMapViewModel? model, string value) { if (model?.mapPageModel is not null) model.mapPageModel.TipsText = value; }

        // 绑定 显示提示文字区域标识符
        static object Binding_Map_Tips_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// Returns the mapPageModel object rather than a name string; every PropertyName accessor
        /// has this shape except the image one further down.
        /// </summary>
        static object Binding_Map_Tips_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// A real false comes back as (false, true), while a missing page model gives (false,
        /// false), so callers must check the second item before trusting the first.
        /// </summary>
        static (bool, bool) Binding_Map_Tips_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsShowTips, true) : default;
        static void Binding_Map_Tips_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsShowTips = value; }

        // 绑定 侧边栏滑动按钮
        static object Binding_SpanBtn_Sender(BaiduMapViewModel? model) => model;
        static object Binding_SpanBtn_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Only model is checked, not mapPageModel, because SlideCommand lives on the view model; a
        /// view model without a page model still yields (SlideCommand, true).
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_SlideBtn_Command(BaiduMapViewModel? model) => model is not null ? (model.SlideCommand, true) : default;
        static object Binding_SlideBtn_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// This pair, the IsShowZPmap pair and the TrackEmptyMask pair all read and write
        /// IsShowRightSidebar, so a value set through any one is what the other two read next.
        /// </summary>
        static (bool, bool) Binding_IsShowSpanViewBtn_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsShowRightSidebar, true) : default;
        static void Binding_IsShowSpanViewBtn_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsShowRightSidebar = value; }

        // 绑定 右侧边栏显示状态
        static object Binding_SpanBackBtn_Sender(BaiduMapViewModel? model) => model;
        static object Binding_SpanBackBtn_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        static (bool, bool) Binding_IsShowZPmap_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsShowRightSidebar, true) : default;
        static void Binding_IsShowZPmap_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsShowRightSidebar = value; }

        // 绑定 右侧边栏显示状态
        static object Binding_TrackEmptyMask_Sender(BaiduMapViewModel? model) => model;
        static object Binding_TrackEmptyMask_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Third pair on IsShowRightSidebar: after Binding_IsShowZPmap_NewVal(model, true), this
        /// getter returns (true, true).
        /// </summary>
        static (bool, bool) Binding_TrackEmptyMask_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsShowRightSidebar, true) : default;
        static void Binding_TrackEmptyMask_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsShowRightSidebar = value; }

        // 绑定 全景按钮
        static object Binding_SpanViewBtn_Sender(BaiduMapViewModel? model) => model;
        static object Binding_SpanViewBtn_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Returns SpanViewCommand despite the SpanBtn name; the slide button's command comes from
        /// Binding_SlideBtn_Command.
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_SpanBtn_Command(BaiduMapViewModel? model) => model is not null ? (model.SpanViewCommand, true) : default;

        // 绑定 全景按钮显示状态
        static object Binding_FanBtn_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// Reads IsShowSpanViewBtn, which the IsShowSpanView pair below also reads and writes.
        /// </summary>
        static (bool, bool) Binding_FanBtn_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsShowSpanViewBtn, true) : default;
        static void Binding_FanBtn_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsShowSpanViewBtn = value; }

        // 绑定全景浏览相关
        static object Binding_IsShowSpanView_Sender(BaiduMapViewModel? model) => model;
        static object Binding_IsShowSpanView_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Shares IsShowSpanViewBtn with the FanBtn pair, so setting it false through either pair
        /// makes both getters return (false, true).
        /// </summary>
        static (bool, bool) Binding_IsShowSpanView_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsShowSpanViewBtn, true) : default;
        static void Binding_IsShowSpanView_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsShowSpanViewBtn = value; }

        // 绑定定位按钮状态
        static object Binding_LocBtn_Sender(BaiduMapViewModel? model) => model;
        static object Binding_LocBtn_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// LocationBtnBool is backed by two pairs, this one and the LocBtn_bool pair below, with
        /// identical null handling.
        /// </summary>
        static (bool, bool) Binding_LocBtn_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.LocationBtnBool, true) : default;
        static void Binding_LocBtn_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.LocationBtnBool = value; }

        // 绑定定位按钮状态
        static object Binding_LocBtn_bool_Sender(BaiduMapViewModel? model) => model;
        static object Binding_LocBtn_bool_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Same read as Binding_LocBtn_OldVal; only the naming differs.
        /// </summary>
        static (bool, bool) Binding_LocBtn_bool(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.LocationBtnBool, true) : default;
        static void Binding_LocBtn_bool_Update(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.LocationBtnBool = value; }

        // 绑定勘察重做按钮
        static object Binding_SurveyRedoBtn_Sender(BaiduMapViewModel? model) => model;
        static object Binding_SurveyRedoBtn_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Needs only a non-null model, since SurveyRedoCommand is a member of the view model.
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_SurveyRedoBtn_Command(BaiduMapViewModel? model) => model is not null ? (model.SurveyRedoCommand, true) : default;
        static object Binding_IsCanRedo_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// Reads IsCanFocused, the same flag the undo group's IsCanRevoke pair reads and writes, so
        /// both buttons share one value here rather than using IsCanRedo.
        /// </summary>
        static (bool, bool) Binding_IsCanRedo_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsCanFocused, true) : default;
        static void Binding_IsCanRedo_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsCanFocused = value; }

        // 绑定勘察重做按钮的图片
        static object Binding_CanRedoImg_src_Sender(BaiduMapViewModel? model) => model;
        static object Binding_CanRedoImg_src_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// With no page model this gives (null, false), so the flag must be checked before the path
        /// is used.
        /// </summary>
        static (string, bool) Binding_CanRedoImg_src(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.SurveyRedoImagePath, true) : default;
        static void Binding_CanRedoImg_src_Update(BaiduMapViewModel? model, string value) { if (model?.mapPageModel is not null) model.mapPageModel.SurveyRedoImagePath = value; }

        // 绑定勘察重做按钮的可点击状态
        static object Binding_CanRedoImg_get_Sender(BaiduMapViewModel? model) => model;
        static object Binding_CanRedoImg_get_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// IsCanRedo is read and written only by this pair, separately from the IsCanFocused flag
        /// used by the redo command group.
        /// </summary>
        static (bool, bool) Binding_CanRedoImg_get_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsCanRedo, true) : default;
        static void Binding_CanRedoImg_get_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsCanRedo = value; }

        // 绑定勘察撤销按钮
        static object Binding_StopMarkCanRedo_Sender(BaiduMapViewModel? model) => model;
        static object Binding_StopMarkCanRedo_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Supplies SurveyUndoCommand under a StopMark name and, like the other command getters,
        /// checks only the view model.
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_StopMarkCanRedo_Command(BaiduMapViewModel? model) => model is not null ? (model.SurveyUndoCommand, true) : default;
        static object Binding_IsCanRevoke_Sender(BaiduMapViewModel? model) => model;
        static (bool, bool) Binding_IsCanRevoke_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsCanFocused, true) : default;
        static void Binding_IsCanRevoke_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsCanFocused = value; }

        // 绑定勘察撤销按钮的图片
        static object Binding_StopMarkCanRevoke_Img_Src_Sender(BaiduMapViewModel? model) => model;
        static object Binding_StopMarkCanRevoke_Img_Src_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Undo counterpart of the redo image path, with the same (null, false) result when the
        /// page model is absent.
        /// </summary>
        static (string, bool) Binding_StopMarkCanRevoke_Img_Src(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.SurveyUndoImagePath, true) : default;
        static void Binding_StopMarkCanRevoke_Img_Src_Update(BaiduMapViewModel? model, string value) { if (model?.mapPageModel is not null) model.mapPageModel.SurveyUndoImagePath = value; }

        // 绑定勘察撤销按钮的可点击状态
        static object Binding_StopMarkCanRevoke_Img_get_Sender(BaiduMapViewModel? model) => model;
        static object Binding_StopMarkCanRevoke_Img_get_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// IsCanRevoke has only this pair as its reader and writer, in the same way that IsCanRedo
        /// has only its own pair for redo.
        /// </summary>
        static (bool, bool) Binding_StopMarkCanRevoke_Img_get_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsCanRevoke, true) : default;
        static void Binding_StopMarkCanRevoke_Img_get_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsCanRevoke = value; }

        // 绑定踩点/勘查按钮
        static object Binding_StopMarkSwitch_Sender(BaiduMapViewModel? model) => model;
        static object Binding_StopMarkSwitch_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// IsSurveyMode is shared by three pairs: this switch, the zoom-in group and the zoom-out
        /// group, so a change here alters what both zoom getters return.
        /// </summary>
        static (bool, bool) Binding_StopMarkSwitch_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsSurveyMode, true) : default;
        static void Binding_StopMarkSwitch_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsSurveyMode = value; }

        // 放大按钮
        static object Binding_TrackFan_Sender(BaiduMapViewModel? model) => model;
        static object Binding_TrackFan_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_TrackFan_Command(BaiduMapViewModel? model) => model is not null ? (model.ZoomInCommand, true) : default;
        static object Binding_TrackFan_IsSurveyMode_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// Despite the StopMarkCanRevoke name, this reads IsSurveyMode for the zoom-in group,
        /// matching Binding_TrackFan_NewVal below.
        /// </summary>
        static (bool, bool) Binding_StopMarkCanRevoke_OldVal(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsSurveyMode, true) : default;
        static void Binding_TrackFan_NewVal(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsSurveyMode = value; }

        // 缩小按钮
        static object Binding_TrackRedo_Sender(BaiduMapViewModel? model) => model;
        static object Binding_TrackRedo_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Supplies ZoomOutCommand; a null view model gives (null, false).
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_TrackRedo_Command(BaiduMapViewModel? model) => model is not null ? (model.ZoomOutCommand, true) : default;
        static object Binding_TrackRedo_IsSurveyMode_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// After Binding_StopMarkSwitch_NewVal(model, false), this returns (false, true); a null
        /// mapPageModel gives (false, false).
        /// </summary>
        static (bool, bool) Binding_Fan_IsSurveyMode(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsSurveyMode, true) : default;
        static void Binding_Fan_IsSurveyMode_Update(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsSurveyMode = value; }

        // 定位按钮
        static object Binding_UserLocation_Sender(BaiduMapViewModel? model) => model;
        static object Binding_UserLocation_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// Returns UserLocationCommand for the location button, although the name reuses FanBtn
        /// from the span-view visibility group.
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_FanBtn_Command(BaiduMapViewModel? model) => model is not null ? (model.UserLocationCommand, true) : default;

        // 纠偏撤销按钮
        static object Binding_CorrectRevoke_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// Returns CorrectRevokeCommand, though the name mentions location.
        /// </summary>
        static (DalriRa.App.ViewModels.SafeCommand, bool) Binding_MapLocationcCmd(BaiduMapViewModel? model) => model is not null ? (model.CorrectRevokeCommand, true) : default;

        // 修改图片显示
        static object Binding_UpdateCorrectImage_Sender(BaiduMapViewModel? model) => model;
        /// <summary>
        /// Unlike the other PropertyName accessors, this is a value getter: it reads
        /// CorrectCancelImageName and pairs with the setter on the next line.
        /// </summary>
        static (string, bool) Binding_UpdateCorrectImage_PropertyName(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.CorrectCancelImageName, true) : default;
        static void Binding_UpdateCorrectImage_PropertyName_Update(BaiduMapViewModel? model, string value) { if (model?.mapPageModel is not null) model.mapPageModel.CorrectCancelImageName = value; }

        // 纠偏模式
        static object Binding_OpenScanCodeModel_Sender(BaiduMapViewModel? model) => model;
        static object Binding_OpenScanCodeModel_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
        /// <summary>
        /// (true, true) means the page model exists and IsCorrectedModel is on, while (false,
        /// false) means there was no page model to read.
        /// </summary>
        static (bool, bool) Binding_ScanCodeModelLeft_IsCorrectedModel(BaiduMapViewModel? model) => model?.mapPageModel is not null ? (model.mapPageModel.IsCorrectedModel, true) : default;
        static void Binding_ScanCodeModelLeft_IsCorrectedModel_Update(BaiduMapViewModel? model, bool value) { if (model?.mapPageModel is not null) model.mapPageModel.IsCorrectedModel = value; }
        /// <summary>
        /// This last group supplies only a sender and the page model object, with no getter or
        /// setter of its own.
        /// </summary>
        static object Binding_CorrectedModel_Sender(BaiduMapViewModel? model) => model;
        static object Binding_CorrectedModel_PropertyName(BaiduMapViewModel? model) => model.mapPageModel;
    }
}
