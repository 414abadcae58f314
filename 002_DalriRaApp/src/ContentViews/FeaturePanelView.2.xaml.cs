/*
 * Exposes the feature panel's fields as plain properties that forward to the bound page model and
 * to its Feature object, so callers can reach them through the view. Each accessor walks Bindable,
 * then pageModel, then Feature where needed. If any link is null, getters return null or false and
 * setters drop the value without error. The enable flags across the colour, type, width, power
 * line, recorder and photo groups all read and write the one pageModel.IsEnable, so they always
 * agree. These properties store nothing in the view and raise no change notification themselves.
 */
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    public partial class FeaturePanelView : PointOverview
    {

        #region 色质
        /// <summary>
        /// Forwards to Feature.FeatureColourLabel. If Bindable, pageModel or Feature is unset,
        /// reads return null and writes are lost, so a value set before the model is attached does
        /// not persist.
        /// </summary>
        public string FeatureColourLabel
        {
            get => Bindable?.pageModel?.Feature is { } ___f ? ___f.FeatureColourLabel : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___f)
                    ___f.FeatureColourLabel = value;
            }
        }

        public string FeatureColour
        {
            get => Bindable?.pageModel?.Feature is { } ___g ? ___g.FeatureColour : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___g)
                    ___g.FeatureColour = value;
            }
        }
        /// <summary>
        /// Shares pageModel.IsEnable with the other enable flags here; for example, setting this to
        /// false makes FeatureTypeBool and PhotoBool read false too. With no pageModel it reads
        /// false.
        /// </summary>
        public bool FeatureColourBool
        {
            get => Bindable?.pageModel is { } ___h ? ___h.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___h)
                    ___h.IsEnable = value;
            }
        }
        #endregion

        #region 类型
        public string FeatureTypeLabel
        {
            get => Bindable?.pageModel?.Feature is { } ___a ? ___a.FeatureTypeLabel : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___a)
                    ___a.FeatureTypeLabel = value;
            }
        }
        /// <summary>
        /// Another alias of pageModel.IsEnable; it only needs pageModel, not Feature, so it can be
        /// true while FeatureType reads null.
        /// </summary>
        public bool FeatureTypeBool
        {
            get => Bindable?.pageModel is { } ___b ? ___b.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___b)
                    ___b.IsEnable = value;
            }
        }
        public string FeatureType
        {
            get => Bindable?.pageModel?.Feature is { } ___c ? ___c.FeatureType : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___c)
                    ___c.FeatureType = value;
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent builds the view from its XAML part. The forwarding properties need
        /// no setup because they resolve Bindable on every access.
        /// </summary>
        public FeaturePanelView()
        {
            InitializeComponent();
        }

        #region 宽度
        public string RiverWidthLabel
        {
            get => Bindable?.pageModel?.Feature is { } ___a ? ___a.RiverWidthLabel : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___a)
                    ___a.RiverWidthLabel = value;
            }
        }
        /// <summary>
        /// Width is kept as a string on Feature and passes through unparsed.
        /// </summary>
        public string RiverWidth
        {
            get => Bindable?.pageModel?.Feature is { } ___a ? ___a.RiverWidth : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___a)
                    ___a.RiverWidth = value;
            }
        }
        public bool RiverWidthBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.IsEnable = value;
            }
        }
        /// <summary>
        /// Unlike the enable flags, this maps to its own pageModel.SeeRiverWidthBool, so it changes
        /// independently of IsEnable.
        /// </summary>
        public bool SeeRiverWidthBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.SeeRiverWidthBool : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.SeeRiverWidthBool = value;
            }
        }
        #endregion

        #region 电力线
        /// <summary>
        /// Has its own backing flag on pageModel, like SeeRiverWidthBool, whereas PowerLineBool
        /// below is another alias of IsEnable.
        /// </summary>
        public bool SeePowerLineBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.SeePowerLineBool : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.SeePowerLineBool = value;
            }
        }
        public bool PowerLineBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.IsEnable = value;
            }
        }

        #region 在 FeatureDetailViewModel 中可动态添加删除
        /// <summary>
        /// Getter and setter reach the same pageModel.LinkageModels; a set replaces the model's
        /// reference, and reads return null when no pageModel is bound.
        /// </summary>
        public List<LinkageModel> LinkageModels
        {
            get => Bindable?.pageModel is { } ___c ? ___c.LinkageModels : null;
            set
            {
                if (Bindable?.pageModel is { } ___d)
                    ___d.LinkageModels = value;
            }
        }

        /// <summary>
        /// Setting swaps the whole collection on the model, while items added to the existing
        /// ObservableCollection go through its own change events instead.
        /// </summary>
        public ObservableCollection<LinkDetailModel> PowerLineItemsList
        {
            get => Bindable?.pageModel is { } ___a ? ___a.PowerLineItemsList : null;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.PowerLineItemsList = value;
            }
        }

        /// <summary>
        /// Also IsEnable, so uploading is enabled or disabled together with every other section
        /// flag.
        /// </summary>
        public bool UploadPowerBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.IsEnable = value;
            }
        }
        #endregion
        #endregion

        #region 阀阀门
        /// <summary>
        /// Recorder duration and file path are both kept as strings on Feature and pass through
        /// unchanged.
        /// </summary>
        public string RecorderTimeSpan
        {
            get => Bindable?.pageModel?.Feature is { } ___f ? ___f.RecorderTimeSpan : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___f)
                    ___f.RecorderTimeSpan = value;
            }
        }
        public string RecorderFilePath
        {
            get => Bindable?.pageModel?.Feature is { } ___f ? ___f.RecorderFilePath : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___f)
                    ___f.RecorderFilePath = value;
            }
        }
        public bool RecorderBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.IsEnable = value;
            }
        }
        #endregion

        #region 照片
        /// <summary>
        /// Null when no Feature is loaded; writes made without a Feature are dropped.
        /// </summary>
        public List<string> PhotoList
        {
            get => Bindable?.pageModel?.Feature is { } ___f ? ___f.PhotoList : null;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___f)
                    ___f.PhotoList = value;
            }
        }

        /// <summary>
        /// Reads the command from Bindable itself, not pageModel, and re-evaluates on each get, so
        /// it returns null until Bindable is set.
        /// </summary>
        public SafeCommand AddPicFromNetworkCommand => Bindable is { } ___a ? ___a.AddPicFromNetworkCommand : null;

        /// <summary>
        /// Held on pageModel rather than Feature, so it survives a null Feature where PhotoList
        /// would read null.
        /// </summary>
        public List<string> WaterMarkSource
        {
            get => Bindable?.pageModel is { } ___a ? ___a.WaterMarkSource : null;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.WaterMarkSource = value;
            }
        }

        public bool PhotoBool
        {
            get => Bindable?.pageModel is { } ___a ? ___a.IsEnable : false;
            set
            {
                if (Bindable?.pageModel is { } ___a)
                    ___a.IsEnable = value;
            }
        }
        #endregion

        #region 选择图片
        /// <summary>
        /// Lives on Feature rather than pageModel, so it reads false whenever Feature is null, even
        /// if pageModel exists.
        /// </summary>
        public bool IsStartPicChoose
        {
            get => Bindable?.pageModel?.Feature is { } ___f ? ___f.IsStartPicChoose : false;
            set
            {
                if (Bindable?.pageModel?.Feature is { } ___f)
                    ___f.IsStartPicChoose = value;
            }
        }
        #endregion
    }
}
