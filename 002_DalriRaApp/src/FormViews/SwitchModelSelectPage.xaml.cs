using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchModelSelectPage : BaseContentPage
    {
        //视图模型
        private SwitchModelSelectViewModel viewModel;
        //类型值
        public string parentTypeValue;
        //默认key
        public string defaultKey;

        //初始化页面
        public SwitchModelSelectPage()
        {
            InitializeComponent();
        }

        //当前页面显示到屏幕上
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A new view model is built from parentTypeValue and defaultKey each time the page
            // appears, so callers must set those public fields before showing the page, and later
            // changes only apply on the next appearance.
            viewModel = new SwitchModelSelectViewModel(parentTypeValue, defaultKey);
            Content.BindingContext = viewModel;
        }

        //当前页面从屏幕上消失
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // This relies on OnAppearing having already created viewModel; when a rod view model
            // exists, leaving the page clears its IsStartPicChoose flag.
            if (viewModel.rodViewModel != null)
                viewModel.rodViewModel.pageModel.Rod.IsStartPicChoose = false;
        }

        //当用户在ListView中选择某一个item时候触发
        void ModelSelected_Handle(object sender, SelectedItemChangedEventArgs e)
        {
            //是否有点击item
            if (e.SelectedItem == null)
                return;

            SwitchModelItem selectModel = e.SelectedItem as SwitchModelItem;
            // The item that is currently checked, if any, is captured before the new choice
            // changes state.
            SwitchModelItem oldSelectModel = viewModel.SwitchModelList.FirstOrDefault(m => m.IsChecked == true);

            //处理选择项
            listView.SelectedItem = null;

            //选项是否相同了
            if (selectModel == oldSelectModel)
                return;
            // The new item is recorded and checked, and the previous one is then unchecked, so the
            // list keeps a single checked item.
            viewModel.selectedSwitchModel = selectModel;
            selectModel.IsChecked = true;

            //之前的选项不同则修改状态  
            if (oldSelectModel != null)
                oldSelectModel.IsChecked = false;

        }
    }
}
