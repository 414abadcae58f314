/*
 * Multi-binding converter that turns a list of linkage models and a collection of link details
 * into one display string for the field named by the converter parameter. It asks LoopBLL for the
 * loop segments built from those inputs. No segment gives an empty string. Exactly one segment
 * gives the survey metadata value of that segment's line model for the field. More than one gives
 * the fixed text 多种.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using DalriRa.App.UIControlViews;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;

namespace DalriRa.App.ViewModels
{
    public class LoopInfoConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values == null)
            {
                return null;
            }
            // values[0] and values[1] are cast directly, so an array shorter than two, or one
            // holding other types, throws rather than returning null.
            List<LinkageModel> linkageModels = (List<LinkageModel>)values[0];
            ObservableCollection<LinkDetailModel> linkDetailModels = (ObservableCollection<LinkDetailModel>)values[1];
            if (linkageModels == null || linkDetailModels == null)
            {
                return null;
            }

            if (linkageModels.Count <= 0 || linkDetailModels.Count <= 0)
            {
                return null;
            }

            string convertField = (string)parameter;
            if (string.IsNullOrEmpty(convertField))
            {
                return null;
            }
             

            List<LoopDetail> loopDetailList= LoopBLL.GetInstance()
                .GetCellModelSegmentList(linkDetailModels, linkageModels);
            // Missing or empty inputs and an empty parameter return null earlier, while an empty
            // segment result returns an empty string, so the two cases can be told apart.
            if (loopDetailList == null || loopDetailList.Count == 0)
            {

                return "";
            }
            else if (loopDetailList.Count == 1)
            {
                return MetaDataUtils.GetSurveyMetaDataByKey(loopDetailList[0].LineModel, convertField,
                            "XLJH");
            }
            else if (loopDetailList.Count > 1)
            {
                return "多种";
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
