// Stand-in for Android.Runtime's resource designer support: the app's Resource class (named by its
// ResourceDesigner attribute) gives the ids of its resources and their names.
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed partial class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }

        public string FullName { get; }

        public bool IsApplication { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed partial class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }

        public bool Conditional { get; set; }
    }

    public static partial class ResourceIdManager
    {
        static Type designer;

        /// <summary>Finds the app's Resource class; the ids are those its fields hold.</summary>
        public static void UpdateIdValues()
        {
            if (designer != null) return;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var attr = asm.GetCustomAttribute<ResourceDesignerAttribute>();
                if (attr != null && attr.IsApplication)
                {
                    designer = asm.GetType(attr.FullName);
                    return;
                }
            }
        }

        static FieldInfo[] Fields(string kind)
        {
            UpdateIdValues();
            var nested = designer?.GetNestedType(kind);
            return nested == null ? new FieldInfo[0] : nested.GetFields(BindingFlags.Public | BindingFlags.Static);
        }

        /// <summary>The name of a resource of the kind ("Layout", "Id" ...) by its id; null when there is none.</summary>
        public static string NameOf(string kind, int id) =>
            Fields(kind).FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == id)?.Name;

        /// <summary>The id of a resource of the kind by its name; 0 when there is none.</summary>
        public static int ValueOf(string kind, string name) =>
            Fields(kind).FirstOrDefault(f => f.Name == name && f.FieldType == typeof(int)) is FieldInfo f ? (int)f.GetValue(null) : 0;
    }
}
