/*
 * Carries a PointInfo, with an optional new text value, to handlers that update map text.
 */
using System;
using DalriRa.App.Models;

namespace DalriRa.App.Events
{
    public class UpdateMapTextEventArgs : EventArgs
    {
        public PointInfo PointInfo { get; }
        public string NewValue { get;  }

        /// <summary>
        /// With this overload NewValue stays null, so handlers must cope with a missing value.
        /// </summary>
        public UpdateMapTextEventArgs(PointInfo pointInfo)
        {
            PointInfo = pointInfo;
        }
        
        public UpdateMapTextEventArgs(PointInfo pointInfo, string newValue)
        {
            PointInfo = pointInfo;
            NewValue = newValue;
        }
    }
}
