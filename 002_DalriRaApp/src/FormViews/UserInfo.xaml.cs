/*
 * Shows the current user's info page: tap handlers are attached once at construction, and the page
 * rebinds to a fresh view model each time it appears. Tapping the user name shows a stored
 * metadata version, and tapping change-password pushes that page.
 */
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
	public partial class UserInfo : BaseContentPage
	{
		public UserInfo()
		{
			InitializeComponent();
			InitUserNameTapped();
			InitChangePasswordTapped();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// A new view model on every appearance means the data reloads when returning from a
			// pushed page.
			Content.BindingContext = new UserInfoViewModel();
		}

		private void InitUserNameTapped()
		{
			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();

			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				var tmp = SharedPreferencesProxy.GetInstance().GetFunc("MetaDataVersion");
				// A missing or empty value shows 0; text that is not a number in Int16 range makes
				// Convert.ToInt16 throw.
				int MetaDataVersion = !string.IsNullOrEmpty(tmp) ? Convert.ToInt16(tmp) : 0;
				DisplayAlert("提示", "元数据版本号为" + MetaDataVersion.ToString(), "确定");
			};

			UserName.GestureRecognizers.Add(tapGestureRecognizer);
		}

		private void InitChangePasswordTapped()
		{
			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();

			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				ChangePasswordPage changePasswordPage = BeanFactory.Instance().GetBean<ChangePasswordPage>(typeof(ChangePasswordPage));
				Push(changePasswordPage, true);
			};

			ChangePassword.GestureRecognizers.Add(tapGestureRecognizer);
		}
	}
}
