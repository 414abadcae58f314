/*
 * Bindable input for the registration page: account name, display name, phone, and the password
 * entered twice. Each setter stores its value and then raises PropertyChanged with its own name.
 */
using System.ComponentModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 注册页的输入
    /// </summary>
    public class Register : INotifyPropertyChanged
    {
        private string _username;
        public string Username { get { return _username; } set { _username = value; OnPropertyChanged("Username"); } }

        private string _name;
        public string Name { get { return _name; } set { _name = value; OnPropertyChanged("Name"); } }

        private string _phone;
        public string Phone { get { return _phone; } set { _phone = value; OnPropertyChanged("Phone"); } }

        private string _password;
        public string Password { get { return _password; } set { _password = value; OnPropertyChanged("Password"); } }

        /// <summary>
        /// Nothing here compares Password1 with Password.
        /// </summary>
        private string _password1;
        public string Password1 { get { return _password1; } set { _password1 = value; OnPropertyChanged("Password1"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscriber attached, a set only stores the value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
