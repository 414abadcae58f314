/*
 * Bindable state for the change-password page: the old password, the new password entered twice,
 * and an alert text and color. Each setter stores its value and then raises PropertyChanged with
 * its own property name.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 修改密码页的输入与提示
    /// </summary>
    public class ChangePasswordModel : INotifyPropertyChanged
    {
        private string _oldPassword;
        public string OldPassword { get { return _oldPassword; } set { _oldPassword = value; OnPropertyChanged("OldPassword"); } }

        private string _newPassword;
        public string NewPassword { get { return _newPassword; } set { _newPassword = value; OnPropertyChanged("NewPassword"); } }

        private string _ensureNewPassword;
        public string EnsureNewPassword { get { return _ensureNewPassword; } set { _ensureNewPassword = value; OnPropertyChanged("EnsureNewPassword"); } }

        /// <summary>
        /// The property name has three s's, and the notification uses the same spelling, so
        /// bindings must name AlertMesssage exactly.
        /// </summary>
        private string _alertMesssage;
        public string AlertMesssage { get { return _alertMesssage; } set { _alertMesssage = value; OnPropertyChanged("AlertMesssage"); } }

        /// <summary>
        /// Starts as the Color struct's default until a value is set.
        /// </summary>
        private Color _alertMessageColor;
        public Color AlertMessageColor { get { return _alertMessageColor; } set { _alertMessageColor = value; OnPropertyChanged("AlertMessageColor"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
