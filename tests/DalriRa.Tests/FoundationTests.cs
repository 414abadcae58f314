/*
 * Runs the data layer against a real SQLite survey database. The fixture points the phone's
 * storage at a new temporary folder, registers the Android services and opens the database of user
 * "u1". The first tests write projects, zones, surveys, points and their key/value cells through
 * the DAOs, then read them back through ProjectBLL and PointBLL. Each row gets a new GUID, so
 * tests that share the one database do not see each other's rows. The migration tests build
 * old-layout database files with raw SQL, run UpdateManager.Update, then reopen each file to check
 * columns, cell values and the stored DBVersion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.Utils.Droid;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace DalriRa.Tests
{
    // The services that the data jobs reach, registered as the start registers them, over a
    // survey database of user "u1" in the phone's storage.
    public class FoundationFixture
    {
        /// <summary>
        /// xUnit builds this fixture once and shares it with every test in the class. The storage
        /// folder gets a new GUID on each run, so no database is left over from an earlier run.
        /// Storage is set before anything opens a file. InitLoginUser runs before InitDataBase so
        /// that the database opened belongs to "u1".
        /// </summary>
        public FoundationFixture()
        {
            // The "N" format gives 32 hex digits without hyphens, so the name is safe to use as a
            // path part.
            Phone.Storage = Path.Combine(Path.GetTempPath(), "dalrira-found-" + Guid.NewGuid().ToString("N"));
            Forms.Init(new Activity(), null);
            DependencyService.Register<IAppNature, AppNatureForAndroid>();
            DependencyService.Register<IDeviceEnvironment, DeviceEnvironmentForAndroid>();
            DependencyService.Register<IFilePathUtils, FilePathUtils>();
            AppNatureForAndroid.SetObjectContext();
            DataApp.InitLoginUser("u1");
            DataApp.InitDataBase();
        }
    }

    // The project list (job 9), creation by hand (job 10), the finish toggle (job 15), points on
    // the map (jobs 25, 27) and the database migration at start (job 1). Tests that move the
    // phone's storage share the "Phone" collection, so they do not run side by side.
    [Collection("Phone")]
    public class FoundationTests : IClassFixture<FoundationFixture>
    {
        /// <summary>
        /// Builds one key/value row in the zone cell table under the row id mainId, with a fresh id
        /// of its own. The option name is null unless given; in this file only the survey's STATE
        /// cell passes one ("KCZT").
        /// </summary>
        private static CellModelInfoForZone Cell(string mainId, string key, string value, string option = null)
        {
            return new CellModelInfoForZone { Id = Guid.NewGuid().ToString("N"), MainId = mainId, Key = key, FormValue = value, OptionName = option };
        }

        // Writes a project, a zone and its survey the way CreateProjectViewModel.SureHandle does.
        private static (string zoneId, string surveyId) CreateProjectAndZone(string projectName, string zoneName)
        {
            // A project row only holds its id and flag; its name and creation time live in the
            // cell rows written next.
            var project = new ProjectInfo { Id = Guid.NewGuid().ToString("N"), Checked = true };
            ProjectInfoDao.Instance().InsertOrReplace(project);
            // Project cells are keyed by MainId = project.Id. The test below shows that the NAME
            // cell comes back as the zone's UpperProjectName.
            CellModelInfoForProjectDao.Instance().InsertAll(new List<CellModelInfoForProject>
            {
                new CellModelInfoForProject { Id = Guid.NewGuid().ToString("N"), MainId = project.Id, Key = "ID", FormValue = project.Id },
                new CellModelInfoForProject { Id = Guid.NewGuid().ToString("N"), MainId = project.Id, Key = "NAME", FormValue = projectName },
                new CellModelInfoForProject { Id = Guid.NewGuid().ToString("N"), MainId = project.Id, Key = "CREATE_TIME", FormValue = "2026-12-13 10:00:00" },
            });
            // The zone points to its project through ProjectId. Checked is a bool here, while
            // SurveyInfo.Checked below is an int, so the two are set as true and 1.
            var zone = new ZoneInfo { Id = Guid.NewGuid().ToString("N"), Checked = true, ProjectId = project.Id, ProjectType = 1 };
            var survey = new SurveyInfo { Id = Guid.NewGuid().ToString("N"), Checked = 1, ZoneId = zone.Id };
            ZoneInfoDao.Instance().InsertOrReplace(zone);
            // Through these zone cells, NAME comes back as the zone's ProjectName and MOVING_RANGE
            // as its MovingRange.
            CellModelInfoForZoneDao.Instance().InsertAll(new List<CellModelInfoForZone>
            {
                Cell(zone.Id, "ID", zone.Id), Cell(zone.Id, "NAME", zoneName), Cell(zone.Id, "MOVING_RANGE", "500"),
            });
            SurveyInfoDao.Instance().InsertOrReplace(survey);
            // Survey cells go into the same zone cell table, under the survey's id. Their
            // PROJECT_ID holds the zone's id, not the project's, and that is what ties the survey
            // to the zone. STATE "5" and COORD_TYPE "1" come back as SurveyStateValue and
            // SurveyCoordType.
            CellModelInfoForZoneDao.Instance().InsertAll(new List<CellModelInfoForZone>
            {
                Cell(survey.Id, "ID", survey.Id), Cell(survey.Id, "PROJECT_ID", zone.Id), Cell(survey.Id, "STATE", "5", "KCZT"),
                Cell(survey.Id, "COORD_TYPE", "1"),
            });
            // Callers get the zone id, which is the MainId the BLL lists zones by, and the survey
            // id, which points and state updates are keyed by.
            return (zone.Id, survey.Id);
        }

        [Fact]
        public void ProjectAndZoneCreatedThroughTheDaosAreListed()
        {
            var (zoneId, surveyId) = CreateProjectAndZone("工程甲", "一号台区");

            // Single fails if the zone is missing or listed twice. Other tests add zones to the
            // same database, so the lookup is by id, not by position.
            var zone = ProjectBLL.GetInstance().GetALLZoneInfo().Single(z => z.MainId == zoneId);
            Assert.Equal("工程甲", zone.UpperProjectName);
            Assert.Equal("一号台区", zone.ProjectName);
            Assert.Equal("500", zone.MovingRange);
            // The survey is found from the zone through the PROJECT_ID cell; SurveyId shows that
            // join worked.
            Assert.Equal(surveyId, zone.SurveyId);
            Assert.Equal("5", zone.SurveyStateValue);
            Assert.Equal("1", zone.SurveyCoordType);
        }

        [Fact]
        public void ZoneStateTogglesBetweenSurveyingAndFinished()
        {
            var (zoneId, surveyId) = CreateProjectAndZone("工程乙", "二号台区");
            var bll = ProjectBLL.GetInstance();

            // After state "6" the zone can still be surveyed. After "7", which the test name calls
            // finished, SurveyEnable turns false. The zone is read again after each update, so
            // each result comes from the stored state.
            bll.UpdateServeyState(surveyId, "6");
            Assert.True(bll.GetZoneInfoDetailByMainId(zoneId).SurveyEnable);
            bll.UpdateServeyState(surveyId, "7");
            var zone = bll.GetZoneInfoDetailByMainId(zoneId);
            Assert.Equal("7", zone.SurveyStateValue);
            Assert.False(zone.SurveyEnable);
        }

        [Fact]
        public void PointWithItsCellsIsSavedAndDeleted()
        {
            var (_, surveyId) = CreateProjectAndZone("工程丙", "三号台区");
            // RecordState 1 and a rod type are set by hand. The cells below are keyed by MainId =
            // point.Id.
            var point = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = "rod", SurveyId = surveyId, RecordState = 1, Latitude = 28.7, Longitude = 115.9 };
            var cells = new List<CellModelInfoForPoint>
            {
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "ID", FormValue = point.Id },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = "ROD_CODE", FormValue = "Z-1" },
            };
            var bll = PointBLL.GetInstance();

            // The point row and its cells are written in one call. GetPointCodeByMainId then
            // returns the FormValue of the ROD_CODE cell, "Z-1".
            bll.InsertPointInfo(point, cells);
            Assert.Contains(bll.GetPointInfoBySurveyId(surveyId), p => p.Id == point.Id);
            Assert.Equal("Z-1", bll.GetPointCodeByMainId(point.Id));

            // Deletion takes a list of ids. Only the point list is checked afterwards, not the
            // cell rows.
            bll.DeletePointInfoByIds(new List<string> { point.Id });
            Assert.DoesNotContain(bll.GetPointInfoBySurveyId(surveyId), p => p.Id == point.Id);
        }

        // A cell's value set by key list is written as the given text; the text "null" that the
        // callers pass to clear a cell still clears it.
        [Fact]
        public void CellValueUpdatedByColumnIsWrittenAsText()
        {
            // No PointInfo row is made for this id; the cell update only filters on the MainId
            // column.
            string pointId = Guid.NewGuid().ToString("N");
            var cell = new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = pointId, Key = "ROD_CODE", FormValue = "Z-1" };
            var dao = CellModelInfoForPointDao.Instance();
            dao.InsertAll(new List<CellModelInfoForPoint> { cell });

            // The arguments are the column to set, its new value, the column to filter on, the
            // values it may hold, and an extra where clause. The return value counts updated rows:
            // exactly one cell here has that MainId and key ROD_CODE.
            Assert.Equal(1, dao.UpdateAllByColumnValue("FormValue", "Z-2", "MainId", new List<string> { pointId }, "key='ROD_CODE'"));
            Assert.Equal("Z-2", dao.Get(cell.Id).FormValue);
            // The four-letter text "null" is stored as SQL NULL, so FormValue reads back as null
            // and not as the text "null".
            dao.UpdateAllByColumnValue("FormValue", "null", "MainId", new List<string> { pointId }, "key='ROD_CODE'");
            Assert.Null(dao.Get(cell.Id).FormValue);
        }

        // An older database (no DBVersion, no RecordState column) is backed up and brought to the
        // last version once; a later start does not run the steps again.
        [Fact]
        public void OldDatabaseIsMigratedOnce()
        {
            // Each migration test uses its own user name ("old", "old-houses", ...), so its
            // database file sits apart from the fixture's "u1" database.
            var env = DeviceEnvironmentProxy.GetInstance();
            string dbFile = env.GetAppDataBaseFileName("old", DalriRa.App.Constant.DbEnum.Survey);
            using (var conn = new SQLiteConnection(dbFile))
            {
                // This is the old table layout: no RecordState column, and no T_DataBaseConfigInfo
                // table at all. The parent is kept only in a PARENT point cell, here "p0".
                conn.Execute("CREATE TABLE T_PointInfo (Id varchar primary key, Code integer, Type varchar, SurveyId varchar, Parent varchar)");
                conn.Execute("INSERT INTO T_PointInfo (Id, Code, Type, SurveyId) VALUES ('p1', 1, 'rod', 's1')");
                conn.CreateTable<CellModelInfoForPoint>();
                conn.Insert(new CellModelInfoForPoint { Id = "c1", MainId = "p1", Key = "PARENT", FormValue = "p0" });
            }

            // Update returns true only when every pending step succeeded; the failing-step test
            // below shows false.
            Assert.True(new UpdateManager().Update());
            using (var conn = new SQLiteConnection(dbFile))
            {
                var point = conn.Query<PointInfo>("select * from T_PointInfo where Id='p1'").Single();
                // The added RecordState column holds 1 for an existing point, and Parent now holds
                // "p0", copied from the PARENT cell. The stored DBVersion "8" is the last step.
                Assert.Equal(1, point.RecordState);
                Assert.Equal("p0", point.Parent);
                Assert.Equal("8", conn.ExecuteScalar<string>("select ConfigValue from T_DataBaseConfigInfo where ConfigKey='DBVersion'"));
                // Parent is changed after migrating. If the second Update ran the copy step again,
                // Parent would go back to "p0", and the check below would fail.
                conn.Execute("UPDATE T_PointInfo SET Parent='p2' WHERE Id='p1'");
            }
            // Exactly one backup matching update_*.db3 is in the database's folder after the first
            // Update.
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(dbFile), "update_*.db3"));

            // The second start returns true as well, with no steps left to run.
            Assert.True(new UpdateManager().Update());
            using (var conn = new SQLiteConnection(dbFile))
            {
                Assert.Equal("p2", conn.ExecuteScalar<string>("select Parent from T_PointInfo where Id='p1'"));
            }
        }

        // On an older database the step that copies a house's line state onto the loop ending at
        // it leaves alone a loop whose house has no line state.
        [Fact]
        public void MigrationKeepsTheLineStateOfALoopToAHouseWithoutOne()
        {
            var env = DeviceEnvironmentProxy.GetInstance();
            string dbFile = env.GetAppDataBaseFileName("old-houses", DalriRa.App.Constant.DbEnum.Survey);
            using (var conn = new SQLiteConnection(dbFile))
            {
                conn.Execute("CREATE TABLE T_PointInfo (Id varchar primary key, Code integer, Type varchar, SurveyId varchar, Parent varchar)");
                // Two houses are made, but only h1 gets a LINE_STATE cell (value "1").
                conn.Execute("INSERT INTO T_PointInfo (Id, Code, Type, SurveyId) VALUES ('h1', 1, 'house', 's1'), ('h2', 2, 'house', 's1')");
                conn.CreateTable<CellModelInfoForPoint>();
                conn.Insert(new CellModelInfoForPoint { Id = "c1", MainId = "h1", Key = "LINE_STATE", FormValue = "1" });
                conn.CreateTable<CellModelInfoForSegment>();
                // Segment sg1 ends at h1 and sg2 ends at h2, through their END_ID cells, and both
                // start with LINE_STATE "3".
                conn.InsertAll(new List<CellModelInfoForSegment>
                {
                    new CellModelInfoForSegment { Id = "l1", MainId = "sg1", Key = "END_ID", FormValue = "h1" },
                    new CellModelInfoForSegment { Id = "l2", MainId = "sg1", Key = "LINE_STATE", FormValue = "3" },
                    new CellModelInfoForSegment { Id = "l3", MainId = "sg2", Key = "END_ID", FormValue = "h2" },
                    new CellModelInfoForSegment { Id = "l4", MainId = "sg2", Key = "LINE_STATE", FormValue = "3" },
                });
            }

            Assert.True(new UpdateManager().Update());
            using (var conn = new SQLiteConnection(dbFile))
            {
                // l2 takes "1" from h1. l4 keeps "3" because h2 has no line state to copy.
                Assert.Equal("1", conn.ExecuteScalar<string>("select FormValue from T_CellModelInfoForSegment where Id='l2'"));
                Assert.Equal("3", conn.ExecuteScalar<string>("select FormValue from T_CellModelInfoForSegment where Id='l4'"));
            }
        }

        // A step that fails on an older database (here step 3, on a cable point whose parent point
        // is missing) is reported as failed, and the stored version stays before it.
        [Fact]
        public void MigrationStepThatFailsIsNotRecordedAsDone()
        {
            var env = DeviceEnvironmentProxy.GetInstance();
            string dbFile = env.GetAppDataBaseFileName("old-cables", DalriRa.App.Constant.DbEnum.Survey);
            try
            {
                using (var conn = new SQLiteConnection(dbFile))
                {
                    conn.Execute("CREATE TABLE T_PointInfo (Id varchar primary key, Code integer, Type varchar, SurveyId varchar, Parent varchar)");
                    // One cable point, k1, whose PARENT cell names "gone", a point that is not in
                    // the table.
                    conn.Execute("INSERT INTO T_PointInfo (Id, Code, Type, SurveyId) VALUES ('k1', 1, 'cable', 's1')");
                    conn.CreateTable<CellModelInfoForPoint>();
                    conn.InsertAll(new List<CellModelInfoForPoint>
                    {
                        new CellModelInfoForPoint { Id = "c1", MainId = "k1", Key = "ID", FormValue = "k1" },
                        new CellModelInfoForPoint { Id = "c2", MainId = "k1", Key = "PARENT", FormValue = "gone" },
                        new CellModelInfoForPoint { Id = "c3", MainId = "k1", Key = "PASSAGE_STATE", FormValue = "1" },
                    });
                }

                // Update reports false. DBVersion "2" shows that the steps before step 3 were
                // recorded, and step 3 was not.
                Assert.False(new UpdateManager().Update());
                using (var conn = new SQLiteConnection(dbFile))
                {
                    Assert.Equal("2", conn.ExecuteScalar<string>("select ConfigValue from T_DataBaseConfigInfo where ConfigKey='DBVersion'"));
                }
            }
            finally
            {
                // The file would fail again at every later update, so it goes with its folder.
                Directory.Delete(Path.GetDirectoryName(dbFile), true);
            }
        }

        // On a database before step 8, only the state keys of a reformed point or segment that
        // hold 1 become 2; its other state keys keep their values.
        [Fact]
        public void MigrationTurnsOnlyTheStatesOneOfReformedPointsAndSegmentsToTwo()
        {
            var env = DeviceEnvironmentProxy.GetInstance();
            string dbFile = env.GetAppDataBaseFileName("old-reformed", DalriRa.App.Constant.DbEnum.Survey);
            using (var conn = new SQLiteConnection(dbFile))
            {
                // A config row with DBVersion "7" makes Update run only step 8. The tables are
                // built from the current model classes, so the earlier layout steps have nothing
                // to do.
                conn.CreateTable<DataBaseConfigInfo>();
                conn.Insert(new DataBaseConfigInfo { ConfigKey = "DBVersion", ConfigValue = "7" });
                conn.CreateTable<PointInfo>();
                // ReformFlag 1 marks the point, and the segment below, as reformed; step 8 only
                // touches state keys of reformed rows.
                conn.Insert(new PointInfo { Id = "r1", Code = 1, Type = "rod", SurveyId = "s1", ReformFlag = 1 });
                conn.CreateTable<CellModelInfoForPoint>();
                conn.InsertAll(new List<CellModelInfoForPoint>
                {
                    new CellModelInfoForPoint { Id = "c1", MainId = "r1", Key = "ROD_STATE", FormValue = "1" },
                    new CellModelInfoForPoint { Id = "c2", MainId = "r1", Key = "ELECTRIC_STATE", FormValue = "3" },
                });
                conn.CreateTable<Segment>();
                conn.Insert(new Segment { Id = "sg1", SurveyId = "s1", Type = "passage", ReformFlag = 1 });
                conn.CreateTable<CellModelInfoForSegment>();
                conn.InsertAll(new List<CellModelInfoForSegment>
                {
                    new CellModelInfoForSegment { Id = "l1", MainId = "sg1", Key = "PASSAGE_STATE", FormValue = "1" },
                    new CellModelInfoForSegment { Id = "l2", MainId = "sg1", Key = "LINE_STATE", FormValue = "3" },
                });
            }

            Assert.True(new UpdateManager().Update());
            using (var conn = new SQLiteConnection(dbFile))
            {
                // ROD_STATE and PASSAGE_STATE held "1" and become "2". ELECTRIC_STATE and
                // LINE_STATE held "3" and keep it, so only the value 1 is mapped.
                Assert.Equal("2", conn.ExecuteScalar<string>("select FormValue from T_CellModelInfoForPoint where Id='c1'"));
                Assert.Equal("3", conn.ExecuteScalar<string>("select FormValue from T_CellModelInfoForPoint where Id='c2'"));
                Assert.Equal("2", conn.ExecuteScalar<string>("select FormValue from T_CellModelInfoForSegment where Id='l1'"));
                Assert.Equal("3", conn.ExecuteScalar<string>("select FormValue from T_CellModelInfoForSegment where Id='l2'"));
            }
        }
    }
}
