/*
 * Extends PointDetailPageModel with the data a transformer detail page binds to: the transformer
 * record, the main and side tower picker sources, the selected tower values and the watermark
 * texts.
 */
using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 变压器详细页数据源
    /// </summary>
    public class TransformerDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// 变压器model类
        /// </summary>
        public TransformerDetail transformerDetail { get; set; }

        /// <summary>
        /// 主塔列表数据源
        /// </summary>
        public List<PullDownListEntity> MainTowerIdPicker { get; set; }

        /// <summary>
        /// 附属塔列表数据源
        /// </summary>
        public List<PullDownListEntity> SideTowerIdPicker { get; set; }

        /// <summary>
        /// The record and the three picker lists are plain auto-properties, so replacing any of
        /// them raises no PropertyChanged.
        /// </summary>
        public List<PullDownListEntity> SideTowerSource { get; set; }

        private string _mainTowerValue;

        /// <summary>
        /// Notifies on every set through the inherited OnPropertyChanged, with no check for an
        /// unchanged value; SideTowerValue works the same way.
        /// </summary>
        public string MainTowerValue
        {
            get => _mainTowerValue;
            set
            {
                _mainTowerValue = value;
                OnPropertyChanged(nameof(MainTowerValue));
            }
        }

        private string _sideTowerValue;

        public string SideTowerValue
        {
            get => _sideTowerValue;
            set
            {
                _sideTowerValue = value;
                OnPropertyChanged(nameof(SideTowerValue));
            }
        }

        //水印数据源
        private List<string> _waterMarkSource;

        /// <summary>
        /// 水印
        /// </summary>
        public List<string> WaterMarkSource
        {
            // Only replacing the list is announced; changes within the List raise nothing.
            get => _waterMarkSource;
            set
            {
                _waterMarkSource = value;
                OnPropertyChanged(nameof(WaterMarkSource));
            }
        }
    }
}
