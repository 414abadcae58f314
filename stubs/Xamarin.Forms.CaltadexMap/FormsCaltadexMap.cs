// Stand-in for the map library's start-up (Xamarin.Forms.CaltadexMap): Init registers the services the app gets from DependencyService.
using System;
using System.IO;

namespace Xamarin.Forms.CaltadexMap
{
    public static class FormsCaltadexMap
    {
        /// <summary>Where the map keeps its tile cache and offline packages.</summary>
        public static string DataFolder { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CaltadexMap");

        /// <summary>The coordinate system the app hands the map its coordinates in.</summary>
        public static MapCoordType CoordType { get; set; } = MapCoordType.WGS84;

        /// <summary>Called once by the platform at start; dataFolder replaces the default DataFolder.</summary>
        public static void Init(string dataFolder = null)
        {
            if (!string.IsNullOrEmpty(dataFolder))
                DataFolder = dataFolder;
            DependencyService.Register<ICalculateUtils, CalculateUtils>();
            DependencyService.Register<IInitialFormsMapCoordType, InitialFormsMapCoordType>();
            DependencyService.Register<IOfflineMap, OfflineMap>();
            DependencyService.Register<ITileCacheManager, TileCacheManager>();
        }
    }
}
