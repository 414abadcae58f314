using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 找回密码页面的输入和两个按钮的状态
    /// </summary>
    public class ResetPasswordModel : INotifyPropertyChanged
    {
        public string LoginName { get; set; }

        public string MessCode { get; set; }

        public string NewPassword { get; set; }

        public string EnsureNewPassword { get; set; }

        private string sendCodeBtnText;
        public string SendCodeBtnText { get { return sendCodeBtnText; } set { sendCodeBtnText = value; OnPropertyChanged(); } }

        private Color sendCodeBtnColor;
        public Color SendCodeBtnColor { get { return sendCodeBtnColor; } set { sendCodeBtnColor = value; OnPropertyChanged(); } }

        private bool sendCodeBtnEnabled = true;
        public bool SendCodeBtnEnabled { get { return sendCodeBtnEnabled; } set { sendCodeBtnEnabled = value; OnPropertyChanged(); } }

        private string submitBtnText;
        public string SubmitBtnText { get { return submitBtnText; } set { submitBtnText = value; OnPropertyChanged(); } }

        private Color submitBtnColor;
        public Color SubmitBtnColor { get { return submitBtnColor; } set { submitBtnColor = value; OnPropertyChanged(); } }

        private bool submitBtnEnabled = true;
        public bool SubmitBtnEnabled { get { return submitBtnEnabled; } set { submitBtnEnabled = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
