using System;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 新的model属性转换规范，
    /// 该接口用于vo和po的属性转换，新的模型转换规范
    /// 通过 系统反射类 获取 该类的属性特征，
    /// 根据 ModelTransformAttr特征中三个属性的值的不同指定将 dal模型中数据库列值 作为vo对象中相应类型的属性值
    /// 
    /// ModelTransformAttr 中 dalModelName,captionName为string类型，不允许用null填充，可用string.Empty，
    /// 这三个值分别用于匹配dal层模型中的属性值，映射页面上控件的label属性，转换规则，
    /// 转换规则分为三种
    ///  1.将dal模型中的属性值带到控件label上，
    ///  2.将dalModel中的属性值映射到控件value上
    ///  3.页面控件的值不用填充，转换生成真正的dal模型对象，注：：type为 “return”
    /// 具体的转换规范：
    /// ModelTransformAttr 中type为 “label”时（该常量定义在 ModelTransformType类中）：
    /// 通过 property.Name 与 dalModelName 的匹配，获取对应的dal层模型对象，
    /// 然后通过 CaptionName作为key在传入的数组中匹配“json.Caption”属性的对象获取真正的dal层数据对象
    /// 通过 dal的模型对象的value值作为produce类型的 的值 赋给 vo的属性中 ，以便最后的使用
    /// 注：vo产生没有与数据库项相匹配该属性赋为string.Empty
    /// 
    /// ModelTransformAttr 中type为 “produce” 时
    /// 通过 property.Name 与 dalModelName 的匹配，获取对应的dal层模型对象，
    /// 然后通过 CaptionName作为key在传入的数组中匹配“json.Caption”属性的对象获取真正的dal层数据对象
    /// 通过 dal的模型对象的value值作为produce类型的 的值 赋给 vo的属性中 ，以便最后的使用
    /// 注：vo产生时没有与数据库项相匹配该属性赋为string.Empty
    /// 
    /// 
    /// ModelTransformAttr 中type为 “return”时
    /// 页面控件的值不用填充，转换生成真正的dal模型对象，返回dal对象时既返回模型对象
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
    public class ModelTransformAttr : Attribute
    {
        /// <summary>
        /// Each property may carry several of these, one per mapping; ModelType decides whether the
        /// pair feeds a caption, a value or a file path.
        /// </summary>
        public ModelTransformAttr(string dalModelName, string captionName, ModelTransformType type)
        {
            // DalModelName is matched, case-insensitively, against the stored record Key when
            // reading; a value of FILEPATH is looked up under MEDIA_PATH instead.
            DalModelName = dalModelName;
            // CaptionName is copied into the form property for label mappings and into FormLabel
            // when writing records back.
            CaptionName = captionName;
            ModelType = type;
        }
        /// <summary>
        /// 在数据库中的表untCode，视图中对应的是NCode
        /// 项目工程名
        /// modle中对应属性的名字 
        /// </summary>
        public string DalModelName { get; private set; }

        /// <summary>
        /// 中文key
        /// 中文名，表格列明，对应页面的label
        /// 在json中对应的key值
        /// </summary>
        public string CaptionName { get; private set; }

        /// <summary>
        /// 生成方式，如直接获取是“produce”，只根据key生成还要根据传入的数据映射生成的是“label”
        /// 根据自身的转换类型分为label,produce,return三种，
        /// label为将dal模型中的属性值显示在页面上控件的label上，常量定义在 ModelTransformType 中，
        /// produce 为 将对应的dal模型中的属性值作为对应的vo模型的属性值，常量定义在 ModelTransformType 中
        /// return 为 返回的dal模型类的属性的字段名，常量定义在 ModelTransformType 中
        /// </summary>
        public ModelTransformType ModelType { get; private set; }

        /// <summary>
        /// for example:
        /// dalModelPropertyName:CellModelInfoForPoint中的属性名
        /// vo属性名
        /// po属性名
        /// 其中为vo或者po属性时要有set或者get访问权限
        /// </summary>
        public string HostObjFieldName { get; set; }

    }
}
