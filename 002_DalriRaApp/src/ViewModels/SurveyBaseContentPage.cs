/*
 * Base page for survey screens that holds survey context such as the parent id, destination
 * coordinates and point type. InitEvent must be called to hook the page's Appearing and
 * Disappearing events. On appearing, the page sets keyboard adjust-resize to false and calls the
 * LoadData hook. On disappearing, it sets adjust-resize back to true and calls PageDisappearing.
 * Subclasses override these empty hooks.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Utils;

namespace DalriRa.App.ViewModels
{
    public class SurveyBaseContentPage : BaseContentPage, ISurveyPage
    {
        public string ParentId
        {
            get;set;
        }

        public List<Xamarin.Forms.CaltadexMap.Coordinate> DestCoorList
        {
            get;set;
        }
        public Constant.PointDetailTypeEnum PointDetailTypeEnum
        {
            get; set;
        }
        public bool IsFDAndSXLocation
        { get; set; }
        public bool IsSyncSurvey { get; set; }
        public SurveyBaseContentPage():base()
        {
        }

        public virtual void InitEvent()
        {
            // Calling InitEvent twice subscribes the handlers twice, so each hook then runs twice
            // per event.
            Appearing += OnAppearing;
            Disappearing += OnDisappearing;
        }

        public virtual void OnAppearing(object sender, EventArgs e)
        {
            AppNatureProxy.GetInstance().SetKeyBoardAdjustResize(false);
              
                LoadData(sender, e);

        }

        public virtual void OnDisappearing(object sender, EventArgs e)
        {
            AppNatureProxy.GetInstance().SetKeyBoardAdjustResize(true);
               
                PageDisappearing(sender, e);
             
           
        }

       
        public virtual void LoadData(object sender, EventArgs e)
        {

        }
         
        public virtual void PageDisappearing(object sender, EventArgs e)
        {
           
        }
    }
}
