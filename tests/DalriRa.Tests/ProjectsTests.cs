/*
 * Tests that drive the project list's import, export and share jobs through the launcher's text
 * commands ("tap", "file", "share", "scan", "answer"), while BLL and DAO calls seed zones, points
 * and lines straight into the database. Zone reads a row from the top ProjectListPage's view
 * model, and Survey and the other seeding steps refresh that list on the phone thread so later
 * taps see the new state. Share waits for the "(share)" line a package produces and returns its
 * file path; tests then open the zip and check surveyData.json or the attachments. xUnit builds a
 * fresh instance per test, and each one ends with Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using Device;
using Xamarin.Forms;
using Xunit;

namespace DalriRa.Tests
{
    // The project list's import, export and share jobs (11, 13, 14, 15, 17, 18), tried as a user would
    // through the launcher, against the server stand-in (account "test" / "test123").
    [Collection("Phone")]
    public class ProjectsTests : IDisposable
    {
        /// <summary>
        /// Runs after every test, since xUnit disposes the per-test instance.
        /// </summary>
        public void Dispose() => PagesTests.AsNewProcess();

        /// <summary>The zone's row as the project list shows it.</summary>
        static ZoneInfoDetailExt Zone(Launcher launcher, string name) =>
            ((ProjectListPage)launcher.TopPage).viewModel.zoneInfoList.Single(z => z.ProjectName == name);

        /// <summary>
        /// The zone in survey (state 6) with a pole and its remark, as the survey map leaves it (the role check
        /// keeps the test account off the map); the list is shown again.
        /// </summary>
        static void Survey(Launcher launcher, string zone)
        {
            var surveyId = Zone(launcher, zone).SurveyId;
            // Writes state "6" straight into the database; the list only shows it after the
            // refresh at the end.
            ProjectBLL.GetInstance().UpdateServeyState(surveyId, "6");
            var point = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = "rod", SurveyId = surveyId, RecordState = 1, Latitude = 28.7, Longitude = 115.9 };
            // The cells carry the point's ID, code Z-1 and remark;
            // SharedAttachmentsHoldTheRemarkAndTheReport expects that code and remark in the
            // shared files.
            PointBLL.GetInstance().InsertPointInfo(point, new List<CellModelInfoForPoint>
            {
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "ID", FormValue = point.Id },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "ROD_CODE", FormValue = "Z-1" },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "REMARKS", FormValue = "杆基松动" },
            });
            // Reloads the list so the row's SurveyState, which TapState puts in its tap target,
            // matches the database and not the old value.
            Phone.Run(() => ((ProjectListPage)launcher.TopPage).viewModel.OnFilterChanged());
        }

        /// <summary>
        /// Maps a state key to its display name through the "KCZT" option list of the survey
        /// metadata, so assertions match the screen's wording.
        /// </summary>
        static string State(string value) => DalriRa.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByKey(value, "surveyMeta", "KCZT");

        /// <summary>Taps the state button in the zone's row, which toggles the state 6 ↔ 7.</summary>
        static string TapState(Launcher launcher, string zone) =>
            launcher.Run("tap " + zone + " / " + Zone(launcher, zone).SurveyState);

        /// <summary>Shares the finished zone from the page that 分享工程 or 分享附件 opens; returns the shared file.</summary>
        static string Share(Launcher launcher, string button, string zone)
        {
            // Drains earlier output first, so a "(share)" line from a previous share cannot be
            // matched.
            launcher.TakeShown();
            PagesTests.TapLater(launcher, button);
            launcher.Run("tap " + zone + " / (image)");
            var shown = launcher.Run("tap 确定").Split('\n').ToList();
            string shared = null;
            // Polls up to 100 times, 100 ms apart (about 10 s), adding newly shown lines until one
            // starts with "(share)"; the sleep sits in the iterator, so a line found at once costs
            // no wait.
            for (int i = 0; i < 100 && (shared = shown.FirstOrDefault(s => s.StartsWith("(share)"))) == null; i++, System.Threading.Thread.Sleep(100))
                shown.AddRange(launcher.TakeShown());
            // On failure the message holds every line collected, to show what appeared instead.
            Assert.True(shared != null, string.Join("\n", shown));
            launcher.WaitIdle();
            // The path follows the first ": ", so "(share) 分享工程: /a/b.zip" yields "/a/b.zip".
            return shared.Substring(shared.IndexOf(": ") + 2);
        }

        [Fact]
        public void ExportedTemplateFilledInCreatesTheZone()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.TapLater(launcher, "+");
            // Single also asserts that exactly one share line with this title appeared.
            var shared = launcher.Run("tap 导出模板").Split('\n').Single(s => s.StartsWith("(share) 分享批量创建工程模板"));

            var filled = Path.Combine(TestServer.Temp("xls"), "填好的模板.xls");
            using (var template = File.OpenRead(shared.Substring(shared.IndexOf(": ") + 2)))
            {
                // HSSFWorkbook reads and writes the legacy .xls format, matching the file name
                // written below.
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook(template);
                // Row index 1 is the first row below the template's row 0.
                var row = book.GetSheetAt(0).CreateRow(1);
                // Eight columns in template order; empty strings become empty cells.
                var values = new[] { "工程M", "台区M", "第一批", "", "10kV", "300", "2027/1/31", "" };
                for (int c = 0; c < values.Length; c++) row.CreateCell(c).SetCellValue(values[c]);
                using (var f = File.Create(filled)) book.Write(f);
            }
            // Hands the filled workbook to the launcher before 批量创建 asks for a file.
            launcher.Run("file " + filled);
            PagesTests.TapLater(launcher, "+");
            PagesTests.TapLater(launcher, "批量创建");
            launcher.Run("tap 确定");
            // WaitFor returns false if the text never shows; the screen dump becomes the failure
            // message.
            Assert.True(launcher.WaitFor("台区M"), launcher.Screen());
        }

        // A notice such as 批量创建 shows, closed by a tap on the dimmed screen around it: the caller's wait ends
        // with "no", and a later notice shows again.
        [Fact]
        public void NoticeClosedByTappingOutsideAnswersNo()
        {
            var launcher = PagesTests.LoggedIn();
            // The task is read after Phone.Run returns, so it is the one the prompt created.
            Task<bool> Notice(string message)
            {
                Task<bool> answer = null;
                Android.App.Phone.Run(() => answer = DalriRa.App.UIControlViews.NotifyAndConfirmPrompt.GetInstance().InitCustomPicker(message));
                return answer;
            }
            // Single throws unless exactly one prompt with exactly one backdrop gesture view is in
            // the page's element tree.
            void TapOutside() => Android.App.Phone.Run(() => DalriRa.App.Gestures.GestureHandler.Tap(MapTestsBase.Tree(launcher.TopPage)
                .OfType<DalriRa.App.UIControlViews.PromptBoxRelativeLayout>().Single().Children.OfType<DalriRa.App.UIControlViews.ViewGestures>().Single()));

            var first = Notice("请选择填写好的批量创建模板");
            TapOutside();
            // Wait returns false if the task is still pending after 5 s.
            Assert.True(first.Wait(5000));
            Assert.False(first.Result);

            var second = Notice("请选择填写好的批量创建模板");
            // A second prompt opened after the first was closed must stay pending until its own
            // outside tap.
            Assert.False(second.IsCompleted);
            TapOutside();
            Assert.True(second.Wait(5000));
        }

        [Fact]
        public void ZoneIsFinishedAndReopened()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程F", "台区F");
            // Survey leaves the zone in state 6, the starting point of the toggle.
            Survey(launcher, "台区F");

            // TapState reads the row's current state before each tap: the first tap goes 6 to 7,
            // the second back to 6.
            Assert.Contains("台区F | [" + State("7") + "]", TapState(launcher, "台区F"));
            Assert.Contains("台区F | [" + State("6") + "]", TapState(launcher, "台区F"));
        }

        [Fact]
        public void SharedSurveyDataIsImportedAgain()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程P", "台区P");
            Survey(launcher, "台区P");
            // Moves the zone to state 7 so it appears on the share page.
            TapState(launcher, "台区P");

            // the package is shared back into the app (the app brings its project list to the top)
            launcher.Run("share " + Share(launcher, "分享工程", "台区P"));
            launcher.Run("tap 确定");
            // The imported zone's name clashes with the existing one, so the app renames it and
            // says so.
            Assert.True(launcher.WaitFor("导入的工程已存在，已自动顺延工程名称"), launcher.Screen());
            launcher.Run("answer 确定");
            // The renamed copy carries the （1） suffix.
            Assert.True(launcher.WaitFor("台区P（1）"), launcher.Screen());
            var screen = launcher.Screen();
            Assert.Contains("台区P | [", screen);
            // Checks the imported copy through its own SurveyId, so the original's points cannot
            // satisfy the check.
            Assert.True(ProjectBLL.GetInstance().IsExistPointBySurveyId(Zone(launcher, "台区P（1）").SurveyId), screen);
        }

        [Fact]
        public void PoleWithASwitchButNoSwitchModelIsShared()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程K", "台区K");
            var surveyId = Zone(launcher, "台区K").SurveyId;
            // Seeded by hand instead of through Survey, because this pole needs switchgear cells
            // and no remark.
            ProjectBLL.GetInstance().UpdateServeyState(surveyId, "6");
            var point = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = "rod", SurveyId = surveyId, RecordState = 1, Latitude = 28.7, Longitude = 115.9 };
            PointBLL.GetInstance().InsertPointInfo(point, new List<CellModelInfoForPoint>
            {
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "ID", FormValue = point.Id },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "ROD_CODE", FormValue = "Z-1" },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "LONGITUDE_BD09", FormValue = "115.9" },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "LATITUDE_BD09", FormValue = "28.7" },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "SWITCHGEAR_TYPE", FormValue = "1" },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "SWITCHGEAR_STATE", FormValue = "1" },
            });
            // Same list refresh as in Survey, needed before TapState reads the row.
            Phone.Run(() => ((ProjectListPage)launcher.TopPage).viewModel.OnFilterChanged());
            TapState(launcher, "台区K");

            // the switch's model was left unset: the package is still made and holds the pole
            using var zip = System.IO.Compression.ZipFile.OpenRead(Share(launcher, "分享工程", "台区K"));
            // Spaces are stripped so the check does not depend on the JSON's formatting; the
            // export is expected to mark the pole as having a switchgear.
            using (var data = new StreamReader(zip.GetEntry("surveyData.json").Open()))
                Assert.Contains("\"HAS_SWITCHGEAR\":\"true\"", data.ReadToEnd().Replace(" ", ""));
        }

        // A zone whose survey keeps BD-09 coordinates (coordinate type 0): its points carry no GCJ-02 pair, and
        // the package is still made and holds the pole.
        [Fact]
        public void ZoneWithBaiduCoordinatesIsShared()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程B", "台区B");
            var surveyId = Zone(launcher, "台区B").SurveyId;
            // Single throws unless the survey has exactly one COORD_TYPE cell; it is set to "0"
            // before Survey inserts the pole.
            var coordType = CellModelForSurveyDao.Instance().GetAllSurveyInfoList().Single(c => c.MainId == surveyId && c.Key == "COORD_TYPE");
            coordType.FormValue = "0";
            CellModelInfoForZoneDao.Instance().Update(coordType);
            Survey(launcher, "台区B");
            TapState(launcher, "台区B");

            using var zip = System.IO.Compression.ZipFile.OpenRead(Share(launcher, "分享工程", "台区B"));
            using (var data = new StreamReader(zip.GetEntry("surveyData.json").Open()))
                Assert.Contains("\"ROD_CODE\":\"Z-1\"", data.ReadToEnd().Replace(" ", ""));
        }

        // A wall-laying point (type 8) hung from a crossarm (type 6) by a line: the package holds the point and the line.
        [Fact]
        public void WallLayingPointAndItsLineAreShared()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程L", "台区L");
            var surveyId = Zone(launcher, "台区L").SurveyId;
            // State 6, as Survey sets it, so TapState can finish the zone afterwards.
            ProjectBLL.GetInstance().UpdateServeyState(surveyId, "6");
            // The longitude string goes both into the point's Longitude and its LONGITUDE_BD09
            // cell, so the two always agree.
            string Point(string type, string longitude)
            {
                var point = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = type, SurveyId = surveyId, RecordState = 1, Latitude = 28.7, Longitude = double.Parse(longitude) };
                PointBLL.GetInstance().InsertPointInfo(point, new[] { ("ID", point.Id), ("CROSSARM_CODE", "H-1"), ("LONGITUDE_BD09", longitude), ("LATITUDE_BD09", "28.7") }
                    .Select(c => new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = c.Item1, FormValue = c.Item2 }).ToList());
                return point.Id;
            }
            var crossarm = Point("crossarm", "115.9");
            // 0.0001 degrees of longitude east of the crossarm, at the same latitude.
            var laying = Point("laying", "115.9001");
            var line = new Segment { Id = Guid.NewGuid().ToString("N"), SurveyId = surveyId, Type = "loop", RecordState = 1 };
            // The segment's cells join crossarm (type 6) to laying point (type 8); LINE_MODEL is
            // left empty.
            SegmentDao.Instance().SaveSegmentInfoAndDetail(new List<Segment> { line },
                new[] { ("SUREY_ID", surveyId), ("START_ID", crossarm), ("START_TYPE", "6"), ("END_ID", laying), ("END_TYPE", "8"), ("LINE_MODEL", "") }
                    .Select(c => new CellModelInfoForSegment { Id = Guid.NewGuid().ToString("N"), MainId = line.Id, Key = c.Item1, FormValue = c.Item2 }).ToList());
            Phone.Run(() => ((ProjectListPage)launcher.TopPage).viewModel.OnFilterChanged());
            TapState(launcher, "台区L");

            using var zip = System.IO.Compression.ZipFile.OpenRead(Share(launcher, "分享工程", "台区L"));
            using (var data = new StreamReader(zip.GetEntry("surveyData.json").Open()))
            {
                var json = data.ReadToEnd().Replace(" ", "");
                // Both the laying point and the line must show up as BO_ID values.
                Assert.Contains("\"BO_ID\":\"" + laying + "\"", json);
                Assert.Contains("\"BO_ID\":\"" + line.Id + "\"", json);
            }
        }

        [Fact]
        public void SharedAttachmentsHoldTheRemarkAndTheReport()
        {
            var launcher = PagesTests.LoggedIn();
            PagesTests.CreateZone(launcher, "工程R", "台区R");
            Survey(launcher, "台区R");
            TapState(launcher, "台区R");

            // 分享附件 shares the attachment package instead of the survey data.
            using var zip = System.IO.Compression.ZipFile.OpenRead(Share(launcher, "分享附件", "台区R"));
            // The entry path is built from the zone name, 新建, the 桩位 folder and the pole's code
            // Z-1; GetEntry returns null if it is absent, so Open then throws.
            using (var remark = new StreamReader(zip.GetEntry("台区R/新建/桩位/Z-1备注.txt").Open()))
                Assert.Equal("杆基松动", remark.ReadToEnd());
            // The Word report's extracted text must also hold the remark.
            Assert.Contains("杆基松动", new NPOI.XWPF.Extractor.XWPFWordExtractor(new NPOI.XWPF.UserModel.XWPFDocument(zip.GetEntry("台区R（新建）.docx").Open())).Text);
        }

        [Fact]
        public void ZoneIsImportedFromAQrCode()
        {
            var launcher = PagesTests.LoggedIn();
            // a /listDetail reply as the QR code carries it: gzip, then base64
            var reply = "{'data':[{'form':[{'key':'ID','formValue':'qp'},{'key':'NAME','formValue':'扫码工程'}],'zoneList':[{'form':[{'key':'ID','formValue':'qz'},"
                + "{'key':'NAME','formValue':'扫码台区'},{'key':'PROJECT_ID','formValue':'qp'}],'survey':{'object':[{'key':'ID','formValue':'qs'},"
                + "{'key':'STATE','formValue':'5','optionName':'KCZT'}]},'markerInfos':[]}]}]}";
            var gzipped = new MemoryStream();
            // Disposing the GZipStream writes the gzip trailer and closes the MemoryStream;
            // ToArray still works on a closed MemoryStream.
            using (var gzip = new System.IO.Compression.GZipStream(gzipped, System.IO.Compression.CompressionMode.Compress))
                gzip.Write(System.Text.Encoding.UTF8.GetBytes(reply));

            PagesTests.TapLater(launcher, "扫一扫");
            launcher.Run("scan " + Convert.ToBase64String(gzipped.ToArray()));
            // The prompt names the zone read from the code.
            Assert.True(launcher.WaitFor("是否获取扫码台区工程"), launcher.Screen());
            launcher.Run("answer 确定");
            Assert.True(launcher.WaitFor("扫码台区"), launcher.Screen());
            // The project heads its zone in the list.
            Assert.Contains("# 扫码工程", launcher.Screen());
        }

        [Fact]
        public void QrCodeHoldingNoZoneIsAskedAboutWithoutACrash()
        {
            var launcher = PagesTests.LoggedIn();
            // a /listDetail reply without zones, gzipped and base64 encoded as the QR code carries it
            var gzipped = new MemoryStream();
            using (var gzip = new System.IO.Compression.GZipStream(gzipped, System.IO.Compression.CompressionMode.Compress))
                gzip.Write(System.Text.Encoding.UTF8.GetBytes("{'data':[]}"));

            PagesTests.TapLater(launcher, "扫一扫");
            // The scan's own output is kept for the crash check below.
            var shown = launcher.Run("scan " + Convert.ToBase64String(gzipped.ToArray()));
            Assert.True(launcher.WaitFor("是否获取工程"), launcher.Screen());
            // Both the scan's output and anything shown since must be free of a crash line.
            Assert.DoesNotContain("(crash)", shown + string.Join("\n", launcher.TakeShown()));
            launcher.Run("answer 取消");
            // After 取消 the project list, with its 分享工程 button, is back.
            Assert.True(launcher.WaitFor("[分享工程]"), launcher.Screen());
        }
    }
}
