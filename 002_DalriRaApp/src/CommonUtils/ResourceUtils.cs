using DalriRa.App.Constant;
using Xamarin.Essentials;
using Xamarin.Forms.CaltadexMap;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace DalriRa.App.CommonUtils
{
    public class ResourceUtils
    {
        /// <summary>
        /// Shared by all callers and never evicted, so an image is decoded once per name until
        /// ClearXImageCache runs.
        /// </summary>
        private static Dictionary<string, XImage> XImageCache = new Dictionary<string, XImage>();

        public static void ClearXImageCache()
        {
            XImageCache.Clear();
        }

        public static XImage GetXImageFromResource(string imageName)
        {
            if (!XImageCache.ContainsKey(imageName))
            {
                // The resource name is "BrataLix.Images.<name>.png". If the resource is not found,
                // the stream is null, and that result is cached too.
                var image = XImage.FromStream(typeof(ResourceUtils).GetTypeInfo().Assembly.GetManifestResourceStream("BrataLix.Images." + imageName + ".png"));
                XImageCache.Add(imageName, image);
            }

            return XImageCache[imageName];
        }

        public static XImage GetNormalPinImageSource(string pointType, string typeValue, bool isSwitchView = false)
        {
            return GetXImageFromResource(PointTypeConsts.GetPointImageName(pointType, typeValue, isSwitchView, false));
        }

        public static XImage GetSelectedPinImageSource(string pointType, string typeValue, bool isSwitchView = false)
        {
            return GetXImageFromResource(PointTypeConsts.GetPointImageName(pointType, typeValue, isSwitchView, true));
        }

        public static string ExtractFileFromAssembly(string fileName)
        {
            // Any previous copy is deleted and rewritten from the embedded resource
            // "BrataLix.<fileName>", so the cache file always matches the bundled one.
            var fPath = Path.Combine(FileSystem.CacheDirectory, fileName);

            if (File.Exists(fPath))
            {
                File.Delete(fPath);
            }

            var streamAsset = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream("BrataLix." + fileName);
            using (var fileStream = new FileStream(fPath, FileMode.Create, FileAccess.Write))
            {
                streamAsset.CopyTo(fileStream);
            }
            return fPath;
        }
    }
}
