/*
 * View models implementing this take a list of destination coordinates and single coordinate
 * updates.
 */
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public interface IViewModelForFDSXLocation
    {
        void UpdateDestCoorList(List<Coordinate> destCoorList);

        void UpdateCoordinateForFDSX(Coordinate coordinate);
    }
}
