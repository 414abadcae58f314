/*
 * LoadData and PageDisappearing have EventHandler signatures, so they can subscribe to page events
 * directly.
 */
using System;

namespace DalriRa.App.ViewModels
{
    public interface ISurveyPage
    {
        void LoadData(object sender, EventArgs e);
        void InitEvent();
        void PageDisappearing(object sender, EventArgs e);//页面消失时释放地图等资源
    }
}
