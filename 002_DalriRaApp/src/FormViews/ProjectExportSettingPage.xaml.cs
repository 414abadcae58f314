/*
 * Lets the user pick whether project exports include attachments, saving "noExport" or "Export"
 * through SetFunc and reading it back through GetFunc under "ProjectExportAttachment". The
 * constructor attaches a tap handler to each option row, then shows the check image for the saved
 * value; each tap saves its value and reruns InitView.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProjectExportSettingPage : BaseContentPage
    {
        public ProjectExportSettingPage()
        {
            // Must run first, because the handlers and InitView use the named elements it creates.
            InitializeComponent();
            InitNoExportAttachmentTapped();
            InitExportAttachmentTapped();
            InitView();
        }

        //初始化视图
        void InitView(){
            String str = Utils.SharedPreferencesProxy.GetInstance().GetFunc("ProjectExportAttachment");
            // A value other than the two strings, such as nothing saved yet, changes neither
            // image, so their initial visibility stays.
            if(str == "noExport"){
                NoExportAttachmentImage.IsVisible = true;
                ExportAttachmentImage.IsVisible = false;
            }

            if (str == "Export")
            {
                NoExportAttachmentImage.IsVisible = false;
                ExportAttachmentImage.IsVisible = true;
            }
        }

        //返回
        void FinishClicked(object sender, EventArgs e)
        {
            Pop(true);
        }

        //不导出点击事件
        void InitNoExportAttachmentTapped()
        {
            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (sender, e) =>
            {
                Utils.SharedPreferencesProxy.GetInstance().SetFunc("noExport", "ProjectExportAttachment");
                // Rereading the saved value keeps the check image in step with what GetFunc
                // returns.
                InitView();
            };
            NoExportAttachment.GestureRecognizers.Add(tapGesture);
        }

        //导出点击事件
        void InitExportAttachmentTapped()
        {
            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (sender, e) =>
            {
                Utils.SharedPreferencesProxy.GetInstance().SetFunc("Export", "ProjectExportAttachment");
                InitView();
            };
            ExportAttachment.GestureRecognizers.Add(tapGesture);
        }
    }
}
