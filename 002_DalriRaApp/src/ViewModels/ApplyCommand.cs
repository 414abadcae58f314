/*
 * Backs up each selected pin's id and original coordinate, then asks the route search service to
 * correct those pins along roads or linearly, depending on type. Results come back through the
 * callback that the caller passes in, which is registered with the service just before the
 * request.
 */
using DalriRa.App.BnsCommand;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public class ApplyCommand : IBnsCommand
    {
        public CorrectType type { get; set; }
        public IList<Pin> selected { get; set; }

        public IDictionary<Pin, IList<Pin>> nearTbl { get; set; }
        public IRouteSearchService routeSearch { get; set; }
        public IList<CorrectRecordModel> backups = new List<CorrectRecordModel>();

        public void ApplyExcute(CoorectFinishedCallback OnCorrectFinished) 
        {
            // Correction needs at least two pins. With fewer, nothing is backed up, no callback is
            // registered and no request is sent.
            if (selected.Count < 2)
                return;
            
            foreach (Pin item in selected)
            {
                CorrectRecordModel backup = new CorrectRecordModel()
                {
                    PointId = item.Info.Id,
                    OriginalCoordinate = item.Coordinate,
                };

                // The backups list is not cleared here, so each call appends another set of
                // records to the ones already held.
                backups.Add(backup);
            }

            // The callback is registered before the request is sent, so it is already in place
            // when the service reports a result.
            routeSearch.RegistResultCallBack(OnCorrectFinished);
            // Every CorrectType other than ByRoad goes to linear correction.
            if (type == CorrectType.ByRoad)
                routeSearch.RequestCorrectByRoad(selected);
            else
                routeSearch.RequestCorrectByLinear(selected);
        }

        public void Excute()
        {
        }

        public void Redo()
        {
        }

        public void Undo()
        {
        }
    }
}
