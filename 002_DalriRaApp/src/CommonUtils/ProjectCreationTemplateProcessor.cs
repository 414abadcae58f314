/*
 * Imports a spreadsheet of project and zone rows into the local database as project, zone and
 * survey records. ProcessXls takes either a stream, which is first saved to a cache file, or a
 * file path. It checks that sheet row 1 holds the expected header texts, then reads the rows again
 * with a header, turning the batch, year, voltage, moving range and deadline cells into metadata
 * keys or defaults as they are read. HandleData then validates and stores each row: it reuses a
 * stored project with the same name or creates one, refuses a zone name already under that
 * project, and inserts a zone and a survey, each with its key/value cell rows. The caller gets
 * back the sheet row numbers that failed, or null when nothing could be read.
 */
using DalriRa.App.Constant;

using DalriRa.App.Log;

using DalriRa.App.Models;

using DalriRa.App.ViewModels;

using Ganss.Excel;

using Newtonsoft.Json;

using NPOI.SS.UserModel;

using System;

using System.Collections.Generic;

using System.Globalization;

using System.IO;

using System.Linq;



using System.Text.RegularExpressions;

using System.Threading.Tasks;



namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// Static helpers with no per-import state; each call works only on its arguments, the cache
    /// folder and the database.
    /// </summary>
    public class ProjectCreationTemplateProcessor
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ProjectCreationTemplateProcessor));

        /// <summary>
        /// Remarks longer than this are cut to their first 200 characters in the REMARKS zone row;
        /// a 250-character remark keeps characters 0 to 199.
        /// </summary>
        private const int MAX_REMARKS_LENGTH = 200;

        /// <summary>
        /// Accepts only year/month/day text separated by slashes. The regex fixes the shape: a
        /// four-digit year and a one- or two-digit month and day. ParseExact with the invariant
        /// culture then checks that the date exists, so a month of 13, or day 31 in a 30-day month,
        /// passes the regex but fails every format and returns false.
        /// </summary>
        private static bool IsDataFormat(string userInput)
        {
            string pattern = "^[0-9]{4}/[0-9]{1,2}/[0-9]{1,2}$";
            Regex reg = new Regex(pattern);

            // Callers pass only non-null strings here, because HandleForcastTime's type test
            // filters out null first.
            if (!reg.IsMatch(userInput))
            {
                return false;
            }

            try
            {
                // Succeeds as soon as one of the four month/day digit widths parses; the regex has
                // already limited each part to these widths.
                if (validateDateTime(userInput, "yyyy/M/d") ||
                    validateDateTime(userInput, "yyyy/M/dd") ||
                    validateDateTime(userInput, "yyyy/MM/d") ||
                    validateDateTime(userInput, "yyyy/MM/dd"))
                {
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Reports only whether ParseExact accepts the text in the given format; the parsed value
        /// is discarded and any parse exception becomes false.
        /// </summary>
        private static bool validateDateTime(string date, string format)
        {
            try
            {
                DateTime.ParseExact(date, format, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Only swaps the separators, so digit widths are kept: an unpadded month or day stays
        /// unpadded, unlike the zero-padded yyyy-MM-dd fallback in HandleForcastTime.
        /// </summary>
        private static string FixDateFormat(string userInput)
        {
            return userInput.Replace("/", "-");
        }

        /// <summary>
        /// Maps a batch cell to the Key of the metadata entry whose Value equals the cell. An
        /// unknown or blank cell falls back to the first entry's Key, so the list needs at least
        /// one entry. Matching uses Equals on the cell object, so a cell whose value has a
        /// different type than Value does not match.
        /// </summary>
        private static string HandleBatch(List<PullDownListEntity> batches, object val)
        {
            PullDownListEntity target = batches.Find((obj) => obj.Value.Equals(val));
            if (target == null)
            {
                return batches[0].Key;
            }

            return target.Key;
        }

        /// <summary>
        /// Same lookup for the year. When the cell matches nothing, the entry whose Value is the
        /// current year as text is used instead, and null is returned if the list has no such entry
        /// either.
        /// </summary>
        private static object HandleYear(List<PullDownListEntity> years, object val)
        {
            PullDownListEntity target = years.Find((item) => item.Value.Equals(val));
            if (target != null)
            {
                return target.Key;
            }

            return years.Find((item) => item.Value == DateTime.Now.Year.ToString())?.Key;
        }

        /// <summary>
        /// A slash-separated valid date becomes the same text with dashes; anything else, including
        /// null or a non-text cell, becomes today's date as yyyy-MM-dd.
        /// </summary>
        private static object HandleForcastTime(object val)
        {
            if (!(val is string))
            {
                return DateTime.Now.ToString("yyyy-MM-dd");
            }

            string forcastTime = val as string;
            if (!IsDataFormat(forcastTime))
            {
                return DateTime.Now.ToString("yyyy-MM-dd");
            }

            return FixDateFormat(forcastTime);
        }

        /// <summary>
        /// Same lookup and fallback as HandleBatch, against the voltage metadata; the fallback also
        /// needs a non-empty list.
        /// </summary>
        private static object HandleVoltage(List<PullDownListEntity> voltages, object val)
        {
            PullDownListEntity target = voltages.Find((obj) => obj.Value.Equals(val));
            if (target == null)
            {
                return voltages[0].Key;
            }

            return target.Key;
        }

        /// <summary>
        /// A moving range is valid only as text holding a whole number from 1 to 999999999; null, a
        /// non-text cell, empty text, "1.5" and "0" all fail.
        /// </summary>
        private static bool IsMovingRangeLegit(object val)
        {
            if (val == null)
            {
                return false;
            }

            if (!(val is string))
            {
                return false;
            }

            string movingRangeStr = val as string;

            if (string.IsNullOrEmpty(movingRangeStr))
            {
                return false;
            }

            int value;
            if (!int.TryParse(movingRangeStr, out value))
            {
                return false;
            }

            int max = 999999999;
            if ((value < 1) || (value > max))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Keeps a valid value as the original string and otherwise substitutes the int 1000, so
        /// the mapped value is either a string or an int.
        /// </summary>
        private static object HandleMovingRange(object val)
        {
            if (IsMovingRangeLegit(val))
            {
                return val;
            }

            return 1000;
        }

        #region Verify Xls file
        /// <summary>
        /// Reads the whole sheet without a header row, so the first sheet row comes back as an
        /// ordinary record, then checks that record against the expected header texts; an empty
        /// sheet returns false.
        /// </summary>
        private static bool Verify(string fullPath)
        {
            var mapper = new ExcelMapper(fullPath)
            {
                HeaderRow = false,
                SkipBlankCells = false
            };

            // Maps the column at index 8 to Remarks, and its setter also stores the sheet row
            // number into Row as NPOI's zero-based RowIndex plus 1. This is how each record learns
            // its row, which is used here to find the header and later to report failed rows.
            mapper.AddMapping<ProjectCreation>(8, p => p.Remarks).SetPropertyUsing<ProjectCreation>((p, v, c) =>
            {
                p.Row = c.RowIndex + 1;
                return v;
            });

            var result = mapper.Fetch<ProjectCreation>();

            if (result == null || !result.Any())
            {
                return false;
            }

            // With HeaderRow false, the first sheet row is read as data and carries Row 1, so this
            // record holds the header texts.
            var header = result.First((obj) => obj.Row == 1);

            return VerifyHeader(header);
        }

        /// <summary>
        /// Each of the eight header cells must equal its expected text character for character; any
        /// mismatch, such as an extra space or a shifted column, returns false.
        /// </summary>
        private static bool VerifyHeader(ProjectCreation header)
        {
            if (!"项目名称（必填）".Equals(header.ProjectName))
            {
                return false;
            }

            if (!"台区名称（必填）".Equals(header.ZoneName))
            {
                return false;
            }

            if (!"批次".Equals(header.Batch))
            {
                return false;
            }

            if (!"年份".Equals(header.Year))
            {
                return false;
            }

            if (!"电压等级".Equals(header.Voltage))
            {
                return false;
            }

            if (!"勘察桩位移动范围(m)".Equals(header.MovingRange))
            {
                return false;
            }

            if (!"截止日期".Equals(header.ForcastTime))
            {
                return false;
            }

            if (!"备注".Equals(header.Remarks))
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Parse excel stream
        /// <summary>
        /// Writes the stream to a cache file with a random GUID name and an .xls extension, then
        /// parses that file by path; the stream is read from its current position and is not closed
        /// here.
        /// </summary>
        private static IEnumerable<ProjectCreation> ParseXls(Stream stream)
        {
            var fileName = Guid.NewGuid().ToString("N");
            var fullPath = SaveStreamToFile(stream, fileName + ".xls");

            return ParseXlsFile(fullPath);
        }

        /// <summary>
        /// Returns null when the header check fails or the file is missing, and otherwise the
        /// converted records. The file is opened twice: once by Verify and once here with HeaderRow
        /// true, so the header row is not returned as a record.
        /// </summary>
        private static IEnumerable<ProjectCreation> ParseXlsFile(string fullPath)
        {
            if (!Verify(fullPath))
            {
                return null;
            }

            // The three metadata lists are loaded once per file and captured by the converter
            // below; the same codes reappear as OptionName on the zone's BATCH, YEAR and VOLTAGE
            // rows.
            var batches = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC");
            var years = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            var voltages = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "DYDJ");

            if (File.Exists(fullPath))
            {
                var mapper = new ExcelMapper(fullPath)
                {
                    HeaderRow = true,
                    SkipBlankCells = false
                };

                // Same Remarks mapping as in Verify, so Row is the sheet row number; with the
                // header in row 1, the first data record gets Row 2.
                mapper.AddMapping<ProjectCreation>(8, p => p.Remarks).SetPropertyUsing<ProjectCreation>((p, v, c) =>
                {
                    p.Row = c.RowIndex + 1;
                    return v;
                });

                // The converter receives each cell's column name and raw value. Names and any
                // unlisted column pass through unchanged, while the five coded columns are
                // replaced by metadata keys or defaults before they are stored on the record.
                var projectCreationEntries = mapper.Fetch<ProjectCreation>((colname, val) =>
                {
                    switch (colname)
                    {
                        case "ProjectName":
                            return val;
                        case "ZoneName":
                            return val;
                        case "Batch":
                            return HandleBatch(batches, val);
                        case "Year":
                            return HandleYear(years, val);
                        case "Voltage":
                            return HandleVoltage(voltages, val);
                        case "MovingRange":
                            return HandleMovingRange(val);
                        case "ForcastTime":
                            return HandleForcastTime(val);
                        default:
                            return val;
                    }
                });

                Logger.Logger_Info(JsonConvert.SerializeObject(projectCreationEntries));
                return projectCreationEntries;
            }

            Logger.Logger_Info(fullPath + " not exist");

            return null;
        }

        /// <summary>
        /// Deletes and recreates the TemplateImport folder under the app cache directory on every
        /// call, so earlier imported files are removed and only the new one remains.
        /// </summary>
        private static string SaveStreamToFile(Stream resource, string fileName)
        {
            var dir = Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, "TemplateImport");
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }

            Directory.CreateDirectory(dir);

            var fullPath = Path.Combine(dir, fileName);
            if (File.Exists(fullPath))
            {
                File.Delete(fullPath);
            }

            using (var outStream = new FileStream(fullPath, FileMode.Create, System.IO.FileAccess.Write))
            {
                resource.CopyTo(outStream);
            }

            return fullPath;
        }
        #endregion //Process excel stream

        /// <summary>
        /// Main entrance
        /// </summary>
        /// <param name="input">Excel path string or Stream instance</param>
        /// <returns>failed line list</returns>
        public static async Task<List<int>> ProcessXls(object input)
        {
            // The work runs in a task from Task.Factory.StartNew and reports its result through
            // this TaskCompletionSource. An exception inside the work faults the StartNew task, so
            // the first await rethrows before cts.Task is ever awaited.
            var cts = new TaskCompletionSource<List<int>>();
            await Task.Factory.StartNew(() =>
            {
                var creations = new List<ProjectCreation>();
                // Any non-Stream input is treated as a file path string.
                var stream = input as Stream;
                if (stream != null)
                {
                    var creationsFromXls = ParseXls(stream);
                    if (creationsFromXls != null && creationsFromXls.Any())
                    {
                        creations.AddRange(creationsFromXls);
                    }
                }
                else
                {
                    var fullPath = input as string;
                    var creationsFromXlsFile = ParseXlsFile(fullPath);
                    if (creationsFromXlsFile != null && creationsFromXlsFile.Any())
                    {
                        creations.AddRange(creationsFromXlsFile);
                    }
                }

                // Null means nothing was imported: the header check failed, the file was missing,
                // or the sheet had no data rows.
                if (creations == null || !creations.Any())
                {
                    cts.SetResult(null);
                    return;
                }

                var failedRows = new List<int>();
                // Rows are handled one at a time in sheet order, each stored on its own, so a
                // later row sees the projects and zones earlier rows inserted. Two rows with the
                // same project name share one project, and a second row repeating a zone name
                // under it is reported as duplicated.
                foreach (var create in creations)
                {
                    var err = HandleData(create);

                    // Rows with an empty or invalid project or zone name are skipped without being
                    // reported; of the codes HandleData returns, only ZONE_NAME_DUPLICATED ends up
                    // in the failed list.
                    if ((Error.NO_ERROR != err)
                        && (Error.PROJECT_NAME_INVALID != err)
                        && (Error.ZONE_NAME_INVALID != err))
                    {
                        failedRows.Add(create.Row);
                    }
                }

                cts.TrySetResult(failedRows);
                return;
            });

            return await cts.Task;
        }

        #region Data processing
        /// <summary>
        /// Rejects a name that contains any of nine explicitly listed characters, then any
        /// character the platform reports as invalid in a file name, then emoji. The explicit list
        /// keeps these characters banned on platforms whose invalid-file-name set is smaller.
        /// </summary>
        private static bool ContainsIllegalChar(string input)
        {
            if (input.Contains("\\"))
            {
                return true;
            }

            if (input.Contains("/"))
            {
                return true;
            }

            if (input.Contains(":"))
            {
                return true;
            }

            if (input.Contains("*"))
            {
                return true;
            }

            if (input.Contains("?"))
            {
                return true;
            }

            if (input.Contains("\""))
            {
                return true;
            }

            if (input.Contains("<"))
            {
                return true;
            }

            if (input.Contains(">"))
            {
                return true;
            }

            if (input.Contains("|"))
            {
                return true;
            }

            var c = input.IndexOfAny(Path.GetInvalidFileNameChars());
            if (c > -1)
            {
                return true;
            }

            if (UtilsForViewModels.ContainsEmoji(input))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The project name is checked before the zone name, so a row with both names invalid
        /// reports only PROJECT_NAME_INVALID.
        /// </summary>
        private static Error ValidationDatas(ProjectCreation pc)
        {
            if (string.IsNullOrEmpty(pc.GetProjectName()) || ContainsIllegalChar(pc.GetProjectName()))
            {
                return Error.PROJECT_NAME_INVALID;
            }

            if (string.IsNullOrEmpty(pc.GetZoneName()) || ContainsIllegalChar(pc.GetZoneName()))
            {
                return Error.ZONE_NAME_INVALID;
            }

            return Error.NO_ERROR;
        }

        /// <summary>
        /// Stores one template row and returns NO_ERROR, a validation error, or
        /// ZONE_NAME_DUPLICATED when the zone name already exists under the chosen project.
        /// </summary>
        private static Error HandleData(ProjectCreation pc)
        {
            var ret = ValidationDatas(pc);
            if (Error.NO_ERROR != ret)
            {
                return ret;
            }

            // Names are cut to 30 characters only after validation, so length never rejects a row.
            // The lookup below uses the cut name, so two project names that differ only after
            // character 30 share one project.
            if (pc.GetProjectName().Length > 30)
            {
                pc.ProjectName = pc.GetProjectName().Substring(0, 30);
            }

            if (pc.GetZoneName().Length > 30)
            {
                pc.ZoneName = pc.GetZoneName().Substring(0, 30);
            }

            string projectId;
            // Any stored project cell row whose FormValue equals the name counts as a match, and
            // the first row's MainId is taken as the project id; SkipWhile drops only leading null
            // entries.
            var cellModels = DAL.CellModelInfoForProjectDao.Instance()
                .GetByColumnValue("FormValue", pc.GetProjectName())
                ?.SkipWhile((obj) => obj == null)
                .ToList();

            if (cellModels != null && cellModels.Count > 0)
            {
                projectId = cellModels[0].MainId;
            }
            else
            {
                // A new project gets a fresh id, so the duplicate-zone check below can only fire
                // for a project that already existed.
                projectId = Guid.NewGuid().ToString("N");

                var p = new Models.ProjectInfo()
                {
                    Id = projectId,
                    Checked = true,
                };

                cellModels = CreateCellModelInfoForProject(p, pc);

                DAL.ProjectInfoDao.Instance().InsertOrReplace(p);
                DAL.CellModelInfoForProjectDao.Instance().InsertAll(cellModels);
            }

            var allZoneInfoDetails = BLL.ProjectBLL.GetInstance().GetALLZoneInfo();
            // A duplicate needs an exact zone-name match within the same project; the same zone
            // name under another project is accepted.
            var result = allZoneInfoDetails?.Find((obj) => obj.ProjectName.Equals(pc.GetZoneName()) && obj.UpperProjectId.Equals(projectId));
            if (result != null)
            {
                return Error.ZONE_NAME_DUPLICATED;
            }

            var z = new Models.ZoneInfo()
            {
                Id = Guid.NewGuid().ToString("N"),
                Checked = true,
                ProjectId = projectId,
                ProjectType = 1,
            };

            var zoneInfoDetails = CreateZoneInfoDetail(z, pc);

            var s = new Models.SurveyInfo()
            {
                Id = Guid.NewGuid().ToString("N"),
                Checked = 1,
                ZoneId = z.Id,
            };

            // The survey's project id, name and voltage come from the ZoneInfoDetail built from
            // the zone's cell rows.
            var surveyInfoDetail = CreateSurveyInfoDetail(zoneInfoDetails, s);

            // Inserts the zone record, its cell rows, the survey record and then the survey's cell
            // rows; survey rows go through the zone cell DAO and are told apart by a MainId equal
            // to the survey id.
            DAL.ZoneInfoDao.Instance().InsertOrReplace(z);
            DAL.CellModelInfoForZoneDao.Instance().InsertAll(zoneInfoDetails);
            DAL.SurveyInfoDao.Instance().InsertOrReplace(s);
            DAL.CellModelInfoForZoneDao.Instance().InsertAll(surveyInfoDetail);

            return Error.NO_ERROR;
        }

        /// <summary>
        /// Builds the project's three key/value rows (ID, NAME, CREATE_TIME), each with its own
        /// GUID and with MainId set to the project id. The NAME row is what HandleData's FormValue
        /// lookup finds when a later row uses the same name.
        /// </summary>
        private static List<CellModelInfoForProject> CreateCellModelInfoForProject(ProjectInfo projectInfo, ProjectCreation pc)
        {
            var project = new List<CellModelInfoForProject>();
            project.Add(new CellModelInfoForProject()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "ID",
                FormLabel = "工程ID",
                FormValue = projectInfo.Id,
                MainId = projectInfo.Id
            });

            project.Add(new CellModelInfoForProject()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "NAME",
                FormLabel = "工程名称",
                FormValue = pc.GetProjectName(),
                MainId = projectInfo.Id
            });

            project.Add(new CellModelInfoForProject()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "CREATE_TIME",
                FormLabel = "创建时间",
                FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                MainId = projectInfo.Id
            });

            return project;
        }

        /// <summary>
        /// Builds the zone's key/value rows, each linked to the zone by MainId. Template values go
        /// into NAME, BATCH, YEAR, VOLTAGE, MOVING_RANGE, FORCAST_TIME and REMARKS; the rest hold
        /// the id, a timestamp, null, empty text or a constant. Rows tied to metadata carry as
        /// OptionName the code used to resolve their value.
        /// </summary>
        private static List<CellModelInfoForZone> CreateZoneInfoDetail(ZoneInfo zoneInfo, ProjectCreation pc)
        {
            var zone = new List<CellModelInfoForZone>();
            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "ID",
                FormLabel = "工程ID",
                FormValue = zoneInfo.Id,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "NAME",
                FormLabel = "工程名称",
                FormValue = pc.GetZoneName(),
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "PROVINCE",
                FormLabel = "省级公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "CITY",
                FormLabel = "市级公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "COUNTY",
                FormLabel = "县级公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "COUNTRY",
                FormLabel = "乡镇供电所",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "DESIGNER",
                FormLabel = "设计院公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BATCH",
                FormLabel = "批次",
                FormValue = pc.Batch,
                OptionName = "PC",
                MainId = zoneInfo.Id
            });

            // May be null when HandleYear found neither the cell's year nor the current year.
            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "YEAR",
                FormLabel = "年份",
                FormValue = pc.Year,
                OptionName = "NF",
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "VOLTAGE",
                FormLabel = "电压等级",
                FormValue = pc.Voltage,
                OptionName = "DYDJ",
                MainId = zoneInfo.Id
            });

            // Holds either the original text or the int 1000 from HandleMovingRange.
            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "MOVING_RANGE",
                FormLabel = "勘察范围",
                FormValue = pc.MovingRange,
                MainId = zoneInfo.Id
            });

            // Each imported zone starts with state "1" from the GCZT options.
            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "STATE",
                FormLabel = "工程状态",
                FormValue = "1",
                OptionName = "GCZT",
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "CREATE_TIME",
                FormLabel = "创建时间",
                FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "FORCAST_TIME",
                FormLabel = "截止日期",
                FormValue = pc.ForcastTime,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "FORCAST_INFO",
                FormLabel = "预警信息",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "REMARKS",
                FormLabel = "备注",
                FormValue = null == pc.Remarks || pc.Remarks.Length <= MAX_REMARKS_LENGTH ? pc.Remarks : pc.Remarks?.Substring(0, MAX_REMARKS_LENGTH),
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "DESIGN_FLAG",
                FormLabel = "设计院标识",
                FormValue = "",
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "LOCK_FLAG",
                FormLabel = "锁定标识",
                FormValue = null,
                MainId = zoneInfo.Id
            });

            zone.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "SURVEY_STATE",
                FormLabel = "航测数据上传标识",
                FormValue = "",
                MainId = zoneInfo.Id
            });

            return zone;
        }

        /// <summary>
        /// Builds the survey's key/value rows, each linked to the survey id by MainId. Project id,
        /// name and voltage come from the zone detail, the state starts at "5" from the KCZT
        /// options, and REFORM_FLAG and SYNC_FLAG start at "0".
        /// </summary>
        private static List<CellModelInfoForZone> CreateSurveyInfoDetail(ZoneInfoDetail zoneInfoDetail, Models.SurveyInfo surveyInfo)
        {
            var survey = new List<CellModelInfoForZone>();
            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "ID",
                FormLabel = "勘察信息ID",
                FormValue = surveyInfo.Id,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "PROJECT_ID",
                FormLabel = "工程ID",
                FormValue = zoneInfoDetail.MainId,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "NAME",
                FormLabel = "工程名称",
                FormValue = zoneInfoDetail.ProjectName,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "STATE",
                FormLabel = "勘察状态",
                FormValue = "5",
                OptionName = "KCZT",
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "VOLTAGE",
                FormLabel = "电压等级",
                FormValue = zoneInfoDetail.Voltage,
                OptionName = "DYDJ",
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "COORD_TYPE",
                FormLabel = "坐标系类型",
                FormValue = "1",
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "REFORM_FLAG",
                FormLabel = "改造前标志",
                FormValue = "0",
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "SUREY_TIME",
                FormLabel = "勘察时间",
                FormValue = null,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BACK_OPERATER",
                FormLabel = "退回人",
                FormValue = null,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BACK_TIME",
                FormLabel = "退回时间",
                FormValue = null,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BACK_REASON",
                FormLabel = "退回理由",
                FormValue = null,
                MainId = surveyInfo.Id
            });

            survey.Add(new CellModelInfoForZone()
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "SYNC_FLAG",
                FormLabel = "勘测同步",
                FormValue = "0",
                MainId = surveyInfo.Id
            });

            return survey;
        }
        #endregion //Data processing
    }
}
