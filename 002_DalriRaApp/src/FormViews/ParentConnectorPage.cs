/*
 * Page for choosing the point the current point connects to. It lists entries from PointBLL for
 * MapBaseViewModel.CurrentPoint, shows each entry's Value, passes the tapped entry's Key to the
 * handler set by SetParentIdHandler, and then pops itself off the navigation stack.
 */
using System;
using DalriRa.App.BLL;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// Lists the points the current point can connect to; the one tapped goes to the handler and the page closes.
    /// </summary>
    public class ParentConnectorPage : BaseContentPage
    {
        private Action<string> parentIdHandler;
        private readonly ListView list = new ListView();

        public ParentConnectorPage()
        {
            Title = "选择连接点";
            list.ItemTemplate = new DataTemplate(typeof(TextCell));
            // Rows show Value, while the tap handler sends back Key.
            list.ItemTemplate.SetBinding(TextCell.TextProperty, "Value");
            list.ItemTapped += (sender, e) =>
            {
                // The handler may be unset, and an item that is not a PullDownListEntity passes
                // null. The handler runs before the page pops, and the pop is not awaited.
                parentIdHandler?.Invoke((e.Item as PullDownListEntity)?.Key);
                NavigationProxyExtand.GetInstance().PopAsync();
            };
            Content = list;
        }

        /// <summary>
        /// Set this before the page is shown; a tap with no handler only closes the page.
        /// </summary>
        public void SetParentIdHandler(Action<string> handler)
        {
            parentIdHandler = handler;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The list is rebuilt on every appearance from the CurrentPoint of that moment.
            list.ItemsSource = PointBLL.GetInstance().GetParentSourceByCurrentPoint(MapBaseViewModel.CurrentPoint);
        }
    }
}
