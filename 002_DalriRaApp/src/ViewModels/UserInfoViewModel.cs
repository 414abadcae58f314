/*
 * Backs the user-info page with the cached user entity, a display name and the company short name,
 * all read once at construction.
 */
using DalriRa.App.BLL;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DalriRa.App.ViewModels
{
    public class UserInfoViewModel : BaseViewModels
    {
        #region  属性
        public String Name { get; set; }

        /// <summary>
        /// 用户实体类
        /// </summary>
        public UserDetails User { get; set; }

        /// <summary>
        /// 用户公司名称
        /// </summary>
        public string BelongCompany { get; set; }

        /// <summary>
        /// 关闭页面
        /// </summary>
        public SafeCommand FinishCommand { get { return new SafeCommand(FinishHandle, true); } }
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public UserInfoViewModel()
        {
            //1 获取缓存的个人信息
            User = UserDataBLL.GetInstance().RestorEntity();
            // Falls back to Username when RealName is null or empty.
            Name = !string.IsNullOrEmpty(User.RealName) ? User.RealName : User.Username;
            BelongCompany = User.ShortCompanyName;
        }
    }
}
