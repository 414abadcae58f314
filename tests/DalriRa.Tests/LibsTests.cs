using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DalriRa.App.CommonUtils;
using Ganss.Excel;
using JustEat.HttpClientInterception;
using NmeaParser;
using NmeaParser.Gnss;
using NPOI.XSSF.UserModel;
using Xunit;

namespace DalriRa.Tests
{
    // The outside libraries that compute: request interception, NMEA parsing, Excel mapping.
    public class LibsTests
    {
        private class InnerHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Accepted) { Content = new StringContent("inner") });
            }
        }

        [Fact]
        public async Task BundleAnswersItsRegistrationAndPassesOtherRequestsOn()
        {
            // The app's shipped bundle (no registrations) and one with a registration, as App.xaml.cs loads them.
            string appBundle = Path.GetTempFileName(), bundle = Path.GetTempFileName();
            using (var resource = Assembly.Load("BrataLix").GetManifestResourceStream("BrataLix.my-bundle.json"))
            using (var file = File.Create(appBundle)) resource.CopyTo(file);
            File.WriteAllText(bundle, "{\"items\":[{\"method\":\"POST\",\"uri\":\"http://127.0.0.1:9/login\",\"contentJson\":{\"code\":0}}]}");
            var client = new HttpClientInterceptorOptions().RegisterBundle(appBundle).RegisterBundle(bundle).CreateHttpClient(new InnerHandler());

            var registered = await client.PostAsync("http://127.0.0.1:9/login", new StringContent("{}"));
            Assert.Equal(HttpStatusCode.OK, registered.StatusCode);
            Assert.Equal("{\"code\":0}", await registered.Content.ReadAsStringAsync());
            var other = await client.GetAsync("http://127.0.0.1:9/login");
            Assert.Equal("inner", await other.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task MonitorTakesTheFixFromGgaAndTheErrorsFromGstAndDropsABadChecksum()
        {
            var nmea = "$GPGGA,123519,3000.000,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\r\n" // checksum is 44
                + "$GPGST,172814.0,0.006,0.023,0.020,273.6,0.023,0.020,0.031*6A\r\n"
                + "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\r\n";
            var device = new StreamDevice(new MemoryStream(Encoding.ASCII.GetBytes(nmea)));
            var monitor = new GnssMonitor(device);
            var fix = new TaskCompletionSource<double[]>();
            monitor.LocationChanged += (s, e) => fix.TrySetResult(new[] { monitor.Latitude, monitor.Longitude, monitor.Altitude, monitor.HorizontalError, monitor.VerticalError });
            await device.OpenAsync();

            Assert.Same(fix.Task, await Task.WhenAny(fix.Task, Task.Delay(5000)));
            var v = fix.Task.Result;
            Assert.Equal(48.1173, v[0], 4);
            Assert.Equal(11.516667, v[1], 5);
            Assert.Equal(545.4, v[2], 3);
            Assert.Equal(Math.Sqrt(0.023 * 0.023 + 0.020 * 0.020), v[3], 6);
            Assert.Equal(0.031, v[4], 6);
            await device.CloseAsync();
        }

        [Fact]
        public void ExcelRowsAreReadIntoProjectCreationsByColumnIndex()
        {
            string path = Path.GetTempFileName();
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet();
            var titles = new[] { "项目名称（必填）", "台区名称（必填）", "批次", "年份", "电压等级", "勘察桩位移动范围(m)", "截止日期", "备注" };
            var header = sheet.CreateRow(0);
            for (int i = 0; i < titles.Length; i++) header.CreateCell(i).SetCellValue(titles[i]);
            var row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("工程A");
            row.CreateCell(1).SetCellValue("台区1");
            row.CreateCell(3).SetCellValue(2024);
            using (var file = File.Create(path)) workbook.Write(file);

            var mapper = new ExcelMapper(path) { HeaderRow = true, SkipBlankCells = false };
            mapper.AddMapping<ProjectCreation>(8, p => p.Remarks).SetPropertyUsing<ProjectCreation>((p, v, c) =>
            {
                p.Row = c.RowIndex + 1;
                return v;
            });
            var rows = mapper.Fetch<ProjectCreation>((column, value) => column == "Batch" && value == null ? "PC1" : value).ToList();

            var created = Assert.Single(rows);
            Assert.Equal(("工程A", "台区1", "PC1", "2024", 2), (created.ProjectName, created.ZoneName, created.Batch, created.Year, created.Row));
            Assert.Null(created.Remarks);
            mapper.HeaderRow = false;
            Assert.Equal(titles[7], mapper.Fetch<ProjectCreation>().First(p => p.Row == 1).Remarks);
        }
    }
}
