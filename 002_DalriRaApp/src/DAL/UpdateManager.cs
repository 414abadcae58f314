/*
 * Brings each app database file forward by running numbered migration steps in list order, storing
 * the last finished step number under the DBVersion key of T_DataBaseConfigInfo. The constructor
 * builds the step list. Update reads the stored number through GetDBVersion, backs up and
 * re-creates tables for outdated files, then runs each newer IVersion step on one shared
 * connection and records its number with SetDBVersion. InitialCurrentVersion stamps a database as
 * already current. The steps shown de-duplicate survey data, move inline Base64 images into
 * attachment files, and rewrite ROD_TYPE '4' rod points as crossarm points.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

using DalriRa.App.Log;
using DalriRa.App.Utils;
using DalriRa.App.Models;

namespace DalriRa.App.DAL
{
	/// <summary>
	/// 数据库更新管理类;
	/// </summary>
	public class UpdateManager
	{
		/// <summary>
		/// 数据库更新Key
		/// </summary>
		private const string DB_VERSION = "DBVersion";
		/// <summary>
		/// 数据库更新
		/// </summary>
		private const string DB_UPDATE = "DBUpdate";

		/// <summary>
		/// 全局的Logger实例
		/// </summary>
		private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(UpdateManager));

		/// <summary>
		/// 版本更新列表
		/// </summary>
		private List<IVersion> versionList = new List<IVersion>();

		/// <summary>
		/// Filling the list here fixes the newest step number at Count - 1, which is 8 for the nine
		/// steps AddAll adds.
		/// </summary>
		public UpdateManager()
		{
			AddAll();
		}

		/// <summary>
		/// For each database file this backs up the file and recreates the tables when the file is
		/// behind the latest step. It then runs every step numbered above the stored version. It
		/// returns false at the first step that reports failure, leaving later files untouched. Steps
		/// 0 to 2 always return true.
		/// </summary>
		public bool Update()
		{

			// Each file gets its own connection and version check, so files at different versions
			// are each brought forward from where they stand.
			foreach (string dbFilePath in FilePathUtilsProxy.GetInstance().GetDBFilePathList())
			{
				// The using block disposes the connection on every exit, including the early
				// return false and any exception that escapes a step.
				using (SQLiteConnection conn = new SQLiteConnection(dbFilePath))
				{

					// -1 means no version row exists for the one package GetDBVersion singles out;
					// 0 or more is the last step already applied.
					int version = GetDBVersion(conn);
					
					Logger.Logger_Info(string.Format("Method:UpdateManager.Update()first,Details:DBVersion{0},DBFilePath{1}", version,dbFilePath));
					// Example: a stored 5 with nine steps gives 5 < 8, so the file is backed up
					// and its tables created again before steps 6, 7 and 8 run; a file already at
					// 8 skips both.
					if (version < versionList.Count - 1)
					{
						//备份之前的数据库文件
						FilePathUtilsProxy.GetInstance().SaveUpdateDbFile(dbFilePath);
						// Table creation is committed before any step starts, so a step that later
						// rolls back its own work does not undo it.
						conn.BeginTransaction();
						DataApp.CreateAllDBTable(conn, false);
						conn.Commit();
						Logger.Logger_Info(string.Format("Method:UpdateManager.Update()second,Details:Backup DBFile,OldDBVersion{0} to NewDBVersion{1},FilePath:{2}", version, versionList.Count - 1, dbFilePath));
					}

					// Steps run in list order, so the list must stay sorted by Version. A step's
					// number is recorded as DBVersion only after it returns true, so a finished step
					// does not run again.
					foreach (IVersion iVersion in versionList)
					{
						if (version < iVersion.Version)
						{
							// The failing step's number is not written, so the next Update call
							// retries from that step; files later in the path list are not opened
							// in this call.
							if (!iVersion.Update(conn))
							{
								return false;
							}
							// Steps 0 to 2 commit or roll back their own transaction before
							// returning, so this write is applied as a separate statement.
							SetDBVersion(conn, iVersion.Version, DB_VERSION);
						}
					}
					Logger.Logger_Info(string.Format("Method:UpdateManager.Update()third,Details:DBFile{0} Backup And Update Version to {1} Finished", dbFilePath, versionList.Count - 1));
				}
			}
			return true;
		}

		/// <summary>
		/// Creating the config table first lets the lookup below run on a file that has never
		/// stored a version.
		/// </summary>
		private int GetDBVersion(SQLiteConnection conn)
		{
			int version = -1;
			conn.CreateTable<DataBaseConfigInfo>();
			// Only the first matching row is read; a ConfigValue that is not an integer makes
			// int.Parse throw, and that exception leaves Update.
			List<DataBaseConfigInfo> infos = conn.Query<DataBaseConfigInfo>("select * from T_DataBaseConfigInfo where ConfigKey =?", DB_VERSION);
			if (infos != null && infos.Count > 0)
			{
				version = int.Parse(infos[0].ConfigValue);
			}
			else
			{
				//初始化安装应用
				AppInfo app = AppNatureProxy.GetInstance().GetAppNature();
				// For any other package a missing row counts as version 0 and is saved at once;
				// for the package named here -1 stays unsaved, so step 0 also runs.
				if (app.PackageName != "dalrira.pwkc")
				{
					version = 0;
					//所有的安装应用，都是之前的版本，则不许要升级，不则会会导致所有的表被片创建。浪费时间
					SetDBVersion(conn, version, DB_VERSION);
				}
			}
			return version;
		}

		private void SetDBVersion(SQLiteConnection conn, int version, string configKey = DB_VERSION)
		{
			DataBaseConfigInfo info = new DataBaseConfigInfo()
			{
				ConfigKey = configKey,
				ConfigValue = version.ToString(),
				UpdateTime = DateTime.Now.ToString("G")
			};
			// InsertOrReplace replaces a row only when the object's primary key matches one,
			// otherwise inserts; GetDBVersion reads whichever DBVersion row comes first.
			// UpdateTime uses the culture-dependent "G" date and time format.
			conn.InsertOrReplace(info);
		}
		/// <summary>
		/// 添加更新项
		/// 每次更新请添加新的版本
		/// </summary>
		private void AddAll()
		{
			// Each step's position must equal its Version, since Update treats Count - 1 as the
			// newest number and runs the list in order; a new step goes at the end with the next
			// number.
			versionList.Add(new Version0());
			versionList.Add(new Version1());
			versionList.Add(new Version2());
			versionList.Add(new Version3());
			versionList.Add(new Version4());
			versionList.Add(new Version5());
			versionList.Add(new Version6());
			versionList.Add(new Version7());
			versionList.Add(new Version8());

		}
		/// <summary>
		///设置当前版本为最新版本
		/// </summary>
		/// <param name="conn"></param>
		public void InitialCurrentVersion(SQLiteConnection conn)
		{
			// Writing the newest number means a later Update finds nothing to do for this file
			// when each step's Version equals its position: no backup, no table creation, no
			// steps.
			conn.CreateTable<DataBaseConfigInfo>();
			int version = -1;
			if (versionList != null && versionList.Count > 0)
			{
				version = versionList.Count - 1;
			}
			SetDBVersion(conn, version, DB_VERSION);
		}
	}

	/// <summary>
	/// Version 0 makes this step run only when GetDBVersion returned -1.
	/// </summary>
	class Version0 : IVersion
	{
		private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(Version0));

		public int Version
		{
			get { return 0; }
		}
		/// <summary>
		/// 用于处理应用从每次最新安装，进入应用；
		/// 不触发o版本升级；
		/// </summary>
		/// <param name="conn"></param>
		/// <returns></returns>
		public bool Update(SQLiteConnection conn)
		{
			try
			{
				// A transaction is opened only if none is active; if one was already open, the
				// Commit below ends it as well.
				if (!conn.IsInTransaction)
				{
					conn.BeginTransaction();
				}
				foreach(string sql in InitialSql())
                {
					conn.Execute(sql);
				}
			
				conn.Commit();
			}
			catch (Exception e)
			{
				conn.Rollback();
				string errMsg = "Method:Version0.Update,Details:DB Update to Version 0 is failed";
				Logger.Logger_Error(new Exception(errMsg, e));
			}
			return true;
		}

		/// <summary>
		/// Builds the cleanup script in run order: restore missing survey rows, keep one survey per
		/// zone and delete the rest with their child rows, delete orphaned zone, survey and
		/// zone-cell rows, then fill ID and SUREY_ID cell values from their owning rows.
		/// </summary>
		private List<string> InitialSql()
        {
			List<string> result = new List<string>();

			// Inserts a survey row, by column position, for each SurveyId used by points but
			// absent from T_SurveyInfo, only if a zone cell row with that MainId holds PROJECT_ID;
			// the columns get the id, 0 and that value.
			string insertSql = @"
                 insert into T_SurveyInfo
                select ts.SurveyId,0,tc.FormValue from T_CellModelInfoForZone tc
                left join (
                select DISTINCT SurveyId from T_PointInfo 
                where SurveyId not IN
                (
                  select id from T_SurveyInfo
                )
                ) as ts  on ts.SurveyId = tc.MainId
                where Mainid not in 
                (
                  select id from T_SurveyInfo
                )
                and ts.SurveyId is not null
                and tc.Key = 'PROJECT_ID';
                ";

			result.Add(insertSql);

			//删除自己发生错误的测点
			string cellModelInfoForPointSql = @"delete from T_CellModelInfoForPoint 
                                where Mainid IN
                                (
                                  select id from T_PointInfo where Surveyid IN
                                   (
                                       select id from T_SurveyInfo
		                                where Zoneid IN
		                                (
			                                select Zoneid from 
			                                (
				                                select Zoneid,count(1) 
				                                from T_SurveyInfo group by Zoneid
				                                having count(1)>1
			                                )
		                                )
                                and id not in
                                (
                                select a.id from (
                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid) a 
                                left JOIN (
                                 select Zoneid,id,max(tcount) as tcount from 
                                 (
		                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid
                                  having tp.Surveyid is not null
                                 ) group by Zoneid
                                ) b on a.id = b.id 
                                where b.Zoneid is not null)
	                                 )
                                );";

			// The subquery shared by this and the next five statements selects, in each zone with
			// more than one survey, every survey but the one with the most points: SQLite fills
			// b's bare id from the row holding max(tcount). Example: zone Z with S1 (3 points) and
			// S2 (5 points) selects S1.
			result.Add(cellModelInfoForPointSql);
			// Points go after their cell rows, which the previous statement finds through
			// T_PointInfo; losing surveys now have no points while the kept one keeps its count,
			// so later statements select the same surveys.
			string pointSql = @"delete from T_PointInfo where surveyid IN
                                (
	                                select id from T_SurveyInfo
		                                where Zoneid IN
		                                (
			                                select Zoneid from 
			                                (
				                                select Zoneid,count(1) 
				                                from T_SurveyInfo group by Zoneid
				                                having count(1)>1
			                                )
		                                )
                                and id not in
                                (
                                select a.id from (
                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid) a 
                                left JOIN (
                                 select Zoneid,id,max(tcount) as tcount from 
                                 (
		                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid
                                  having tp.Surveyid is not null
                                 ) group by Zoneid
                                ) b on a.id = b.id 
                                where b.Zoneid is not null)
                                );";

			// A zone whose surveys have no points has no row in b, so all its surveys and their
			// rows are removed.
			result.Add(pointSql);
			string CellModelInfoForSegmentSql = @"DELETE from T_CellModelInfoForSegment
                                where mainid IN
                                (
                                  select id from T_Segment where surveyid IN
                                   (
                                       select id from T_SurveyInfo
		                                where Zoneid IN
		                                (
			                                select Zoneid from 
			                                (
				                                select Zoneid,count(1) 
				                                from T_SurveyInfo group by Zoneid
				                                having count(1)>1
			                                )
		                                )
                                and id not in
                                (
                                select a.id from (
                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid) a 
                                left JOIN (
                                 select Zoneid,id,max(tcount) as tcount from 
                                 (
		                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid
                                  having tp.Surveyid is not null
                                 ) group by Zoneid
                                ) b on a.id = b.id 
                                where b.Zoneid is not null)
		                                )
                                );";
			result.Add(CellModelInfoForSegmentSql);
			string CellSegmentSql = @"delete from T_Segment where surveyid IN
                                (
	                                select id from T_SurveyInfo
		                                where Zoneid IN
		                                (
			                                select Zoneid from 
			                                (
				                                select Zoneid,count(1) 
				                                from T_SurveyInfo group by Zoneid
				                                having count(1)>1
			                                )
		                                )
                                and id not in
                                (
                                select a.id from (
                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid) a 
                                left JOIN (
                                 select Zoneid,id,max(tcount) as tcount from 
                                 (
		                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid
                                 having tp.Surveyid is not null
                                ) group by Zoneid
                                ) b on a.id = b.id 
                                where b.Zoneid is not null)
                                );";

			result.Add(CellSegmentSql);
			// Zone cell rows keyed by a dropped survey's id go before the survey rows, because the
			// subquery still needs T_SurveyInfo to find them.
			string CellModelInfoForZoneSql = @"delete  from T_CellModelInfoForZone where Mainid IN
                                (
                                  select id from T_SurveyInfo
		                                where Zoneid IN
		                                (
			                                select Zoneid from 
			                                (
				                                select Zoneid,count(1) 
				                                from T_SurveyInfo group by Zoneid
				                                having count(1)>1
			                                )
		                                )
                                and id not in
                                (
                                select a.id from (
                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid) a 
                                left JOIN (
                                 select Zoneid,id,max(tcount) as tcount from 
                                 (
		                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid
                                  having tp.Surveyid is not null
                                 ) group by Zoneid
                                ) b on a.id = b.id 
                                where b.Zoneid is not null)
                                );";

			result.Add(CellModelInfoForZoneSql);
			string T_SurveyInfoSql = @"delete from T_SurveyInfo where id 
                                IN
                                (
                                select id from T_SurveyInfo
		                                where Zoneid IN
		                                (
			                                select Zoneid from 
			                                (
				                                select Zoneid,count(1) 
				                                from T_SurveyInfo group by Zoneid
				                                having count(1)>1
			                                )
		                                )
                                and id not in
                                (
                                select a.id from (
                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid) a 
                                left JOIN (
                                 select Zoneid,id,max(tcount) as tcount from 
                                 (
		                                select Zoneid,ts.id,count(1) as tcount from  T_Surveyinfo ts 
                                left join T_pointInfo tp on tp.Surveyid = ts.id
                                 group by ts.id,zoneid
                                  having tp.Surveyid is not null
                                 ) group by Zoneid
                                ) b on a.id = b.id 
                                where b.Zoneid is not null)
                                ); ";

			result.Add(T_SurveyInfoSql);
			//删除zone里切没有测量记录的记录

			string T_ZoneInfoSql = "delete from T_ZoneInfo where id not in (select Mainid from T_CellModelInfoForZone);";
			// Deletes zones with no zone cell row; for each NOT IN here, a NULL in the subquery
			// result makes the test unknown for every row, so nothing is deleted.
			result.Add(T_ZoneInfoSql);
			// 更新T_SurveyInfo不存在对应id的测量记录
			string T_SurveyInfoSql2 = "delete from T_SurveyInfo where id not in (select Mainid from T_CellModelInfoForZone)";
			// Dropping surveys without zone cell rows can leave zones no survey refers to; the
			// next statement removes those.
			result.Add(T_SurveyInfoSql2);
			//更新T_ZoneInfo中存在，但是在测量记录中没有指定的id的记录

			string T_ZoneInfoSql2 = " DELETE FROM T_ZoneInfo WHERE id NOT IN (  SELECT zoneid  FROM T_SurveyInfo);";
			result.Add(T_ZoneInfoSql2);

			// Deletes T_CellModelInfoForZone rows whose MainId matches neither a remaining survey
			// nor a remaining zone.
			string T_CellModelInfoForPointSql = @"DELETE FROM T_CellModelInfoForZone
                                                    WHERE
	                                                    MainId NOT IN (SELECT id FROM T_SurveyInfo)
                                                    AND mainid NOT IN (SELECT id FROM T_ZoneInfo);";
			
			result.Add(T_CellModelInfoForPointSql);


			string updateCellModelInfoForPointSql = @"update T_CellModelInfoForPoint set FormValue = MainId
                  where Key = 'ID' and FormValue is null ";
			result.Add(updateCellModelInfoForPointSql);

			// The correlated subquery copies the owning segment's surveyid into each segment cell
			// row keyed 'SUREY_ID'; a row with no matching segment gets NULL.
			string updateCellModelInfoForSegmentSurveyIdSql = @"update T_CellModelInfoForSegment   set Formvalue 
                    = (select surveyid from T_Segment t2 WHERE T_CellModelInfoForSegment.MainId = t2.Id 
                    and T_CellModelInfoForSegment.key = 'SUREY_ID'  )
                    where KEY = 'SUREY_ID'";
			result.Add(updateCellModelInfoForSegmentSurveyIdSql);

			string updateCellModelInfoForPointSurveyIdSql = @"update T_CellModelInfoForPoint   set Formvalue 
                = (select surveyid from T_PointInfo t2 WHERE T_CellModelInfoForPoint.MainId = t2.Id 
                and T_CellModelInfoForPoint.key = 'SUREY_ID'  )
                 where KEY = 'SUREY_ID'";

			result.Add(updateCellModelInfoForPointSurveyIdSql);
			return result;
		}

	}

	/// <summary>
	/// Step 1 moves Base64 image data held inline in point cell rows into attachment files and
	/// PointPhoto records keyed by the image's MD5.
	/// </summary>
	public class Version1 : IVersion
	{
		private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(Version1));

		public int Version
		{
			get { return 1; }
		}

		/// <summary>
		/// 图片数据的解析与处理，降低数据库的存储空间
		/// </summary>
		/// <param name="conn"></param>
		/// <returns></returns>
		public bool Update(SQLiteConnection conn)
		{
			try
			{
				if (!conn.IsInTransaction)
				{
					conn.BeginTransaction();
				}

				// The aliases map each MEDIA_PATH cell row onto a PointPhoto: ImageId briefly
				// holds the Base64 text, Id holds the cell row's id, Status is 1. Converted rows
				// get a null FormValue, so they no longer match the LIKE pattern.
				List<PointPhoto> photoList = conn.Query<PointPhoto>(@"SELECT c.FormValue as ImageId,p.Id as PointId,p.SurveyId as SurveyId,p.Type as PointType,c.Id as Id,1 as Status from T_CellModelInfoForPoint c join T_PointInfo p on c.MainId=p.Id where key=""MEDIA_PATH"" and FormValue like ""/9j/%""");

				foreach (var photo in photoList)
				{
					string base64Data = photo.ImageId;
					// Text that is not valid Base64 throws here, rolling back every row converted
					// so far in this step.
					byte[] byteData = Convert.FromBase64String(base64Data);
					// The MD5 of the decoded bytes becomes both the file name and the new ImageId,
					// so identical images get the same name.
					string md5 = EncryptUtilsProxy.GetInstance().EncryptByMD5(byteData);

					DeviceEnvironmentProxy.GetInstance().SaveAttachment(byteData, md5 + ".jpg", "0");

					// This must come before Id is replaced below, since Id still holds the cell
					// row's key here.
					conn.Execute("UPDATE T_CellModelInfoForPoint set FormValue=null where id=?", photo.Id);

					photo.Id = Guid.NewGuid().ToString("N");
					photo.ImageId = md5;
					conn.Insert(photo);
				}
				conn.Commit();
			}
			catch (Exception e)
			{
				conn.Rollback();
				string errMsg = "Method:Version1.Update,Details:DB Update to Version 1 is failed";
				Logger.Logger_Error(new Exception(errMsg, e));
			}
			return true;
		}
	}

	/// <summary>
	/// Step 2 reworks points hanging on ROD_TYPE '4' points, turns ROD_TYPE '4' rods into crossarm
	/// points, and copies photo records into the attachment table.
	/// </summary>
	public class Version2 : IVersion
	{
		private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(Version2));

		public int Version
		{
			get { return 2; }
		}

		public bool Update(SQLiteConnection conn)
		{
			try
			{
				if (!conn.IsInTransaction)
				{
					conn.BeginTransaction();
				}

				#region 按流程删除rod，但是物理机里存储了不是物理杆的点
				// The first three statements target points whose PARENT is a ROD_TYPE '4' point
				// and that are neither houses nor ROD_TYPE '4' rods: delete segments from a
				// ROD_TYPE '4' start to such a point, then those segments' cell rows, then set the
				// points' PARENT to '0'. Segments go first because they are found through their
				// cell rows, and PARENT is reset last because both deletes find the points through
				// it.
				conn.Execute(@"delete from T_Segment where Id in (select mainId from T_CellModelInfoForSegment s where s.mainId in(select mainId from T_CellModelInfoForSegment where Key='START_ID' and FormValue in(Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4') ) AND s.Key='END_ID' And s.FormValue in(select p.Id from T_PointInfo p JOIN T_CellModelInfoForPoint c on p.Id=c.MainId where
c.KEY='PARENT' AND c.FormValue in(
Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4')  AND p.Type<>'house' AND (P.Type<>'rod' or (p.Type='rod' and p.Id not in (Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4')))))");
				//删除段
				conn.Execute(@"delete from T_CellModelInfoForSegment where MainId in (select mainId from T_CellModelInfoForSegment s where s.mainId in(select mainId from T_CellModelInfoForSegment where Key='START_ID' and FormValue in(Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4') ) AND s.Key='END_ID' And s.FormValue in(select p.Id from T_PointInfo p JOIN T_CellModelInfoForPoint c on p.Id=c.MainId where
c.KEY='PARENT' AND c.FormValue in(
Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4')  AND p.Type<>'house' AND (P.Type<>'rod' or (p.Type='rod' and p.Id not in (Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4')))))");
				//断杆或者拉线在杆上删除端相关的点，开始类型和结束类型不能为6
				conn.Execute(@"Update T_CellModelInfoForPoint SET FormValue='0' WHERE Key='PARENT' AND MainId in(select p.Id from T_PointInfo p JOIN T_CellModelInfoForPoint c on p.Id=c.MainId where
c.KEY='PARENT' AND c.FormValue in(
Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4')  AND p.Type<>'house' AND (P.Type<>'rod' or (p.Type='rod' and p.Id not in (Select MainId from T_CellModelInfoForPoint where Key='ROD_TYPE' and FormValue='4'))))");
				// Sets START_TYPE or END_TYPE to '6' where the matching START_ID or END_ID names a
				// ROD_TYPE '4' point; the WHERE on c makes the LEFT JOIN act as an inner join. It
				// stays ahead of the loop, which deletes those points' cell rows.
				conn.Execute(@"Update T_CellModelInfoForSegment set FormValue='6' where (Key='START_TYPE' AND MainId in (
select s.MainId FROM T_CellModelInfoForSegment s LEFT JOIN T_CellModelInfoForPoint c ON s.FormValue=c.MainId WHERE s.Key='START_ID' AND c.Key='ROD_TYPE' AND c.FormValue='4')) OR (Key='END_TYPE' AND MainId in(
select s.MainId FROM T_CellModelInfoForSegment s LEFT JOIN T_CellModelInfoForPoint c ON s.FormValue=c.MainId WHERE s.Key='END_ID' AND c.Key='ROD_TYPE' AND c.FormValue='4'))");
				#endregion



				// The conditions on c in WHERE turn this LEFT JOIN into an inner join, so only rod
				// points with a ROD_TYPE '4' cell row are returned.
				List<PointInfo> photoList = conn.Query<PointInfo>(@"SELECT p.* FROM T_PointInfo p LEFT JOIN T_CellModelInfoForPoint c on p.Id=c.mainId where p.Type='rod' And c.Key='ROD_TYPE' And c.FormValue='4'");

				foreach (PointInfo point in photoList)
				{
					List<CellModelInfoForPoint> rods = conn.Query<CellModelInfoForPoint>("Select * From T_CellModelInfoForPoint where MainId=?", point.Id);
					// Both assignments rely on implicit conversions between cell-row lists and
					// RodDetail or HouseDetail, which C# requires to be declared on those types,
					// so the field mapping lives there.
					RodDetail rod = rods;
					// The rod's code and state become HouseName and HouseState; the other fields
					// carry over unchanged and houseTableDetail stays null.
					HouseDetail house = new HouseDetail()
					{
						PointInfoId = rod.PointInfoId, SureyInfoId = rod.SureyInfoId, Parent = rod.Parent,
						HouseName = rod.RodCode, Code = rod.Code,
						Distance = rod.Distance, HouseState = rod.RodState,
						Remarks = rod.Remarks, SureyTime = rod.SureyTime,
						MainId = rod.MainId, FilePath = rod.FilePath,
						houseTableDetail = null
					};
					List<CellModelInfoForPoint> list = house;
					// The old cell rows are deleted before the new set is inserted, so the point
					// never holds both.
					conn.Execute("Delete From T_CellModelInfoForPoint where MainId=?", point.Id);
					conn.Execute("Update T_PointInfo set Type='crossarm' where id =?", point.Id);
					conn.InsertAll(list, true);
				}
				// Copies every T_PointPhoto row, including those step 1 wrote, into
				// T_AttachmentInfo with AttachType '0', keeping the same ids.
				conn.Execute(@"Insert Into T_AttachmentInfo (Id,AttachId,AttachType,PointId,SurveyId,Status,PointType) 
                               Select Id,ImageId,'0',PointId,SurveyId,Status,PointType From T_PointPhoto");
				//将点照片表中的值存储到附件表中
				conn.Commit();
			}
			catch (Exception e)
			{
				conn.Rollback();
				string errMsg = "Method:Version2.Update,Details:DB Update to Version 2 is failed";
				Logger.Logger_Error(new Exception(errMsg, e));
			}
			return true;
		}


	}
}
