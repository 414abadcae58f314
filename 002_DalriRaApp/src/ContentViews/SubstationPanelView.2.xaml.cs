/*
 * 变电站面板View
*/

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.ViewModels;
using DalriRa.App.Models;

namespace DalriRa.App.ContentViews
{
    /// <summary>
    /// 变电站面板
    /// </summary>
    public partial class SubstationPanelView : PointOverview
    {
        /// <summary>
        /// Each property is bound by path against the view's BindingContext, so nothing resolves
        /// until a context is assigned, and every binding re-applies when the context changes.
        /// Paths starting with pageModel go through that member, while AddPicFromNetworkCommand is
        /// read from the context itself.
        /// </summary>
        private void ApplyPanelBindings()
        {
            // 电压等级
            // Voltage
            SetBinding(VoltageProperty, new Binding("pageModel.substation.LoopNumber"));

            // 红外摄像系统
            // IsCameraIR
            SetBinding(IsCameraIRProperty, new Binding("pageModel.IsEnable"));

            // 电池组电压
            // BatteryPackVoltage
            SetBinding(BatteryPackVoltageProperty, new Binding("pageModel.IsEnable"));

            // 环境温度
            // EnvironmentalTemperature
            SetBinding(EnvironmentalTemperatureProperty, new Binding("pageModel.substation.RecorderTimeSpan"));

            // 设备巡视日志文件
            // PatrolInspectionLog
            SetBinding(PatrolInspectionLogProperty, new Binding("pageModel.substation.RecorderFilePath"));

            // IsEnable shares the pageModel.IsEnable source with IsCameraIR and
            // BatteryPackVoltage, so all three follow the same value.
            SetBinding(IsEnableProperty, new Binding("pageModel.IsEnable"));

            // 照片
            // PhotoPath
            SetBinding(PhotoPathProperty, new Binding("pageModel.substation.PhotoList"));

            // AddPicFromNetworkCommand
            SetBinding(AddPicFromNetworkCommandProperty, new Binding("AddPicFromNetworkCommand"));

            // WaterMarkSource
            SetBinding(WaterMarkSourceProperty, new Binding("pageModel.WaterMarkSource"));

            // If pageModel or substation is null, this path and the other substation paths cannot
            // resolve, and the targets get the property's default value.
            SetBinding(IsStartPicChooseProperty, new Binding("pageModel.substation.IsStartPicChoose"));
        }
    }
}
