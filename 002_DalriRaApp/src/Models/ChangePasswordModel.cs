using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 修改密码页面的输入和提示
    /// </summary>
    public class ChangePasswordModel : INotifyPropertyChanged
    {
        public string OldPassword { get; set; }

        public string NewPassword { get; set; }

        public string EnsureNewPassword { get; set; }

        private string alertMesssage;
        public string AlertMesssage { get { return alertMesssage; } set { alertMesssage = value; OnPropertyChanged(); } }

        private Color alertMessageColor;
        public Color AlertMessageColor { get { return alertMessageColor; } set { alertMessageColor = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
