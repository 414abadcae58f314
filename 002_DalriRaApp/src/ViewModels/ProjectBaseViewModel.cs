/*
 * Turns a fixed table of rows into selector items for a composite picker, filling each item's
 * values from survey metadata looked up by group and type. Also raises property-change
 * notifications for bound views.
 */
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DalriRa.App.ViewModels
{
    public class ProjectBaseViewModel : BaseViewModels, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            // Does nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected List<CompositeSelectorItem> GetCompositeSelectorItemSource() {
            var items = new List<CompositeSelectorItem>();
            foreach (var kvp in CompositeSourceList) 
            {
                // The count is read before the add, so order indexes run from zero in table order;
                // the third row gets 2.
                items.Add(GetCompositeSelectorItem(kvp[0], kvp[1], kvp[2], kvp[3], items.Count));
            }
            return items;
        }

        protected CompositeSelectorItem GetCompositeSelectorItem(string key, string name, string group, string type,int orderIndex) {
            return new CompositeSelectorItem()
            {
                Key = key,
                ItemDiplayName = name,
                OrderIndex=orderIndex,
                MaxColumn = 4,
                ItemValues = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType(group, type).ToDictionary(x => x.Key, y => y.Value)
            };
        }

        /// <summary>
        /// Each row must hold at least four entries: key, display name, metadata group, metadata
        /// type.
        /// </summary>
        public List<string[]> CompositeSourceList = new List<string[]> { new string[] { "Year", "年份", "projectMeta", "NF"}, 
                                                                         new string[] { "Batch", "批次", "projectMeta", "PC"},
                                                                         new string[] { "SurveyStateValue", "状态", "surveyMeta","KCZT"}};
    }
}
