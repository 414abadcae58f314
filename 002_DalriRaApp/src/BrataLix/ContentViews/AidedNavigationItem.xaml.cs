/*
 * Shows one selectable point of an aided navigation list: the constructor keeps the given detail
 * and binds the view's content to it, and PointChecked flips that detail's checked flag.
 */
using System;

using Xamarin.Forms;

using DalriRa.App.Models;
using DalriRa.App.ViewModels;

namespace BrataLix.ContentViews
{
    /// <summary>
    /// 查看：辅助导航，辅助导航控件：选点项
    /// </summary>
    public partial class AidedNavigationItem : ContentView
    {
        /// <summary>
        /// 当前选项数据
        /// </summary>
        AidedNavigationDetail itemModel;

        /// <summary>
        /// 初始化辅助导航项控件
        /// </summary>
        /// <param name="itemSource"></param>
        public AidedNavigationItem(AidedNavigationDetail itemSource)
        {
            InitializeComponent();
            itemModel = itemSource;
            // Content exists only after InitializeComponent, so this must follow it.
            this.Content.BindingContext = itemModel;
        }

        void PointChecked(object sender, EventArgs e)
        {
            // Each call inverts the flag, so two calls restore the original state.
            itemModel.IsChecked = !(itemModel.IsChecked);
        }
    }
}
