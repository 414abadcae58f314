/*
 * Extends PointDetailPageModel with the data a substation detail page binds to: the substation and
 * passage records, picker sources for linkage lines and passages, the lines related to each, a
 * parent value and watermark texts. Each public list or value setter calls the inherited
 * OnPropertyChanged with its own name, so replacing a whole source refreshes its bindings. The
 * substation and passageDetail records raise nothing when replaced.
 */
using DalriRa.App.BLL;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 变电站详细页数据源类
    /// </summary>
    public class SubstationDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Backing fields for ParentValue and WaterMarkSource; writing them directly skips
        /// notification.
        /// </summary>
        private string _parentValue;
        private List<string> _waterMarkSource;
        //水印数据源

        /// <summary>
        /// 变电站Model类
        /// </summary>
        public SubstationDetail substation { get; set; }

        /// <summary>
        /// 通道Model类
        /// </summary>
        public PassageDetail passageDetail { get; set; }

        /// <summary>
        /// 联络线选择器列表数据源
        /// </summary>
        private List<LinkageModel> _linkageModels { get; set; }

        /// <summary>
        /// Replacing the list notifies, but changes inside a List raise nothing, so item edits show
        /// only after a new list is assigned.
        /// </summary>
        public List<LinkageModel> LinkageModels
        {
            get => _linkageModels;
            set
            {
                _linkageModels = value;
                OnPropertyChanged(nameof(LinkageModels));
            }
        }

        /// <summary>
        /// 通道选择器列表数据源
        /// </summary>
        private List<LinkageModel> _passageModels { get; set; }

        public List<LinkageModel> PassageModels
        {
            get => _passageModels;
            set
            {
                _passageModels = value;
                OnPropertyChanged(nameof(PassageModels));
            }
        }

        /// <summary>
        /// 联络线关联线路列表数据源
        /// </summary>
        private ObservableCollection<LinkDetailModel> _linkageItemsList { get; set; }
        /// <summary>
        /// The ObservableCollection announces its own item adds and removals; this setter only
        /// covers swapping the whole collection.
        /// </summary>
        public ObservableCollection<LinkDetailModel> LinkageItemsList
        {
            get => _linkageItemsList;
            set
            {
                _linkageItemsList = value;
                OnPropertyChanged(nameof(LinkageItemsList));
            }
        }

        /// <summary>
        /// 通道关联线路列表数据源
        /// </summary>
        private ObservableCollection<LinkDetailModel> _passageItemsList { get; set; }

        public ObservableCollection<LinkDetailModel> PassageItemsList
        {
            get => _passageItemsList;
            set
            {
                _passageItemsList = value;
                OnPropertyChanged(nameof(PassageItemsList));
            }
        }

        /// <summary>
        /// Notifies on every set, even when the value is unchanged.
        /// </summary>
        public string ParentValue
        {
            get => _parentValue;
            set
            {
                _parentValue = value;
                OnPropertyChanged(nameof(ParentValue));
            }
        }

        /// <summary>
        /// 水印
        /// </summary>
        public List<string> WaterMarkSource
        {
            get => _waterMarkSource;
            set
            {
                _waterMarkSource = value;
                OnPropertyChanged(nameof(WaterMarkSource));
            }
        }
    }
}
