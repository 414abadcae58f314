/*
 * Reads a watermark configuration stored as JSON under a fixed preference key, or builds defaults
 * when none is stored, binds it to the page, and writes the whole object back each time a switch
 * changes.
 */
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 照片水印设置对话框
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WaterMarkSettingPage : BaseContentPage
    {
        /// <summary>
        /// The one object that is both the binding source and what gets serialized, so values
        /// changed through the switches are what gets stored.
        /// </summary>
        WaterMarkSetting Setting;
        public WaterMarkSettingPage()
        {
            InitializeComponent();
            string json = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
            // No stored JSON falls back to defaults that show account name, timestamp and
            // coordinate, with the remark hidden.
            if (string.IsNullOrEmpty(json))
            {
                Setting = new WaterMarkSetting()
                {
                    ShowAccountName = true,
                    ShowTimeStamp = true,
                    ShowCoordinate = true,
                    ShowRemark = false
                };
            }
            else
            {
                Setting = JsonConvert.DeserializeObject<WaterMarkSetting>(json);
            }
            BindingContext = Setting;
        }


        private void FinishClicked(object sender, EventArgs e)
        {
            Pop(true);
        }

        /// <summary>
        /// Switch开关变化监听
        /// </summary>
        private void SwitchChanged(object sender, Object param)
        {
            // Saves every flag, not only the switch that changed, under the same key the
            // constructor reads.
            string json = JsonConvert.SerializeObject(Setting);
            SharedPreferencesProxy.GetInstance().SetFunc(json, "WaterMarkSetting");
        }
    }
}
