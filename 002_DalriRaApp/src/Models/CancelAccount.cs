/*
 * Holds the username and password from the account cancel page. Each setter raises
 * PropertyChanged, even when the value is unchanged, so bound views refresh.
 */
using System.ComponentModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 注销账号页的输入
    /// </summary>
    public class CancelAccount : INotifyPropertyChanged
    {
        private string _username;
        public string Username { get { return _username; } set { _username = value; OnPropertyChanged("Username"); } }

        private string _password;
        public string Password { get { return _password; } set { _password = value; OnPropertyChanged("Password"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
