/*
 * Turns scanned QR text into project, zone, survey and marker tables held on the view model, then
 * writes them to local storage unless the zone is already stored locally in a state other than
 * "5". GetProjectInfo parses ScanResult as JSON and hands the object to JsonToList. JsonToList
 * fills the five dictionaries and takes zoneId, ZoneName and zoneState from the first zone.
 * GetProjectAndZoneInfo must run after that, because it reads zoneId and saves those same
 * dictionaries. UnzipString turns Base64 GZip text into UTF-8, and OrderedParallel maps a sequence
 * in parallel while keeping source order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DalriRa.App.Log;
using DalriRa.App.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class ScanProjectViewModel : ProjectBaseViewModel
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ScanProjectViewModel));

        /// <summary>
        /// Filled by ProjectListUtils.InitialZoneAndProjectDetail and replaced by new instances on
        /// each successful JsonToList call.
        /// </summary>
        private Dictionary<string, List<CellModelInfoForProject>> projectListDic;
        private Dictionary<string, List<CellModelInfoForZone>> zoneListDic;
        private Dictionary<string, List<CellModelInfoForZone>> surveyListDic;
        private Dictionary<string, List<MarkerInfo>> markerListDic;
        private Dictionary<string, string> zoneProjectRelation;
        private string zoneId;
        private string zoneState;

        public SafeCommand FinisCommand => new SafeCommand(FinishHandle);

        public string ScanResult { get; set; }
        public string ZoneName { get; set; }

        /// <summary>
        /// If zoneId is null because no zone was found, ContainsKey throws; the catch only logs it,
        /// so nothing is saved and the page is not popped.
        /// </summary>
        public async void GetProjectAndZoneInfo(Dictionary<string, string> zoneIdAndStateList)
        {
            try
            {
                // Example: {"Z1":"2"} with zoneId "Z1" shows the warning and pops. {"Z1":"5"}, or
                // a list without "Z1", goes on to save.
                if (zoneIdAndStateList.ContainsKey(zoneId) && zoneIdAndStateList[zoneId] != "5")
                {
                    await Application.Current.MainPage.DisplayAlert("警告", "本地存在该工程，不能重复获取!", "确定");
                    Pop(true);
                    return;
                }
                // Projects, zones and markers are saved first, and then the survey rows, which are
                // passed zoneListDic as well.
                ProjectListUtils.SaveProjectZone(zoneListDic, zoneProjectRelation, projectListDic, markerListDic);
                ProjectListUtils.SaveSurvey(surveyListDic, zoneListDic);
                Pop(true);
            }
            catch (Exception e)
            {
                // The null-conditional access keeps logging from throwing when the list itself is
                // null. Only the first value and the first key are recorded.
                string detailErrors = 
                    "method:GetProjectAndZoneInfo, " +
                    "details:" +
                    "values:" + zoneIdAndStateList?.Values?.ToList().FirstOrDefault() + ", " +
                    "keys:" + zoneIdAndStateList?.Keys?.ToList().FirstOrDefault() + ", " +
                    "ex:" + e.Message;
                Logger.Logger_Error(new Exception(detailErrors, e));
            }
        }

        /// <summary>
        /// Malformed text, or JSON whose root is not an object, is logged with the raw input, and
        /// null is returned instead of an exception.
        /// </summary>
        private JObject ParseJsonData(string scanResult)
        {
            try
            {
                return JObject.Parse(scanResult);
            }
            catch (Exception e)
            {
                var detailErrors =
                    "method:ParseJsonData, " +
                    "details:scanResult:" + scanResult + ", " +
                    "ex:" + e.Message;
                Logger.Logger_Error(new Exception(detailErrors, e));
            }
            return null;
        }
        
        public void GetProjectInfo()
        {
            JObject array = ParseJsonData(ScanResult);
            // On a parse failure the dictionaries and zoneId keep whatever an earlier call left in
            // them.
            if(array == null) return;
            JsonToList(array);
        }
       
        private void JsonToList(JObject array)
        {
            // New dictionaries on every call keep a second scan from merging into the results of
            // the first.
            projectListDic = new Dictionary<string, List<CellModelInfoForProject>>();
            zoneListDic = new Dictionary<string, List<CellModelInfoForZone>>();
            surveyListDic = new Dictionary<string, List<CellModelInfoForZone>>();
            zoneProjectRelation = new Dictionary<string, string>();
            markerListDic = new Dictionary<string, List<MarkerInfo>>();
            ProjectListUtils.InitialZoneAndProjectDetail(array, projectListDic,zoneListDic,surveyListDic,markerListDic,zoneProjectRelation);
            // Only the first zone in the payload supplies zoneId, ZoneName and zoneState. If no
            // zone was found the key is null, and nothing more is read.
            zoneId = zoneListDic?.FirstOrDefault().Key;
            if (zoneId == null) return;
            // Both lookups index by zoneId, so surveyListDic must hold the same first-zone key;
            // otherwise the indexer throws to the caller, because nothing here catches it.
            ZoneName = DynamicModelUtils.GetFieldValueByProperty(zoneListDic[zoneId], "NAME", "Key", "FormValue");
            zoneState = DynamicModelUtils.GetFieldValueByProperty(surveyListDic[zoneId], "STATE", "Key", "FormValue");
        }

        /// <summary>
        /// 解压二维码数据
        /// </summary>
        /// <param name="compressedStr"></param>
        /// <returns></returns>
        public string UnzipString(string compressedStr)
        {
            // Stays empty when the input is null, is not Base64 or is not GZip data, so callers
            // get "" instead of an exception.
            string str = string.Empty;
            try
            {
                var compressedBytes = Convert.FromBase64String(compressedStr);

                using (var stream = new System.IO.MemoryStream())
                {
                    using (var inputStream = new System.IO.MemoryStream(compressedBytes))
                    {
                        using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(inputStream, System.IO.Compression.CompressionMode.Decompress))
                        {
                            zipStream.CopyTo(stream);

                            // The variable is reused to hold the decompressed bytes, which are
                            // read only after CopyTo has drained the GZip stream.
                            compressedBytes = stream.ToArray();
                        }
                    }
                }

                str = Encoding.UTF8.GetString(compressedBytes, 0, compressedBytes.Length);
            }
            catch (Exception e)
            {
                string detailErrors = 
                    "method:UnzipString, " +
                    "details:compressedStr:" + compressedStr+", "+
                    "ex:" + e.Message;
                Logger.Logger_Error(new Exception(detailErrors, e));
            }
            return str;
        }
    }

    internal static class ParallelExtension
    {
        /// <summary>
        /// Parallel.ForEach passes each item's source position as i, and the unordered bag is
        /// sorted by that position afterwards. Example: a, b, c mapped to 1, null, 3 gives [1, 3].
        /// Null results are dropped, and action runs on several threads at once.
        /// </summary>
        public static List<T1> OrderedParallel<T, T1>(this IEnumerable<T> list, Func<T, T1> action)
        {
            var unorderedResult = new System.Collections.Concurrent.ConcurrentBag<(long index, T1 Value)>();
            System.Threading.Tasks.Parallel.ForEach(
                list,
                (o, state, i) =>
                {
                    var res = action(o);

                    if (res != null)
                    {
                        unorderedResult.Add((i, res));
                    }
                });
            var orderedResult = unorderedResult.OrderBy(o => o.index);
            return orderedResult.Select(o => o.Value).ToList();
        }
    }
}
