/*
 * Carries a dictionary of point codes keyed by string, for updating many map texts in one batch.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Events
{
    public class UpdateRangeMapTextEventArgs : EventArgs
    {
        public Dictionary<string, string> PointCodes { get; }

        public UpdateRangeMapTextEventArgs(Dictionary<string, string> pointCodes)
        {
            PointCodes = pointCodes;
        }
    }
}
