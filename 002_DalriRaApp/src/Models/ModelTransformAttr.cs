/*
 * Marks a property of an edit type with the row key (DalModelName), caption and transform kind
 * that DoPoTransform reads. HostObjFieldName is filled with the property's name when DoPoTransform
 * first scans the type.
 */
using System;

namespace DalriRa.App.Models
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
    public class ModelTransformAttr : Attribute
    {
        public ModelTransformAttr(string dalModelName, string captionName, ModelTransformType type)
        {
            this.DalModelName = dalModelName;
            this.CaptionName = captionName;
            this.ModelType = type;
        }

        public string DalModelName { get; private set; }
        public string CaptionName { get; private set; }
        public ModelTransformType ModelType { get; private set; }
        public string HostObjFieldName { get; set; }
    }
}
