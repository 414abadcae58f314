/*
 * Lets the user choose where coordinates come from: the device itself (the first LocationSources
 * entry) or a Bluetooth device (the second entry), and which Bluetooth device to use. The
 * constructor builds the view model, wires the picker and button handlers, and registers discovery
 * callbacks with the Bluetooth proxy. It then restores any device LocationProvider already holds
 * and starts a scan. Choosing the Bluetooth source checks the adapter and permission before
 * scanning. Choosing a device tears down the provider's current connection, connects the new one,
 * and stores it only if that succeeds. On confirm, the device is cleared when no usable one is
 * selected, and then the page is popped.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationSettingPage : BaseContentPage
    {
        private static readonly Log.ILogger Logger = Log.LoggerFactory.GetLogger(typeof(LocationSettingPage));
        /// <summary>
        /// Set by ScanDeivce and cleared only by StopScanDevice; while it is true, further start
        /// requests are ignored.
        /// </summary>
        private bool Scanning = false;
        /// <summary>
        /// True while a device Init is in flight, so selections made during that time are dropped.
        /// </summary>
        private bool Connecting = false;
        /// <summary>
        /// Stays true while the Bluetooth-off prompt is open and unconfirmed, so OnDisappearing
        /// cancels the prompt.
        /// </summary>
        private bool HideBluetoothPicker = false;

        /// <summary>
        /// Keyed by device Id and rebuilt on every discovery update; the device picker only
        /// connects ids found here.
        /// </summary>
        private Dictionary<string, IBluetoothDevice> Devices = new Dictionary<string, IBluetoothDevice>();
        private LocationSettingViewModel viewModel;
        private IBluetoothProxy bluetoothProxy;

        public LocationSettingPage()
        {
            this.InitializeComponent();

            viewModel = new LocationSettingViewModel();
            this.BindingContext = viewModel;

            this.SetupView();
            this.SetupBluetooth();
            IBluetoothDevice device = LocationProvider.GetInstance().GetBluetoothDevice();
            if (device != null)
            {
                // The saved device is listed next to the empty-key entry, so the picker can show
                // it before discovery returns any results.
                viewModel.LocationSource = viewModel.LocationSources[1].Key;
                viewModel.DeviceSource = device.Id;
                viewModel.DeviceSources = new List<PullDownListEntity>()
                {
                    new PullDownListEntity(){ Key = "", Value = "无"},
                    new PullDownListEntity(){ Key = device.Id, Value = device.Name},
                };
                ScanDeivce();
            }
            else
            {
                viewModel.LocationSource = viewModel.LocationSources[0].Key;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (HideBluetoothPicker)
            {
                NotifyAndConfirmPrompt.GetInstance().CancelHandle(false);
            }
        }

        private void SetupView()
        {
            // Must be assigned here, because SetupBluetooth runs next and calls Init on this
            // proxy.
            bluetoothProxy = DependencyService.Get<IBluetoothProxy>();
            //绑定坐标来源选择变化事件
            locationPicker.SelectedIndexChanged += async (object sender, EventArgs ev) =>
            {
                Picker picker = (Picker)sender;
                if (viewModel.LocationSources[1].Key.Equals(viewModel.LocationSource))
                {
                    if (!bluetoothProxy.IsBluetoothOn())
                    {
                        // Resetting SelectedIndex to 0 raises this event again, which takes the
                        // else branch: the device picker is hidden and any scan is stopped.
                        picker.SelectedIndex = 0;
                        NotifyBluetoothIsOff();
                        return;
                    }

                    //蓝牙权限检查
                    PermissionStatus status = await CheckPermission();
                    if (status != PermissionStatus.Granted)
                    {
                        picker.SelectedIndex = 0;
                        NotifyPermissionNeeded();
                        return;
                    }
                    viewModel.ShowDevicePicker = true;
                    ScanDeivce();
                }
                else
                {
                    viewModel.ShowDevicePicker = false;
                    StopScanDevice();
                }
            };
            //绑定设备选择变化事件
            devicePicker.SelectedIndexChanged += async (object sender, EventArgs ev) =>
            {
                //断开之前的连接
                LocationProvider.GetInstance().Destroy();
                //连接新设备
                if (viewModel.DeviceSource == null) return;
                string addr = this.viewModel.DeviceSource.ToString();
                // An empty key clears the stored device without connecting.
                if("".Equals(addr))
                {
                    LocationProvider.GetInstance().SetBluetoothDevice(null);
                    return;
                }
                if (!Devices.ContainsKey(addr)) return;
                IBluetoothDevice device = Devices[addr];
                if (Connecting) return;
                Connecting = true;
                // The modal covers the whole Init call and is popped before the result is checked,
                // so it also closes on failure.
                CrossModalViewFactory.Current.PushCustomModal("正在连接设备...", 160, 100);
                Logger.Logger_Info("连接蓝牙设备：" + addr);
                bool ret = await LocationProvider.GetInstance().Init(Devices[addr]);
                Logger.Logger_Info(string.Format("连接蓝牙设备：Init {0}", ret));
                CrossModalViewFactory.Current.PopCustomModal();
                // On failure nothing is stored or set up, and the flag is released so another
                // selection can retry.
                if (!ret)
                {
                    Connecting = false;
                    return;
                }
                // The device is stored only after a successful Init.
                LocationProvider.GetInstance().SetBluetoothDevice(device);
                LocationProvider.GetInstance().SetupProvider();
                Connecting = false;
            };
            confirmBtn.Command = new SafeCommand(async (param) =>
            {
                if (viewModel.LocationSources[1].Key.Equals(viewModel.LocationSource))
                {
                    // Bluetooth was chosen but the selection has an empty key, so the source falls
                    // back to the first entry and the user is told.
                    if ("".Equals(viewModel.DeviceSource))
                    {
                        LocationProvider.GetInstance().SetBluetoothDevice(null);
                        LocationProvider.GetInstance().Destroy();
                        viewModel.LocationSource = viewModel.LocationSource = viewModel.LocationSources[0].Key;
                        viewModel.ShowDevicePicker = false;
                        await this.DisplayAlert("提示", "未选择正确的手持站，已切换回本机坐标！", "确定");
                    }
                }
                else
                {
                    LocationProvider.GetInstance().SetBluetoothDevice(null);
                    LocationProvider.GetInstance().Destroy();
                }
                this.Pop(true);
            }, true);
        }

        private void SetupBluetooth()
        {
            // Discovery start and finish show and hide a modal; each list update rebuilds the
            // device picker.
            this.bluetoothProxy.Init(OnStartDiscovering, OnDeviceListUpdated, OnFinishDiscovering);
        }

        private void OnStartDiscovering()
        {
            CrossModalViewFactory.Current.PushCustomModal("正在扫描设备...", 160, 100);
        }

        private void OnFinishDiscovering()
        {
            CrossModalViewFactory.Current.PopCustomModal();
        }

        /// <summary>
        /// Example: current device A and discovered list [B, A]. The list starts as ["", A],
        /// becomes ["", A, B], then A is removed and re-added, giving ["", B, A]. A current device
        /// that is not discovered stays right after the empty entry.
        /// </summary>
        private void OnDeviceListUpdated(List<IBluetoothDevice> list)
        {
            this.Devices.Clear();
            List<PullDownListEntity> DeviceList = new List<PullDownListEntity>()
            {
                new PullDownListEntity(){ Key = "", Value = "无"}
            };
            IBluetoothDevice CurrentDevice = LocationProvider.GetInstance().GetBluetoothDevice();
            if(CurrentDevice != null)
            {
                DeviceList.Add(new PullDownListEntity() { Key = CurrentDevice.Id, Value = CurrentDevice.Name });
            }
            foreach (var device in list)
            {
                this.Devices.Add(device.Id, device);
                if (CurrentDevice != null)
                {
                    if(device.Id.Equals(CurrentDevice.Id))
                    {
                        DeviceList.RemoveAll(item => device.Id.Equals(item.Key));
                    }
                }
                DeviceList.Add(new PullDownListEntity() { Key = device.Id, Value = device.Name });
            }
            this.viewModel.DeviceSources = DeviceList;
        }

        private async Task<PermissionStatus> CheckPermission()
        {
            IBluetoothPermission permission = DependencyService.Get<IBluetoothPermission>();
            // A permission request is made only when the permission is not already granted; the
            // caller receives the final status.
            PermissionStatus status = await permission.CheckStatusAsync();
            if(status != PermissionStatus.Granted)
            {
                status = await permission.RequestAsync();
            }
            return status;
        }

        private async void NotifyBluetoothIsOff()
        {
            HideBluetoothPicker = true;
            bool ret = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("请开启蓝牙后继续进行操作", null, false, false, "确定", "取消");
            // A true result turns Bluetooth on and clears the flag; otherwise the flag stays set
            // for OnDisappearing.
            if(ret)
            {
                HideBluetoothPicker = false;
                this.bluetoothProxy.SetBluetooth(true);
            }
        }

        private async void NotifyPermissionNeeded()
        {
            await this.DisplayAlert("提示", "权限不足，无法进行设备扫描", "确定");
        }

        private void ScanDeivce()
        {
            // Prevents a second StartDiscovery call while one is marked as running.
            if (this.Scanning) return;
            bluetoothProxy.StartDiscovery();
            this.Scanning = true;
        }

        private void StopScanDevice()
        {
            if (Scanning)
            {
                bluetoothProxy.StopDiscovery();
                this.Scanning = false;
            }
        }

        public void OnPop()
        {
            // Ends any running discovery so it does not continue after the page is gone.
            this.StopScanDevice();
        }
    }
}
