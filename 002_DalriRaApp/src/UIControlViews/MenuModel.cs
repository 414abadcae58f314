/*
 * Menu item that pairs the text shown to the user with the value it stands for.
 */
namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// 菜单项
    /// </summary>
    public class MenuModel
    {
        public string DisplayName { get; set; }

        public string Value { get; set; }

        public MenuModel()
        {
        }
    }
}
