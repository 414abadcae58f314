/*
 * Reads and caches, per model type, the ModelTransformAttr attached to each property, so the
 * transform classes can look up the conversion metadata for a type without repeating the
 * reflection.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

namespace DalriRa.App.DAL
{
    public class ConfigFactory
    {
        private ConfigFactory() { }

        private static ConfigFactory instance = new ConfigFactory();

        /// <summary>
        /// The cache maps a type to its attribute list. It has entries only for types with at least
        /// one attributed property.
        /// </summary>
        private Dictionary<Type, List<ModelTransformAttr>> typeAttr = new Dictionary<Type, List<ModelTransformAttr>>();

        public static ConfigFactory GetInstance()
        {
            return instance;
        }

        internal List<ModelTransformAttr> GetTypeAttrs(Type type)
        {
            // A type with no attributes is never stored, so it is scanned again on each call and
            // null is returned.
            if (!typeAttr.ContainsKey(type))
            {
                InitType(type);
            }
            List<ModelTransformAttr> list;
            typeAttr.TryGetValue(type, out list);
            return list;
        }

        internal ModelTransformAttr GetModelTransformAttr(Type type, string fieldName)
        {
            var attrs = GetTypeAttrs(type);
            if (attrs == null) return null;
            return attrs.Find(a => a.HostObjFieldName == fieldName);
        }

        private void InitType(Type type)
        {
            var properties = type.GetRuntimeProperties().GetEnumerator();
            List<ModelTransformAttr> list = new List<ModelTransformAttr>();
            IEnumerator<Attribute> atts = null;
            ModelTransformAttr att = null;
            while (properties.MoveNext())
            {
                // Attributes are read with inherit set to true, and only the first
                // ModelTransformAttr on a property is kept.
                atts = CustomAttributeExtensions.GetCustomAttributes(properties.Current, typeof(ModelTransformAttr), true).GetEnumerator();
                if (atts.MoveNext())
                {
                    att = atts.Current as ModelTransformAttr;
                    if (att != null)
                    {
                        // The property name is stored on the attribute, and the transforms match
                        // properties on this value.
                        att.HostObjFieldName = properties.Current.Name;
                        list.Add(att);
                    }
                }
            }
            if (list.Count <= 0) return;
            typeAttr.Add(type, list);
        }
    }
}
