/*
 * Zone lookups: one ZoneInfo by id, and its CellModelInfoForZone list by main id.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IZoneBLL
    {
        ZoneInfo GetZoneInfoById(string id);

        List<CellModelInfoForZone> GetCellModelInfoForZones(string maindId);
    }
}
