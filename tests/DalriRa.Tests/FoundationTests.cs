using System.Collections.Generic;
using DalriRa.App.Models;
using Xunit;

namespace DalriRa.Tests
{
    // The project list (job 9) and the map page (job 20) read a zone through its cells, stored
    // under the keys that CreateProjectViewModel writes.
    public class FoundationTests
    {
        private static CellModelInfoForZone Cell(string key, string value, string label = null)
        {
            return new CellModelInfoForZone { Id = key, MainId = "z1", Key = key, FormValue = value, FormLabel = label };
        }

        [Fact]
        public void ZoneCellsReadBackAsZoneDetail()
        {
            ZoneInfoDetail zone = new List<CellModelInfoForZone>
            {
                Cell("ID", "z1"), Cell("NAME", "一号台区", "台区名称"), Cell("MOVING_RANGE", "500"), Cell("VOLTAGE", "2")
            };
            Assert.Equal("z1", zone.MainId);
            Assert.Equal("z1", zone.ProjectId);
            Assert.Equal("一号台区", zone.ProjectName);
            Assert.Equal("台区名称", zone.ProjectNameLabel);
            Assert.Equal("500", zone.MovingRange);
            Assert.Equal("2", zone.Voltage);
        }

        // State 6 (surveying) can be edited on the map; 7 (finished) is read-only until reopened.
        [Fact]
        public void OnlyZonesBeingSurveyedAreEditable()
        {
            Assert.True(new ZoneInfoDetail { SurveyStateValue = "6" }.SurveyEnable);
            Assert.False(new ZoneInfoDetail { SurveyStateValue = "7" }.SurveyEnable);
        }
    }
}
