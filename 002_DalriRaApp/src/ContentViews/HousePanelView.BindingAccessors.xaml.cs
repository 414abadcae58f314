/*
 * Provides static accessors that read and write single values reached from a HouseDetailViewModel
 * through its pageModel and, for many values, that pageModel's House and in one case
 * House.houseTableDetail. Each Get method walks its chain one link at a time and stops at the
 * first null; it returns a ValueTuple whose second item is true only when every link was present,
 * and the tuple's default otherwise. Each Set method walks the same chain and assigns only when
 * every link is present; otherwise it does nothing. Helpers ending in Source, PageModel, House or
 * TableDetail return each intermediate link of a chain without null checks. All members are
 * static, keep no state and act only on the view model passed in.
 */
using System;
using System.Collections.Generic;
using LocalNotify;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Xamarin.Essentials;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using DalriRa.App.UIControlViews;
using System.Runtime.CompilerServices;

namespace DalriRa.App.ContentViews
{
	public partial class HousePanelView : PointOverview
	{

/// <summary>
/// Walks viewModel, then pageModel, then House, then houseTableDetail, checking each link for null
/// before stepping on, and writes HouseholdNumbers only when all four are present. Example: if
/// House is null, the third check fails and control falls out of every block, so the call returns
/// with nothing written and no exception.
/// </summary>
private static void SetHouseholdNumbers(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
// current is typed as object so one variable can hold each link in turn. Each step re-casts it to
// the type expected at that depth, and a hard cast throws InvalidCastException if the runtime
// object is of another type.
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
current=((global::DalriRa.App.Models.HouseDetail)current).houseTableDetail;
;
// Reached only when every link exists. The end of the chain is cast to HouseTableDetail before the
// assignment.
if (current != null) {
((global::DalriRa.App.Models.HouseTableDetail)current).HouseholdNumbers = value;
// Returning here ends the write. The closing braces that follow only unwind the nested null
// checks.
return;
}}}}
}
/// <summary>
/// Returns the first link of the HouseholdNumbers chain, which is the view model itself, as object.
/// </summary>
private static object HouseholdNumbersSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
/// <summary>
/// Returns the second link. Unlike SetHouseholdNumbers, this dereferences viewModel without a
/// check, so viewModel must be non-null or a NullReferenceException is thrown.
/// </summary>
private static object HouseholdNumbersPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// Returns the third link. Both viewModel and its pageModel must be non-null, because pageModel is
/// dereferenced to reach House.
/// </summary>
private static object HouseholdNumbersHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// Returns the deepest object on the chain, whose HouseholdNumbers the setter writes. viewModel,
/// pageModel and House must all be non-null here.
/// </summary>
private static object HouseholdNumbersTableDetail(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House.houseTableDetail;
}
/// <summary>
/// Reads IsEnable through a two-link chain. Item2 tells a complete chain from a broken one: a null
/// pageModel gives (false, false), while a reachable pageModel whose IsEnable is false gives
/// (false, true). Callers must therefore check Item2 before trusting Item1.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsEnable1(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
// pageModel is cast to PointDetailPageModel here, while other accessors cast the same field to
// HouseDetailPageModel. The object held in pageModel has to satisfy both casts for all of these
// accessors to work.
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
// The default of ValueTuple<bool,bool> is (false, false).
return default(global::System.ValueTuple<bool, bool>);
}
/// <summary>
/// Writes IsEnable on pageModel when viewModel and pageModel are both non-null. If either is null,
/// the call returns without effect.
/// </summary>
private static void SetIsEnable1(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
/// <summary>
/// The IsEnable1 Source and PageModel helpers return the two links of its chain. The second
/// dereferences viewModel unchecked.
/// </summary>
private static object IsEnable1Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable1PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// Reads House.Parent through a three-link chain. It returns (null, false) when viewModel,
/// pageModel or House is null, and (Parent, true) otherwise, even if Parent itself is null.
/// </summary>
private static global::System.ValueTuple<string,bool> GetParent(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.Models.HouseDetail)current).Parent, true);
}}}
// Reached whenever any link is null. The default here is (null, false).
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// Assigns House.Parent only when all three links are non-null. The checks guard the links, not the
/// value, so a null value is written as given.
/// </summary>
private static void SetParent(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.HouseDetail)current).Parent = value;
return;
}}}
}
/// <summary>
/// The three Parent helpers each return one link of the chain used by GetParent and SetParent, in
/// order from the view model to House.
/// </summary>
private static object ParentSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object ParentPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object ParentHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// Uses the same chain and property as GetIsEnable1. Every numbered IsEnable accessor reads and
/// writes the one IsEnable on pageModel, so a write through any of them is seen by all the others.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsEnable2(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
/// <summary>
/// A write through SetIsEnable2 changes what GetIsEnable1 through GetIsEnable7 then report, since
/// they all share one target.
/// </summary>
private static void SetIsEnable2(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
private static object IsEnable2Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable2PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// Reads House.ParentLabel, a sibling of Parent on the same HouseDetail object. It uses the same
/// three null checks and returns the same (null, false) when a link is missing.
/// </summary>
private static global::System.ValueTuple<string,bool> GetParentLabel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.Models.HouseDetail)current).ParentLabel, true);
}}}
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// Writes ParentLabel only. Parent on the same House is left as it was.
/// </summary>
private static void SetParentLabel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.HouseDetail)current).ParentLabel = value;
return;
}}}
}
/// <summary>
/// Returns the view model as the first link of the ParentLabel chain.
/// </summary>
private static object ParentLabelSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object ParentLabelPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object ParentLabelHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// IsEnable3 mirrors IsEnable1 and IsEnable2 step for step, reading the shared IsEnable.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsEnable3(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
private static void SetIsEnable3(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
/// <summary>
/// Returns the first link of the IsEnable3 chain.
/// </summary>
private static object IsEnable3Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable3PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// ParentValue is read from pageModel itself rather than from House, so this chain has two links
/// and a null House does not affect the result. With pageModel present and House null, the return
/// is (ParentValue, true).
/// </summary>
private static global::System.ValueTuple<string,bool> GetParentValue(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).ParentValue, true);
}}
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// Writes ParentValue on pageModel. Unlike SetParent and SetParentLabel, it still succeeds when
/// House is null.
/// </summary>
private static void SetParentValue(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).ParentValue = value;
return;
}}
}
/// <summary>
/// The ParentValue helpers stop at pageModel because the value sits there and not on House.
/// </summary>
private static object ParentValueSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object ParentValuePageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// Reads House.DistanceLabel with three null-checked links. The result is (DistanceLabel, true)
/// once the chain is whole.
/// </summary>
private static global::System.ValueTuple<string,bool> GetDistanceLabel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.Models.HouseDetail)current).DistanceLabel, true);
}}}
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// Distance and DistanceLabel are separate strings on House. Setting one leaves the other
/// unchanged.
/// </summary>
private static void SetDistanceLabel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.HouseDetail)current).DistanceLabel = value;
return;
}}}
}
/// <summary>
/// The three DistanceLabel helpers return the view model, pageModel and House in chain order.
/// </summary>
private static object DistanceLabelSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object DistanceLabelPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object DistanceLabelHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// Distance is carried as a string, so this tuple passes it through as text with no numeric parsing
/// or range check.
/// </summary>
private static global::System.ValueTuple<string,bool> GetDistance(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.Models.HouseDetail)current).Distance, true);
}}}
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// As with the other House setters, a broken chain makes this call a no-op. The caller cannot tell
/// from the call alone whether the value was stored.
/// </summary>
private static void SetDistance(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.HouseDetail)current).Distance = value;
return;
}}}
}
/// <summary>
/// Returns the first link of the Distance chain.
/// </summary>
private static object DistanceSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object DistancePageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object DistanceHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// IsDistanceEnable lives on pageModel, not House, so only two links are checked. It is a different
/// property from the shared IsEnable.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsDistanceEnable(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).IsDistanceEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
/// <summary>
/// Sets IsDistanceEnable when viewModel and pageModel are non-null. It leaves IsEnable untouched.
/// </summary>
private static void SetIsDistanceEnable(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).IsDistanceEnable = value;
return;
}}
}
/// <summary>
/// Returns the first link of the IsDistanceEnable chain.
/// </summary>
private static object IsDistanceEnableSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsDistanceEnablePageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// IsEnable4 repeats the same two-link read of the shared IsEnable.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsEnable4(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
private static void SetIsEnable4(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
/// <summary>
/// Returns the first link of the IsEnable4 chain.
/// </summary>
private static object IsEnable4Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable4PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// Returns the LinkageModels list held by pageModel. Item1 may be null even when Item2 is true,
/// because only the links are checked, not the list.
/// </summary>
private static global::System.ValueTuple<global::System.Collections.Generic.List<global::DalriRa.App.UIControlViews.LinkageModel>,bool> GetLinkageModels(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<global::System.Collections.Generic.List<global::DalriRa.App.UIControlViews.LinkageModel>, bool>(((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).LinkageModels, true);
}}
return default(global::System.ValueTuple<global::System.Collections.Generic.List<global::DalriRa.App.UIControlViews.LinkageModel>, bool>);
}
/// <summary>
/// Replaces the LinkageModels reference on pageModel with the value as passed, including null.
/// </summary>
private static void SetLinkageModels(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, global::System.Collections.Generic.List<global::DalriRa.App.UIControlViews.LinkageModel> value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).LinkageModels = value;
return;
}}
}
/// <summary>
/// Returns the first link of the LinkageModels chain.
/// </summary>
private static object LinkageModelsSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object LinkageModelsPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// LinkageItemsList is an ObservableCollection of LinkDetailModel, read from pageModel with the
/// same two null checks.
/// </summary>
private static global::System.ValueTuple<global::System.Collections.ObjectModel.ObservableCollection<global::DalriRa.App.UIControlViews.LinkDetailModel>,bool> GetLinkageItemsList(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<global::System.Collections.ObjectModel.ObservableCollection<global::DalriRa.App.UIControlViews.LinkDetailModel>, bool>(((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).LinkageItemsList, true);
}}
return default(global::System.ValueTuple<global::System.Collections.ObjectModel.ObservableCollection<global::DalriRa.App.UIControlViews.LinkDetailModel>, bool>);
}
/// <summary>
/// Assigning here swaps the whole collection on pageModel rather than adding or removing items
/// within it.
/// </summary>
private static void SetLinkageItemsList(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, global::System.Collections.ObjectModel.ObservableCollection<global::DalriRa.App.UIControlViews.LinkDetailModel> value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).LinkageItemsList = value;
return;
}}
}
/// <summary>
/// Returns the first link of the LinkageItemsList chain.
/// </summary>
private static object LinkageItemsListSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object LinkageItemsListPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// IsEnable5, and IsEnable6 below, repeat the shared IsEnable read and write.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsEnable5(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
private static void SetIsEnable5(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
/// <summary>
/// Returns the first link of the IsEnable5 chain.
/// </summary>
private static object IsEnable5Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable5PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static global::System.ValueTuple<bool,bool> GetIsEnable6(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
private static void SetIsEnable6(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
/// <summary>
/// Returns the first link of the IsEnable6 chain.
/// </summary>
private static object IsEnable6Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable6PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// House is cast to PointDetail here instead of HouseDetail. The object stored in House must pass
/// both casts for the Parent and RecorderTimeSpan accessors to act on the same instance.
/// </summary>
private static global::System.ValueTuple<string,bool> GetRecorderTimeSpan(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.Models.PointDetail)current).RecorderTimeSpan, true);
}}}
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// Stores the time-span text on House as a string. Its format is not checked here.
/// </summary>
private static void SetRecorderTimeSpan(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.PointDetail)current).RecorderTimeSpan = value;
return;
}}}
}
/// <summary>
/// Returns the first link of the RecorderTimeSpan chain.
/// </summary>
private static object RecorderTimeSpanSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object RecorderTimeSpanPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object RecorderTimeSpanHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// RecorderFilePath is read from the same House object as RecorderTimeSpan, through the PointDetail
/// cast.
/// </summary>
private static global::System.ValueTuple<string,bool> GetRecorderFilePath(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<string, bool>(((global::DalriRa.App.Models.PointDetail)current).RecorderFilePath, true);
}}}
return default(global::System.ValueTuple<string, bool>);
}
/// <summary>
/// Writing here and writing RecorderTimeSpan are separate steps. Nothing in these accessors ties
/// the path and the time span together.
/// </summary>
private static void SetRecorderFilePath(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, string value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.PointDetail)current).RecorderFilePath = value;
return;
}}}
}
/// <summary>
/// Returns the first link of the RecorderFilePath chain.
/// </summary>
private static object RecorderFilePathSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object RecorderFilePathPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object RecorderFilePathHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// IsEnable7 repeats the shared IsEnable accessors once more, over the same two-link chain.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsEnable7(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable, true);
}}
return default(global::System.ValueTuple<bool, bool>);
}
private static void SetIsEnable7(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.PointDetailPageModel)current).IsEnable = value;
return;
}}
}
private static object IsEnable7Source(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object IsEnable7PageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// PhotoList comes from House through the PointDetail cast. As with the other list accessors, Item1
/// can be null while Item2 is true.
/// </summary>
private static global::System.ValueTuple<global::System.Collections.Generic.List<string>,bool> GetPhotoList(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<global::System.Collections.Generic.List<string>, bool>(((global::DalriRa.App.Models.PointDetail)current).PhotoList, true);
}}}
return default(global::System.ValueTuple<global::System.Collections.Generic.List<string>, bool>);
}
/// <summary>
/// Replaces the whole PhotoList reference on House when the chain is complete.
/// </summary>
private static void SetPhotoList(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, global::System.Collections.Generic.List<string> value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.PointDetail)current).PhotoList = value;
return;
}}}
}
/// <summary>
/// Returns the first link of the PhotoList chain.
/// </summary>
private static object PhotoListSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object PhotoListPageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
private static object PhotoListHouse(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel.House;
}
/// <summary>
/// The command comes straight off the view model, so only viewModel is null-checked and pageModel
/// plays no part. current is typed as the view model, so no cast is needed. The result is (null,
/// false) when viewModel is null.
/// </summary>
private static global::System.ValueTuple<global::DalriRa.App.ViewModels.SafeCommand,bool> GetAddPicFromNetworkCommand(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
global::DalriRa.App.ViewModels.HouseDetailViewModel current=viewModel;
if (viewModel != null) {
return new global::System.ValueTuple<global::DalriRa.App.ViewModels.SafeCommand, bool>(current.AddPicFromNetworkCommand, true);
}
return default(global::System.ValueTuple<global::DalriRa.App.ViewModels.SafeCommand, bool>);
}
/// <summary>
/// The command's path has a single link, so this one helper covers it.
/// </summary>
private static object AddPicFromNetworkCommandSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
/// <summary>
/// WaterMarkSource is a list of strings on pageModel, read with a two-link chain that does not
/// depend on House.
/// </summary>
private static global::System.ValueTuple<global::System.Collections.Generic.List<string>,bool> GetWaterMarkSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
return new global::System.ValueTuple<global::System.Collections.Generic.List<string>, bool>(((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).WaterMarkSource, true);
}}
return default(global::System.ValueTuple<global::System.Collections.Generic.List<string>, bool>);
}
/// <summary>
/// Replaces the WaterMarkSource list on pageModel. A null House does not block this write.
/// </summary>
private static void SetWaterMarkSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, global::System.Collections.Generic.List<string> value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).WaterMarkSource = value;
return;
}}
}
/// <summary>
/// Returns the view model as the first link of the WaterMarkSource chain.
/// </summary>
private static object WaterMarkSourceSource(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel;
}
private static object WaterMarkSourcePageModel(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
return viewModel.pageModel;
}
/// <summary>
/// Reads House.IsStartPicChoose through the PointDetail cast. A broken chain yields (false, false),
/// which callers tell apart from a real false by Item2.
/// </summary>
private static global::System.ValueTuple<bool,bool> GetIsStartPicChoose(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
return new global::System.ValueTuple<bool, bool>(((global::DalriRa.App.Models.PointDetail)current).IsStartPicChoose, true);
}}}
return default(global::System.ValueTuple<bool, bool>);
}
/// <summary>
/// Sets IsStartPicChoose on House when viewModel, pageModel and House are all non-null. Otherwise
/// the call has no effect.
/// </summary>
private static void SetIsStartPicChoose(global::DalriRa.App.ViewModels.HouseDetailViewModel viewModel, bool value) {
object current=viewModel;
if (viewModel != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailViewModel)current).pageModel;
;
if (current != null) {
current=((global::DalriRa.App.ViewModels.HouseDetailPageModel)current).House;
;
if (current != null) {
((global::DalriRa.App.Models.PointDetail)current).IsStartPicChoose = value;
return;
}}}
}
	}
}
