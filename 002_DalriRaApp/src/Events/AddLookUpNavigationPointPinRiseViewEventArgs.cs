/*
 * Carries one NavigationPointInfo from the code that raises an event to its handlers. The value is
 * set once in the constructor and is read-only afterwards.
 */
using System;
using DalriRa.App.Constant;
using DalriRa.App.Models;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 查看标牌点弹出窗口委托
    /// </summary>
    public class AddLookUpNavigationPointPinRiseViewEventArgs : EventArgs
    {
        public NavigationPointInfo LookUpNavigationPointPinModel { get; }

        /// <summary>
        /// The argument is stored as given, without a null check.
        /// </summary>
        public AddLookUpNavigationPointPinRiseViewEventArgs(NavigationPointInfo lookUpNavigationPointModel)
        {

            LookUpNavigationPointPinModel = lookUpNavigationPointModel;
        }
    }
}
