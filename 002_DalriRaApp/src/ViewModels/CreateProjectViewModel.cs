/*
 * Validates the new-project form and writes a project, a zone and a first survey as rows plus
 * key/value form rows. SureHandle reuses a project whose NAME form value matches, or creates one
 * with three form rows. It rejects a zone name that already exists under that project, then builds
 * the zone's form rows and a survey whose form rows point back to the zone's data. ValidationDatas
 * must pass first and shows a toast naming the first field that fails. OnAppearing resets the
 * remarks and picks a default year each time the page shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using DalriRa.App.Models;
using DalriRa.App.Components;
using DalriRa.App.CommonUtils;
using DalriRa.App.DAL;
using DalriRa.App.BLL;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.IO.Compression;

namespace DalriRa.App.ViewModels
{
    public class CreateProjectViewModel : BaseViewModels
    {

        public SafeCommand CancelCommand => new SafeCommand(FinishHandle);

        public SafeCommand SureCommand => new SafeCommand(SureHandle);

        public CreateProjectPageModel pageModel { set; get; }
        private IProjectBLL projectBLL = ProjectBLL.GetInstance();

        public CreateProjectViewModel()
        {
            pageModel = new CreateProjectPageModel();
        }

        /// <summary>
        /// Runs each time the page appears: clears Remarks so an earlier entry is not carried into
        /// the next project, and fills Year only when it is still unset.
        /// </summary>
        public void OnAppearing()
        {
            pageModel.Remarks = null;
            if (pageModel.Year == null)
            {
                // Year stores the metadata Key, not the displayed year: the "NF" entry whose Value
                // equals the current year's text supplies the Key, which later goes into the
                // zone's YEAR row under the same option name "NF".
                pageModel.Year = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF").Find(item => item.Value == DateTime.Now.Year.ToString()).Key;
            }
        }
        /// <summary>
        /// Returns true if the text holds any of the nine listed characters or any character that
        /// Path.GetInvalidFileNameChars reports for the platform; for example "A/B" and "x?y" both
        /// return true, while "Zone 1" returns false.
        /// </summary>
        public bool ContainsIllegalChar(string input)
        {
            if (input.Contains("\\")) return true;
            if (input.Contains("/")) return true;
            if (input.Contains(":")) return true;
            if (input.Contains("*")) return true;
            if (input.Contains("?")) return true;
            if (input.Contains("\"")) return true;
            if (input.Contains("<")) return true;
            if (input.Contains(">")) return true;
            if (input.Contains("|")) return true;
            if (input.IndexOfAny(Path.GetInvalidFileNameChars()) > -1) return true;

            return false;
        }

        /// <summary>
        /// 新建工程必填项及合法性校验
        /// </summary>
        private bool ValidationDatas()
        {
            // Assigned only by the TryParse below; the range check after the chain runs only when
            // every earlier branch passed, so TryParse has succeeded by then.
            int MoveValue;
            // Checks run in a fixed order and stop at the first failure, so the user sees one
            // toast at a time: project name, zone name, batch, year, voltage, moving range, then
            // deadline.
            if (string.IsNullOrEmpty(pageModel.GetProjectName()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("项目名称未填写，请填写后再创建", false));
                return false;
            }
            else if (ContainsIllegalChar(pageModel.GetProjectName()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("项目名称不能包含特殊字符", false));
                return false;
            }
            else if (UtilsForViewModels.ContainsEmoji(pageModel.GetProjectName()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("项目名称不能包含表情符号", false));
                return false;
            }
            else if (string.IsNullOrEmpty(pageModel.GetZoneName()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("台区名称未填写，请填写后再创建", false));
                return false;
            }
            else if (ContainsIllegalChar(pageModel.GetZoneName()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("台区名称不能包含特殊字符", false));
                return false;
            }
            else if (UtilsForViewModels.ContainsEmoji(pageModel.GetZoneName()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("台区名称不能包含表情符号", false));
                return false;
            }
            else if (string.IsNullOrEmpty(pageModel.Batch))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("批次不能为空", false));
                return false;
            }
            else if (string.IsNullOrEmpty(pageModel.Year))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("年份不能为空", false));
                return false;
            }
            else if (string.IsNullOrEmpty(pageModel.Voltage))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("电压等级不能为空", false));
                return false;
            }
            else if (string.IsNullOrEmpty(pageModel.MovingRange))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("勘察桩位移动范围不能为空", false));
                return false;
            }
            else if (!int.TryParse(pageModel.MovingRange, out MoveValue))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("勘察桩位移动范围只能是整数", false));
                return false;
            }

            // Upper bound for the moving range; it still fits in an int, so the range check can
            // reject values that TryParse accepts.
            int maxValueLength = 999999999;
            // Worked cases: "0" fails this range, "12.5" already failed TryParse above,
            // "1000000000" parses as an int but is above 999999999, and "50" passes.
            if (MoveValue < 1 || MoveValue > maxValueLength)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(string.Format("勘察桩位移动范围在1-{0}", maxValueLength), false));
                return false;
            }
            else if (string.IsNullOrEmpty(pageModel.ForcastTime))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("截止日期不能为空", false));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves nothing unless validation passes; after a successful save the page is popped.
        /// </summary>
        private void SureHandle(object param)
        {
            if (!ValidationDatas())
                return;

            String projectId = "";
            // Matches the project name against the FormValue column of any project form row and
            // takes the first match's MainId, so an existing project is reused rather than
            // duplicated.
            List<CellModelInfoForProject> projectInfoForCellList =
                CellModelInfoForProjectDao.Instance().GetByColumnValue("FormValue", pageModel.GetProjectName());
            if (projectInfoForCellList != null && projectInfoForCellList.Count > 0)
            {
                //工程名已存在
                projectId = projectInfoForCellList[0].MainId;
            }
            else
            {
                // 无工程数据，新建一条
                projectId = Guid.NewGuid().ToString("N");
                // A new project gets a 32-digit GUID ("N" format, no hyphens) as its id; the
                // project row and its three form rows are written straight away.
                ProjectInfo projectInfo = new ProjectInfo
                {
                    Id = projectId,
                    Checked = true,
                };
                projectInfoForCellList = CreateCellModelInfoForProject(projectInfo);
                ProjectInfoDao.Instance().InsertOrReplace(projectInfo);
                CellModelInfoForProjectDao.Instance().InsertAll(projectInfoForCellList);
            }

            List<ZoneInfoDetail> zoneInfoList = projectBLL.GetALLZoneInfo();
            // The same zone name may exist under a different project; only a match on both name
            // and UpperProjectId is treated as a duplicate.
            ZoneInfoDetail zoneInfoDetail =
                zoneInfoList?.Find(obj => obj.ProjectName == pageModel.GetZoneName()
                                      && obj.UpperProjectId == projectId);
            if (zoneInfoDetail != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("台区名重复!!!", false));
                return;
            }

            // ProjectType 1 and Checked true are the defaults given to every zone made here.
            ZoneInfo zoneInfo = new ZoneInfo
            {
                Id = Guid.NewGuid().ToString("N"),
                Checked = true,
                ProjectId = projectId,
                ProjectType = 1
            };
            List<CellModelInfoForZone> ZoneFormBeanList = CreateZoneInfoDetail(zoneInfo);
            // Each new zone gets one survey, linked through ZoneId, with its own GUID id.
            SurveyInfo surveyInfo = new SurveyInfo
            {
                Id = Guid.NewGuid().ToString("N"),
                Checked = 1,
                ZoneId = zoneInfo.Id,
            };
            // The survey's form rows read their PROJECT_ID, NAME and VOLTAGE values from the zone
            // form rows built just above.
            List<CellModelInfoForZone> ZoneFormBeanList2 = CreateSurveyInfoDetail(ZoneFormBeanList, surveyInfo);

            // Survey form rows go into the same zone form table as the zone's own rows; they are
            // told apart by MainId, which is the zone id or the survey id.
            ZoneInfoDao.Instance().InsertOrReplace(zoneInfo);
            CellModelInfoForZoneDao.Instance().InsertAll(ZoneFormBeanList);
            SurveyInfoDao.Instance().InsertOrReplace(surveyInfo);
            CellModelInfoForZoneDao.Instance().InsertAll(ZoneFormBeanList2);
            Pop();
        }

        //工程配置信息
        private List<CellModelInfoForProject> CreateCellModelInfoForProject(ProjectInfo projectInfo)
        {
            List<CellModelInfoForProject> projectInfoForCellList = new List<CellModelInfoForProject>();
            projectInfoForCellList.Add(new CellModelInfoForProject
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "ID",
                FormLabel = "工程ID",
                FormValue = projectInfo.Id,
                MainId = projectInfo.Id
            });
            projectInfoForCellList.Add(new CellModelInfoForProject
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "NAME",
                FormLabel = "工程名称",
                FormValue = pageModel.GetProjectName(),
                MainId = projectInfo.Id
            });
            projectInfoForCellList.Add(new CellModelInfoForProject
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "CREATE_TIME",
                FormLabel = "创建时间",
                FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                MainId = projectInfo.Id
            });
            return projectInfoForCellList;
        }


        //台区配置信息
        private List<CellModelInfoForZone> CreateZoneInfoDetail(ZoneInfo zoneInfo)
        {
            List<CellModelInfoForZone> ZoneFormBeanList = new List<CellModelInfoForZone>();
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "ID",
                FormLabel = "工程ID",
                FormValue = zoneInfo.Id,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "NAME",
                FormLabel = "工程名称",
                FormValue = pageModel.GetZoneName(),
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "PROVINCE",
                FormLabel = "省级公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "CITY",
                FormLabel = "市级公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "COUNTY",
                FormLabel = "县级公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "COUNTRY",
                FormLabel = "乡镇供电所",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "DESIGNER",
                FormLabel = "设计院公司",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            // Rows with an OptionName store an option key from that named option set (PC batch, NF
            // year, DYDJ voltage, GCZT state) rather than display text.
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BATCH",
                FormLabel = "批次",
                FormValue = pageModel.Batch,
                OptionName = "PC",
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "YEAR",
                FormLabel = "年份",
                FormValue = pageModel.Year,
                OptionName = "NF",
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "VOLTAGE",
                FormLabel = "电压等级",
                FormValue = pageModel.Voltage,
                OptionName = "DYDJ",
                MainId = zoneInfo.Id
            });
            // Stored as the text the user entered; ValidationDatas has already checked it is an
            // integer from 1 to 999999999.
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "MOVING_RANGE",
                FormLabel = "勘察范围",
                FormValue = pageModel.MovingRange,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "STATE",
                FormLabel = "工程状态",
                FormValue = "1",
                OptionName = "GCZT",
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "CREATE_TIME",
                FormLabel = "创建时间",
                FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "FORCAST_TIME",
                FormLabel = "截止日期",
                FormValue = pageModel.ForcastTime,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "FORCAST_INFO",
                FormLabel = "预警信息",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            // May be null, because OnAppearing clears Remarks and the form does not require it.
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "REMARKS",
                FormLabel = "备注",
                FormValue = pageModel.Remarks,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "DESIGN_FLAG",
                FormLabel = "设计院标识",
                FormValue = "Fasle",
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "LOCK_FLAG",
                FormLabel = "锁定标识",
                FormValue = null,
                MainId = zoneInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "SURVEY_STATE",
                FormLabel = "航测数据上传标识",
                FormValue = "",
                MainId = zoneInfo.Id
            });

            return ZoneFormBeanList;
        }

        //勘测数据信息
        private List<CellModelInfoForZone> CreateSurveyInfoDetail(ZoneInfoDetail zoneInfoDetail, SurveyInfo surveyInfo)
        {
            List<CellModelInfoForZone> ZoneFormBeanList = new List<CellModelInfoForZone>();
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "ID",
                FormLabel = "勘察信息ID",
                FormValue = surveyInfo.Id,
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "PROJECT_ID",
                FormLabel = "工程ID",
                FormValue = zoneInfoDetail.MainId,
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "NAME",
                FormLabel = "工程名称",
                FormValue = zoneInfoDetail.ProjectName,
                MainId = surveyInfo.Id
            });
            // Starts at "5"; when survey data is copied into this survey from ChooseZoneViewModel,
            // that code sets STATE to "6" and fills SUREY_TIME and COORD_TYPE.
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "STATE",
                FormLabel = "勘察状态",
                FormValue = "5",  // 5-待勘察
                OptionName = "KCZT",
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "VOLTAGE",
                FormLabel = "电压等级",
                FormValue = zoneInfoDetail.Voltage,
                OptionName = "DYDJ",
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "COORD_TYPE",
                FormLabel = "坐标系类型",
                FormValue = "1", //默认为WGS84坐标系
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "REFORM_FLAG",
                FormLabel = "改造前标志",
                FormValue = "0",
                MainId = surveyInfo.Id
            });
            // The key is matched by this exact spelling in ChooseZoneViewModel.SaveTargetSurvey,
            // so renaming it here would stop that code from setting the survey time.
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "SUREY_TIME",
                FormLabel = "勘察时间",
                FormValue = null,
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BACK_OPERATER",
                FormLabel = "退回人",
                FormValue = null,
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BACK_TIME",
                FormLabel = "退回时间",
                FormValue = null,
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "BACK_REASON",
                FormLabel = "退回理由",
                FormValue = null,
                MainId = surveyInfo.Id
            });
            ZoneFormBeanList.Add(new CellModelInfoForZone
            {
                Id = Guid.NewGuid().ToString("N"),
                Key = "SYNC_FLAG",
                FormLabel = "勘测同步",
                FormValue = "0",
                MainId = surveyInfo.Id
            });
            return ZoneFormBeanList;
        }
    }
}
