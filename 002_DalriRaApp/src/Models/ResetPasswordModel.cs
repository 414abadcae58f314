/*
 * Bindable state for the password reset page: the login name, MessCode, the new password entered
 * twice, and the text, color and enabled flag for both the send-code and submit buttons. Each
 * setter stores its value and then raises PropertyChanged with its own name, so a view model
 * drives the page by plain assignment. All strings start null and all colors start as the struct
 * default.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 找回密码页的输入与按钮状态
    /// </summary>
    public class ResetPasswordModel : INotifyPropertyChanged
    {
        private string _loginName;
        public string LoginName { get { return _loginName; } set { _loginName = value; OnPropertyChanged("LoginName"); } }

        private string _messCode;
        public string MessCode { get { return _messCode; } set { _messCode = value; OnPropertyChanged("MessCode"); } }

        private string _newPassword;
        public string NewPassword { get { return _newPassword; } set { _newPassword = value; OnPropertyChanged("NewPassword"); } }

        private string _ensureNewPassword;
        public string EnsureNewPassword { get { return _ensureNewPassword; } set { _ensureNewPassword = value; OnPropertyChanged("EnsureNewPassword"); } }

        /// <summary>
        /// Each button's text, color and enabled flag are independent: setting one leaves the other
        /// two unchanged.
        /// </summary>
        private string _sendCodeBtnText;
        public string SendCodeBtnText { get { return _sendCodeBtnText; } set { _sendCodeBtnText = value; OnPropertyChanged("SendCodeBtnText"); } }

        private Color _sendCodeBtnColor;
        public Color SendCodeBtnColor { get { return _sendCodeBtnColor; } set { _sendCodeBtnColor = value; OnPropertyChanged("SendCodeBtnColor"); } }

        /// <summary>
        /// Starts false, as does SubmitBtnEnabled, so both buttons stay disabled until a value is
        /// assigned.
        /// </summary>
        private bool _sendCodeBtnEnabled;
        public bool SendCodeBtnEnabled { get { return _sendCodeBtnEnabled; } set { _sendCodeBtnEnabled = value; OnPropertyChanged("SendCodeBtnEnabled"); } }

        private string _submitBtnText;
        public string SubmitBtnText { get { return _submitBtnText; } set { _submitBtnText = value; OnPropertyChanged("SubmitBtnText"); } }

        private Color _submitBtnColor;
        public Color SubmitBtnColor { get { return _submitBtnColor; } set { _submitBtnColor = value; OnPropertyChanged("SubmitBtnColor"); } }

        private bool _submitBtnEnabled;
        public bool SubmitBtnEnabled { get { return _submitBtnEnabled; } set { _submitBtnEnabled = value; OnPropertyChanged("SubmitBtnEnabled"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
