/*
 * Entry subclass whose empty constructor adds no behaviour.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// 自定义的Entry控件，触发事件更底层，适用于表格下拉选项的
    /// </summary>
    public class UserDefinedEntry : Entry
    {
        public UserDefinedEntry() { }
    }
}
