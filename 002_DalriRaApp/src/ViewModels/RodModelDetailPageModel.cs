/*
 * Holds the pull-down list sources and the rod record for a rod model detail page; each public
 * list setter raises PropertyChanged with its own name so bound pickers refresh.
 */
using DalriRa.App.Models;
using System.Collections.Generic;
using System.ComponentModel;

namespace DalriRa.App.ViewModels
{
    public class RodModelDetailPageModel : INotifyPropertyChanged
    {
        private List<PullDownListEntity> _rodVoltagePicker;
        private List<PullDownListEntity> _rodLoopNumberPicker;
        private List<PullDownListEntity> _rodModelPicker;

        /// <summary>
        /// Only replacing the list notifies; adding to or removing from the List itself raises
        /// nothing.
        /// </summary>
        public List<PullDownListEntity> RodVoltagePicker
        {
            get => _rodVoltagePicker;
            set
            {
                _rodVoltagePicker = value;
                OnPropertyChanged(nameof(RodVoltagePicker));
            }
        }

        public List<PullDownListEntity> RodLoopNumberPicker
        {
            get => _rodLoopNumberPicker;
            set
            {
                _rodLoopNumberPicker = value;
                OnPropertyChanged(nameof(RodLoopNumberPicker));
            }
        }

        /// <summary>
        /// Writing this public backing property directly changes RodMaterialPicker without raising
        /// PropertyChanged; the same holds for _typePicker.
        /// </summary>
        public List<PullDownListEntity> _rodMaterialPicker { get; set; }

        public List<PullDownListEntity> RodMaterialPicker
        {

            get => _rodMaterialPicker;
            set
            {
                _rodMaterialPicker = value;
                OnPropertyChanged(nameof(RodMaterialPicker));
            }
        }

        public List<PullDownListEntity> _typePicker { get; set; }

        public List<PullDownListEntity> TypePicker
        {
            get => _typePicker;
            set
            {
                _typePicker = value;
                OnPropertyChanged(nameof(TypePicker));
            }
        }

        public List<PullDownListEntity> RodModelPicker
        {
            get => _rodModelPicker;
            set
            {
                _rodModelPicker = value;
                OnPropertyChanged(nameof(RodModelPicker));
            }
        }

        /// <summary>
        /// Rod has no notifying setter, so a replaced Rod is not announced to bindings.
        /// </summary>
        public RodModelDetail Rod { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers PropertyChanged is null and the call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
