using System;

namespace DalriRa.App.Constant
{
    /// <summary>
	/// 元数据相关类型属性
	/// </summary>
    public class MetaTypeAttribute : Attribute
    {
        private string _value;//类型值
        private string _parent;//父类型值
        private string _upperParent;//上级类型值
        private bool _isInitial;//是否为根类型
        /// <summary>
        /// 构造方式。
        /// </summary>
        /// <param name="value">类型值</param>
        /// <param name="parent">父类型值</param>
        /// <param name="upperParent">上级类型值</param>
        /// <param name="isInitial">是否为根类型</param>
        public MetaTypeAttribute(string value, string parent = null, string upperParent = null,
            bool isInitial = true)
        {
            // Defaults describe a root type with no parent; pass isInitial false for child types.
            _value = value;
            _parent = parent;
            _upperParent = upperParent;
            _isInitial = isInitial;
        }
        /// <summary>
        /// 类型值
        /// </summary>
        public string Value => _value;
        /// <summary>
        /// 父类型值
        /// </summary>
        public string Parent => _parent;
        /// <summary>
        /// 上级类型值
        /// </summary>
        public string UpperParent => _upperParent;
        /// <summary>
        /// 是否为根类型
        /// </summary>
        public bool IsInitial => _isInitial;
    }
}
