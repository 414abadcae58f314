using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.ViewModels;
using CommonServiceLocator;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 找回密码
    /// </summary>
#if false // repeats the attribute of ResetPasswordPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class ResetPasswordPage : BaseContentPage
    {
        private RelativeLayout HeadLayout;

        /// <summary>
        /// Builds the whole layout in code; bindings resolve against whatever BindingContext the
        /// page is given, so every field and button stays empty until a view model is set.
        /// </summary>
#if false // repeats the constructor of ResetPasswordPage.xaml.cs, which also binds the view model
        public ResetPasswordPage()
        {
            InitializeComponent();
        }
#endif

        /// <summary>
        /// Header, form and button bar are placed by RelativeLayout offsets: the form starts at 50
        /// and the button bar sits at parent height minus 50, matching its 50 height.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "找回密码";

            var rootLayout = new RelativeLayout { BackgroundColor = Color.White };
            RelativeLayout.SetWidthConstraint(rootLayout, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(rootLayout, Constraint.RelativeToParent(parent => parent.Height));

            // 顶部标题栏
            HeadLayout = new RelativeLayout
            {
                HeightRequest = (double)Application.Current.Resources["topMenuHeight"],
                BackgroundColor = Color.FromHex("#20B2AA")
            };

            var backImage = new Image
            {
                Source = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "BrataLix.Images.back.png" }).ProvideValue(null),
                HeightRequest = 20
            };
            HeadLayout.Children.Add(backImage,
                Constraint.RelativeToParent(parent => parent.Width * 0.05),
                Constraint.RelativeToParent(parent => parent.Height * 0.5 - 10));

            var backButton = new Button
            {
                BackgroundColor = Color.Transparent,
                HeightRequest = 50,
                WidthRequest = 50
            };
            backButton.SetBinding(Button.CommandProperty, "FinishCommand");
            HeadLayout.Children.Add(backButton,
                Constraint.RelativeToParent(parent => parent.Width * 0 + 10),
                Constraint.RelativeToParent(parent => parent.Height * 0.5 - 25));

            var titleLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0,
                HeightRequest = 30
            };
            titleLayout.Children.Add(new Label
            {
                Text = "找回密码",
                TextColor = Color.White,
                FontSize = (double)Application.Current.Resources["bigFontSize"],
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            });
            HeadLayout.Children.Add(titleLayout,
                Constraint.Constant(60),
                Constraint.RelativeToParent(parent => parent.Height * 0.5 - 15),
                Constraint.RelativeToParent(parent => parent.Width - 120));

            rootLayout.Children.Add(HeadLayout,
                Constraint.RelativeToParent(parent => parent.Width * 0),
                Constraint.RelativeToParent(parent => parent.Height * 0),
                Constraint.RelativeToParent(parent => parent.Width));

            // 输入区域
            var formLayout = new StackLayout
            {
                HeightRequest = 200,
                BackgroundColor = Color.White,
                Padding = new Thickness(20, 0, 20, 0),
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };

            var loginNameEntry = CreateEntry("PasswordEntity.LoginName", "请输入账号名");
            formLayout.Children.Add(CreateFieldRow("账号名:", loginNameEntry));
            formLayout.Children.Add(CreateSeparator());

            var messCodeEntry = CreateEntry("PasswordEntity.MessCode", "请输入验证码");
            messCodeEntry.MaxLength = 6;
            formLayout.Children.Add(CreateFieldRow("验证码:", messCodeEntry));
            formLayout.Children.Add(CreateSeparator());

            var newPasswordEntry = CreateEntry("PasswordEntity.NewPassword", "请输入新密码");
            newPasswordEntry.IsPassword = true;
            formLayout.Children.Add(CreateFieldRow("新密码:", newPasswordEntry));
            formLayout.Children.Add(CreateSeparator());

            var ensurePasswordEntry = CreateEntry("PasswordEntity.EnsureNewPassword", "请再次输入新密码");
            ensurePasswordEntry.IsPassword = true;
            formLayout.Children.Add(CreateFieldRow("重复新密码:", ensurePasswordEntry));
            formLayout.Children.Add(CreateSeparator());

            var hintLayout = new StackLayout { HeightRequest = 40 };
            RelativeLayout.SetXConstraint(hintLayout, Constraint.RelativeToParent(parent => parent.Width * 0.05));
            RelativeLayout.SetWidthConstraint(hintLayout, Constraint.RelativeToParent(parent => parent.Width));
            hintLayout.Children.Add(new Label
            {
                Text = "密码为数字、字母组合(字母开头)且长度不小于6个字符",
                TextColor = Color.FromHex("#C1C0C3"),
                FontSize = (double)Application.Current.Resources["mediumFontSize"],
                HeightRequest = 40,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            });
            formLayout.Children.Add(hintLayout);

            rootLayout.Children.Add(formLayout,
                null,
                Constraint.RelativeToParent(parent => parent.Height * 0 + 50),
                Constraint.RelativeToParent(parent => parent.Width));

            // 底部按钮
            var bottomLayout = new RelativeLayout { HeightRequest = 50 };

            var sendCodeButton = new Button
            {
                TextColor = Color.White,
                FontSize = (double)Application.Current.Resources["bigFontSize"],
                CornerRadius = 0,
                HeightRequest = 50,
                Margin = new Thickness(0, 0, 1, 0)
            };
            sendCodeButton.SetBinding(Button.TextProperty, "PasswordEntity.SendCodeBtnText");
            sendCodeButton.SetBinding(VisualElement.BackgroundColorProperty, "PasswordEntity.SendCodeBtnColor");
            sendCodeButton.SetBinding(VisualElement.IsEnabledProperty, "PasswordEntity.SendCodeBtnEnabled");
            sendCodeButton.SetBinding(Button.CommandProperty, "SendMessCodeCommand");
            bottomLayout.Children.Add(sendCodeButton,
                Constraint.RelativeToParent(parent => parent.Width * 0),
                null,
                Constraint.RelativeToParent(parent => parent.Width * 0.5));

            var submitButton = new Button
            {
                TextColor = Color.White,
                FontSize = (double)Application.Current.Resources["bigFontSize"],
                CornerRadius = 0,
                HeightRequest = 50
            };
            submitButton.SetBinding(Button.TextProperty, "PasswordEntity.SubmitBtnText");
            submitButton.SetBinding(VisualElement.BackgroundColorProperty, "PasswordEntity.SubmitBtnColor");
            submitButton.SetBinding(VisualElement.IsEnabledProperty, "PasswordEntity.SubmitBtnEnabled");
            submitButton.SetBinding(Button.CommandProperty, "SubmitPasswordCommand");
            bottomLayout.Children.Add(submitButton,
                Constraint.RelativeToParent(parent => parent.Width * 0.5),
                null,
                Constraint.RelativeToParent(parent => parent.Width * 0.5));

            rootLayout.Children.Add(bottomLayout,
                Constraint.RelativeToParent(parent => parent.Width * 0),
                Constraint.RelativeToParent(parent => parent.Height - 50),
                Constraint.RelativeToParent(parent => parent.Width));

            Content = rootLayout;
        }

        private UserDefinedEntry CreateEntry(string bindingPath, string placeholder)
        {
            var entry = new UserDefinedEntry
            {
                TextColor = (Color)Application.Current.Resources["textDeepColor"],
                Placeholder = placeholder,
                PlaceholderColor = Color.FromHex("#E5E5E5"),
                FontSize = (double)Application.Current.Resources["mediumFontSize"],
                WidthRequest = 200,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            // The binding uses the default mode, so the path must exist on the BindingContext or
            // the entry stays blank without an error.
            entry.SetBinding(Entry.TextProperty, bindingPath);
            return entry;
        }

        private StackLayout CreateFieldRow(string caption, View input)
        {
            var row = new StackLayout
            {
                HeightRequest = 50,
                Orientation = StackOrientation.Horizontal,
                Spacing = 10
            };
            row.Children.Add(new Label
            {
                Text = caption,
                TextColor = (Color)Application.Current.Resources["textDeepColor"],
                FontSize = (double)Application.Current.Resources["mediumFontSize"],
                HeightRequest = 50,
                WidthRequest = 80,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            });
            row.Children.Add(input);
            return row;
        }

        private BoxView CreateSeparator()
        {
            var separator = new BoxView
            {
                Color = Color.FromHex("#EDEDED"),
                HeightRequest = 1
            };
            // This width constraint applies only when the parent is a RelativeLayout; inside the
            // StackLayout rows it is ignored.
            RelativeLayout.SetWidthConstraint(separator, Constraint.RelativeToParent(parent => parent.Width));
            return separator;
        }
    }
}
