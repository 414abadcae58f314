/*
 * Handles transformer points. It loads a TransformerDetail from a point's stored cell models,
 * updates one relation code, builds side-tower picker lists from rod points, and produces survey
 * and list views. It also saves synced survey data. A transformer refers to a main rod and a side
 * rod by point id. The picker uses key "0" for none, and SaveSyncSurveyInfo treats "0" or empty as
 * no rod. Details come from cell-model lists keyed by MainId through an implicit conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
	public class TransformerBLL:PileBase,ITransformerBLL
	{
		/// <summary>
		/// Created once at type initialisation; GetInstance hands out this shared object.
		/// </summary>
		private static readonly TransformerBLL _instance = new TransformerBLL();

		public static TransformerBLL GetInstance()
		{
			return _instance??new TransformerBLL();
		}

        /// <summary>
        /// 通过mainid查询变压器详情
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public TransformerDetail GetTransformerDetailByMainId(PointInfo point) 
        {
            // All cell models whose MainId is the point's Id; the next line turns them into a
            // detail through the list's implicit conversion.
            List<CellModelInfoForPoint> list = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            TransformerDetail transformerDetail = list;
            transformerDetail.SureyInfoId = point.SurveyId;
             
            // Stamped with the current local time on every load, so it records when the detail was
            // opened, not a stored value.
            transformerDetail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return transformerDetail;
        }

        public void UpdateTransformRelationCode(TransformerDetail transformDetail,string codeType,string rodCode)
        {
            // Re-reads the point's cell models and rewrites only the one whose Key equals
            // codeType. codeType must exist there, or cellModel is null before the assignment.
            var result = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", transformDetail.PointInfoId);
            var cellModel = result.FirstOrDefault(x => x.Key == codeType);
            cellModel.FormValue = rodCode;
            CellModelInfoForPointDao.Instance().Update(cellModel,false);
        }


        /// <summary>
        /// Offers every rod point of the survey. InitEnableSideTowerPickerSource instead uses the
        /// DAO's transform point list for one reform flag.
        /// </summary>
        public List<PullDownListEntity> InitSideTowerPickerSource(string SurveyId)
        {
            List<CellModelInfoForPointExtand> pointList = CellModelForSurveyDao.Instance().GetAllRodPointList(SurveyId);

            return GetSideTowerPickerSource(pointList);
        }

        public List<PullDownListEntity> InitEnableSideTowerPickerSource(string SurveyId,int reformFlag)
        {
            List<CellModelInfoForPointExtand> pointList = CellModelForSurveyDao.Instance().GetTransformPointList(SurveyId, reformFlag);

            return GetSideTowerPickerSource(pointList);
        }

        /// <summary>
        /// The list always starts with a Key "0" / "无" row, so it is never empty, even for a null
        /// or empty pointList. Points with an empty FormValue are skipped. Example: P1 with
        /// FormValue "G1" and P2 with "" give two rows, "0" and P1's (key MainId, label "G1"),
        /// before sorting.
        /// </summary>
        private List<PullDownListEntity> GetSideTowerPickerSource(List<CellModelInfoForPointExtand> pointList)
        {
            List<PullDownListEntity> entityList = new List<PullDownListEntity> { new PullDownListEntity { Key = "0", Value = "无", } };
            if (pointList == null || pointList.Count == 0) 
            {
                return entityList;
            }
            foreach (var point in pointList)
            {
                if (string.IsNullOrEmpty(point.FormValue))
                {
                    continue;
                }
                PullDownListEntity entity = new PullDownListEntity
                {
                    Key = point.MainId,
                    EndLatLng = new Coordinate(point.Latitude, point.Longitude),
                    Value = point.FormValue,
                    Code =point.SortCode
                };

                entityList.Add(entity);
            }

            // The sort includes the "0" row, so its final position depends on
            // PullDownListEntityComparer.
            var comparer = PullDownListEntityComparer.Instance();

            entityList.Sort(comparer);

            return entityList;
        }



		public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
		{
			PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
			//根据位置点的id获取CellModelInfoForPoint对象
			List<CellModelInfoForPoint> pointCellModels = _pointBll.GetCellModelByMainId(point.Id);
			pointSurveyInfo.PointType = Constant.PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            // Rod ids are the FormValue of the cell models keyed MAIN_ROD_ID and SUB_ROD_ID; the
            // tower codes and points below are looked up by them.
            string mainRodId= DynamicModelUtils.GetFieldValueByProperty(pointCellModels, "MAIN_ROD_ID",nameof(CellModelInfoForPoint.Key),nameof(CellModelInfoForPoint.FormValue));
			string mainRodCode= DynamicModelUtils.GetFieldValueByProperty(pointCellModels, "MAIN_ROD_ID",nameof(CellModelInfoForPoint.Key),nameof(CellModelInfoForPoint.FormValue));

			string subRodId= DynamicModelUtils.GetFieldValueByProperty(pointCellModels, "SUB_ROD_ID",nameof(CellModelInfoForPoint.Key),nameof(CellModelInfoForPoint.FormValue));

			pointSurveyInfo.MainTowerCode= _pointBll.GetPointCodeByMainId(mainRodId);
			pointSurveyInfo.SideTowerCode= _pointBll.GetPointCodeByMainId(subRodId);

			PointInfo mainPoint = _pointBll.FindPointInfo(mainRodId);
			PointInfo subPoint = _pointBll.FindPointInfo(subRodId);
			// Distance is set only when both rods resolve to points; otherwise it is an empty
			// string, not zero.
			if (mainPoint != null && subPoint != null)
			{
				pointSurveyInfo.Distance = CoordinateUtils.CalCoodinateDistance(mainPoint.Latitude, mainPoint.Longitude,
					subPoint.Latitude, subPoint.Longitude).ToString();
			}
			else { pointSurveyInfo.Distance = string.Empty; }
			

			pointSurveyInfo.MainTowerId = mainRodId;
			pointSurveyInfo.SideTowerId = subRodId;
			pointSurveyInfo.IsShowTransformer = true;
			pointSurveyInfo.IsShowCodeName = false;

			pointSurveyInfo.IsShowEditLayout = false;

			return pointSurveyInfo;
		}

		/// <summary>
		/// Expects a non-empty list of rows for one point. SortCode and PointId come from the first
		/// row, and an empty list gives null there.
		/// </summary>
		public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
		{
			PointListEntity pointListEntity = new PointListEntity();
			pointListEntity.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
			
			// The TRANSFORMER_STATE value is mapped to display text through survey metadata under
			// transformerMeta with code BYQZT.
			string pointState = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "TRANSFORMER_STATE",nameof(CellModelInfoForPoint.Key), nameof(CellModelInfoForPoint.FormValue));
			pointListEntity.PointState =
				MetaDataUtils.GetSurveyMetaDataByKey(pointState,Constant.MetaTypeConst.transformerMeta.ToString(), "BYQZT");
			pointListEntity.PointId = cellModelInfoList.FirstOrDefault().MainId;
			pointListEntity.PointType = "变压器";
			
			return pointListEntity;

		}

		public void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList)
		{
			// New cell models are built from Key, FormLabel, FormValue and MainId only. The rod
			// rewrites below therefore act on new objects, not the caller's, and other properties
			// are dropped.
			List<CellModelInfoForPoint> freshCellModelList = (from cellModel in cellModelList
				select new CellModelInfoForPoint(cellModel.Key, cellModel.FormLabel, cellModel.FormValue,
					cellModel.MainId)).ToList();
			
			TransformerDetail transformerDetail = freshCellModelList;
			bool isMainExist = false;
            bool isSubExist = false;
            // An empty id or "0" skips the lookup; otherwise the rod id must resolve through
            // FindPointInfo, since its coordinates are read directly. A normal rod at exactly
            // those coordinates is sought, and the first match supplies the new MainRodId and
            // MainRodCode. Example: the detail names rod R1, and rod R2 lies at the same position;
            // afterwards MainRodId is R2's.
            if (!string.IsNullOrEmpty(transformerDetail.MainRodId) && !"0".Equals(transformerDetail.MainRodId))
            {
                var  mainRod = PointBLL.GetInstance().FindPointInfo(transformerDetail.MainRodId);
                var  exsitRodList = PointInfoDao.Instance().GetByColumnValue(
                   new string[] { "Latitude", "Longitude", "Type", "RecordState", "ReformFlag" },
                   new object[] { mainRod.Latitude, mainRod.Longitude, "rod", RecordStateEnum.Normal, ReformFlagEnum.Normal });

                if (exsitRodList != null && exsitRodList.Count > 0)
                {
                    var rodCellModelList = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", exsitRodList[0].Id);
                    RodDetail rodDetail = rodCellModelList;
                     
                    transformerDetail.MainRodId = rodDetail.MainId;
                    transformerDetail.MainRodCode = rodDetail.RodCode;
					isMainExist = true;
                }
            }

            // The same matching runs for the side rod, but its result does not decide whether
            // anything is saved.
            if (!string.IsNullOrEmpty(transformerDetail.SubRodId) && !"0".Equals(transformerDetail.SubRodId))
            {
                var subRod = PointBLL.GetInstance().FindPointInfo(transformerDetail.SubRodId);
                var exsitRodList = PointInfoDao.Instance().GetByColumnValue(new string[] { "Latitude", "Longitude","Type", "RecordState","ReformFlag" }, new object[] { subRod.Latitude, subRod.Longitude, "rod", RecordStateEnum.Normal,ReformFlagEnum.Normal });
                if (exsitRodList != null && exsitRodList.Count > 0)
                {
                    List<CellModelInfoForPoint> rodCellModelList = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", exsitRodList[0].Id);
                    RodDetail rodDetail = rodCellModelList;
                     
                    transformerDetail.SubRodId = rodDetail.MainId;
                    transformerDetail.SubRodCode = rodDetail.RodCode;
					isSubExist = true;
                }
            }

			// Saves only when a main rod match was found; otherwise nothing is written, whatever
			// the side rod gave.
			if (isMainExist)
			{
				base.SaveSyncSurveyInfo(point, transformerDetail);
			}
        }
	}
}
