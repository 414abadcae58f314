/*
 * Defines two event-argument types. One carries a PointSurveyInfo for editing a point, and the
 * other carries a MarkerInfo for viewing a marker. Each type stores its model once in the
 * constructor and exposes it through a get-only property.
 */
using System;
using DalriRa.App.Models;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 编辑点的弹出窗口委托
    /// </summary>
    public class EditPinRiseViewEventArgs : EventArgs
    {
        public PointSurveyInfo EditPinModel { get; }

        public EditPinRiseViewEventArgs(PointSurveyInfo editPinModel)
        {
            EditPinModel = editPinModel;
        }
    }

    /// <summary>
    /// 查看路标弹出窗口委托
    /// </summary>
    public class AddLookUpMarkerPinRiseViewEventArgs : EventArgs
    {
        public MarkerInfo LookUpMarkerPinModel { get; }

        public AddLookUpMarkerPinRiseViewEventArgs(MarkerInfo lookUpMarkerModel)
        {
            LookUpMarkerPinModel = lookUpMarkerModel;
        }
    }

}
