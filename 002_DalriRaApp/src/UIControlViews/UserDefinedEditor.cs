/*
 * Editor subclass whose empty constructor adds no behaviour.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// 自定义的Editor，触发事件更底层，适用于表格下拉选项的
    /// </summary>
	public class UserDefinedEditor : Editor
    {
		public UserDefinedEditor()
		{
		}
    }
}
