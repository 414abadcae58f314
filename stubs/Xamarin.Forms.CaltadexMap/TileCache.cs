// Stand-in for the map library's tile cache (Xamarin.Forms.CaltadexMap): the cached tiles are a folder of this machine.
using System.IO;

namespace Xamarin.Forms.CaltadexMap
{
    public interface ITileCacheManager
    {
        void ClearTileCache();
    }

    public class TileCacheManager : ITileCacheManager
    {
        public static string TileFolder => Path.Combine(FormsCaltadexMap.DataFolder, "tiles");

        /// <summary>Deletes every cached tile.</summary>
        public void ClearTileCache()
        {
            if (!Directory.Exists(TileFolder)) return;
            foreach (string file in Directory.GetFiles(TileFolder))
                File.Delete(file);
            foreach (string dir in Directory.GetDirectories(TileFolder))
                Directory.Delete(dir, true);
        }
    }
}
