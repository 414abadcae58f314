/*
 * One dropdown option: either a metadata item with key, value, parent and version, or a candidate
 * parent node with code, distance, rod type, selection flag and end coordinate.
 */
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 下拉选项：元数据项（key/formValue/parentKey/parentCode/apiVersion）或可选的父节点
    /// </summary>
    public class PullDownListEntity
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string ParentValue { get; set; }
        public string ParentCode { get; set; }
        public string ApiVersion { get; set; }
        public string Code { get; set; }
        public string Distance { get; set; }
        public string RodType { get; set; }
        public bool IsSelected { get; set; }
        public Coordinate EndLatLng { get; set; }
    }
}
