/*
 * Point constants and lookups for the survey map: state picker sources, point type names, form
 * field keys, and two dictionaries mapping types to numeric codes and Chinese labels.
 * GetPointImageName turns a point type and subtype into an image resource name, optionally with
 * the selected suffix. GetPointCode scans a point's form cells for its first code or name value.
 * GetPointMetaName formats a type into its meta name.
 */
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.Constant
{
    public static class PointStateConsts
    {
        /// <summary>
        /// Each item's Index equals its position in the list that holds it. For that reason removal
        /// needs two items with the same Value "4": one at Index 2 for the normal list and one at
        /// Index 1 for the reformed list.
        /// </summary>
        private static IBItem original = new IBItem { Value = "2", Label = "原有", Index = 0 };
        private static IBItem newbuilt = new IBItem { Value = "1", Label = "新建", Index = 1 };
        private static IBItem pulldown = new IBItem { Value = "4", Label = "拆除", Index = 2 };
        private static IBItem pulldownReformed = new IBItem { Value = "4", Label = "拆除", Index = 1 };
        /// <summary>
        /// The reformed source offers only original and removal; new build is left out.
        /// </summary>
        public static List<IBItem> NormalPointStateSource = new List<IBItem> { original, newbuilt, pulldown };
        public static List<IBItem> ReformedPointStateSource = new List<IBItem> { original, pulldownReformed };

    }

    public static class PointTypeConsts
    {
        public const string Rod = "rod";
        public const string Electric = "electric";
        public const string Cable = "cable";
        public const string House = "house";
        public const string Feature = "feature";
        public const string Transformer = "transformer";
        public const string Corner = "corner";
        public const string Crossarm = "crossarm";
        public const string Substation = "substation";

        public const string LowCrossarm = "lowCrossarm";//低压沿墙横担
        public const string Marker = "marker";
        public const string NavigationPoint = "navigationpoint";
        /// <summary>
        /// Form cell keys that hold a point's code or name. GetPointCode searches all of them
        /// except FeatureNameKEY.
        /// </summary>
        public const string RodKEY = "ROD_CODE";
        public const string ElectricKEY = "ELECTRIC_CODE";
        public const string CableKEY = "CABLE_CODE";
        public const string CrossarmKEY = "CROSSARM_CODE";
        public const string HouseNameKEY = "HOUSE_NAME";
        public const string CornerNameKEY = "CORNER_NAME";
        public const string SubstationNameKEY = "SUBSTATION_NAME";
        public const string LowCrossarmKEY = "LOW_CROSSARM_CODE";
        public const string FeatureNameKEY = "FEATURE_NAME";
        /// <summary>
        /// Aliases with identical values, so for example TypeRod, Rod and the literal "rod" all
        /// compare equal, as do CrossArm and Crossarm.
        /// </summary>
        public const string TypeRod = Rod;
        public const string TypeFeature = Feature;
        public const string TypeTransformer = Transformer;
        public const string TypeCorner = Corner;
        public const string TypeHouse = House;
        public const string TypeCrossarm = Crossarm;
        public const string CrossArm = Crossarm;
        public const string TypeSubstation = Substation;
        public const string SubstationKey = SubstationNameKEY;
        public const string IDKey = "ID";
        public const string ParentKey = "PARENT";
        public const string CodeKey = "CODE";
        public const string DistanceKey = "DISTANCE";
        /// <summary>
        /// The value is spelled "SUREY_TIME", and lookups must use that exact text.
        /// </summary>
        public const string SuerytimeKey = "SUREY_TIME";
        public const string StartIdKeyUpper = "START_ID";
        public const string EndIdKeyUpper = "END_ID";
        public const string HasTransformKeyUpper = "HAS_TRANSFORMER";
        /// <summary>
        /// For example, "rod" gives "rodMeta", and "rod_3" formatted as selected gives "rod_3_ed".
        /// </summary>
        public const string PointMetaFormat = "{0}Meta";
        public const string SelectedImageNameFormat = "{0}_ed";
        /// <summary>
        /// Picks the image by the lowercased point type, and adds the selected suffix when isFormat
        /// is true.
        /// </summary>
        public static string GetPointImageName(string pointType, string typeValue, bool isSwitchView = false, bool isFormat = false)
        {
            // A null point type falls back to the generic "pin" image; isFormat is ignored in that
            // case.
            string imagename = "pin";
            if (pointType == null)
            {
                return imagename;
            }
            switch (pointType.ToLower())
            {
                case PointTypeConsts.Rod:
                    // With switch view on, a rod always gives "switch_" plus typeValue. Otherwise
                    // rod types 2, 3, 4 and 7 give "rod_<type>", such as "rod_3", and any other
                    // value, including null, gives plain "rod".
                    imagename = isSwitchView ? "switch_" + typeValue : IsDefaultRodImageByRodType(typeValue) ?
                        pointType.ToLower() : pointType.ToLower() + "_" + typeValue;
                    break;
                case PointTypeConsts.Feature:
                    // A feature always appends its subtype, so a null typeValue yields "feature_".
                    imagename = pointType.ToLower() + "_" + typeValue;
                    break;
                default:
                    // Other types, including transformer and unknown names, use the lowercased
                    // type alone.
                    imagename = pointType.ToLower();
                    break;
            }
            // isFormat adds the selected suffix, so "rod" becomes "rod_ed".
            return isFormat ? string.Format(PointTypeConsts.SelectedImageNameFormat, imagename) : imagename;
        }

        /// <summary>
        /// Returns false only for the rod types that have their own image.
        /// </summary>
        private static bool IsDefaultRodImageByRodType(string rodType)
        {
            switch (rodType)
            {
                case "2":
                case "3":
                case "4":
                case "7":
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 根据点位类型获取点编号
        /// </summary>
        /// <returns></returns>
        public static string GetPointCode(List<CellModelInfoForPoint> cellModelListForPoint)
        {
            // Returns the FormValue of the first cell, in list order, whose key is one of the code
            // or name keys. A null list, no match or a null FormValue all give an empty string.
            var pointList = cellModelListForPoint?.FirstOrDefault(x => x.Key == RodKEY ||x.Key == CableKEY ||x.Key == ElectricKEY || x.Key == HouseNameKEY || x.Key == CornerNameKEY ||x.Key == CrossarmKEY || x.Key == SubstationNameKEY || x.Key == LowCrossarmKEY);
            return pointList?.FormValue ?? string.Empty;
        }
        public static string GetPointMetaName(string pointType)
        {
            // For example, "cable" gives "cableMeta", and null gives just "Meta".
            return string.Format(PointMetaFormat, pointType);
        }
        /// <summary>
        /// Numeric codes by point type. Feature and transformer have no entry, so indexing with
        /// them throws KeyNotFoundException, and code 8 does not occur.
        /// </summary>
        public static Dictionary<string, string> PointTypes = new Dictionary<string, string>()
        {
            { PointTypeConsts.Rod, "1"},
            { PointTypeConsts.Electric, "2"},
            { PointTypeConsts.Cable, "3"},
            { PointTypeConsts.House, "4"},
            { PointTypeConsts.Corner, "5"},
            { PointTypeConsts.Crossarm, "6"},
            { PointTypeConsts.Substation, "7"},
            { PointTypeConsts.LowCrossarm, "9"}
        };
        /// <summary>
        /// Chinese display names for every point type constant except marker and navigationpoint.
        /// </summary>
        public static Dictionary<string, string> PointTypeDics = new Dictionary<string, string>()
        {
            { PointTypeConsts.Rod, "杆塔"},
            { PointTypeConsts.Feature, "地物"},
            { PointTypeConsts.Electric, "电气设备"},
            { PointTypeConsts.Cable, "电缆井"},
            { PointTypeConsts.House, "下户"},
            { PointTypeConsts.Transformer, "台变"},
            { PointTypeConsts.Corner, "电缆转角"},
            { PointTypeConsts.Crossarm, "进户线横担"},
            { PointTypeConsts.Substation, "变电站"},
            { PointTypeConsts.LowCrossarm, "低压沿墙横担"}
        };

    }
}
