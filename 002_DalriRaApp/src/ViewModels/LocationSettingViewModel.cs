/*
 * Backs a settings screen for where location data comes from. It holds a fixed list of two
 * location sources, a device list that starts with a single "none" entry, the selected values for
 * each, and a flag for showing the device picker. Every property setter raises PropertyChanged so
 * that bound views refresh.
 */
using DalriRa.App.BnsCommand;
using DalriRa.App.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace DalriRa.App.ViewModels
{
    //app 位置信息设置视图模型
    public partial class LocationSettingViewModel : BaseViewModels, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this without
        /// arguments. The null-conditional invoke skips raising when nothing is subscribed.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The getter builds a new SafeCommand wrapping FinishHandle on every read, so each binding
        /// read receives a different command instance.
        /// </summary>
        public SafeCommand FinishCommand { get => new SafeCommand(FinishHandle); }

        private List<PullDownListEntity> _locationSources = new List<PullDownListEntity>()
        {
            new PullDownListEntity(){  Key="builtIn",  Value="本机坐标"},
			new PullDownListEntity(){  Key="external",  Value="手持站坐标"},
        };
        public List<PullDownListEntity> LocationSources
        {
            get => _locationSources;
            set
            {
                _locationSources = value;
                NotifyPropertyChanged();
            }
        }
        public const string EMPTY_DEVICE = "";

        private string _locationSource;
        public string LocationSource
        {
            get => _locationSource;
            set
            {
                _locationSource = value;
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// The default list holds only the entry keyed EMPTY_DEVICE, and DeviceSource starts at
        /// that same key, so the initial selection matches the one available entry.
        /// </summary>
        private List<PullDownListEntity> _deviceSources = new List<PullDownListEntity>()
        {
            new PullDownListEntity(){ Key=EMPTY_DEVICE, Value="无" },
        };
        public List<PullDownListEntity> DeviceSources
        {
            get => _deviceSources;
            set
            {
                // This is a reference comparison. Assigning the same list object again raises
                // nothing, even if its contents were changed in place. The other setters notify on
                // every assignment.
                if (_deviceSources == value)
                {
                    return;
                }
                _deviceSources = value;
                NotifyPropertyChanged();
            }
        }
        private string _deviceSource = EMPTY_DEVICE;
        public string DeviceSource
        {
            get => _deviceSource;
            set
            {
                _deviceSource = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Defaults to false, so the device picker starts hidden until this property is set.
        /// </summary>
        private bool _showDevicePicker = false;
        /// <summary>
        /// 是否要显示蓝牙设备列表
        /// </summary>
        public bool ShowDevicePicker
        {
            get => _showDevicePicker;
            set
            {
                _showDevicePicker = value;
                NotifyPropertyChanged();
            }
        }
    }
}
