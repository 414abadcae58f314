/*
 * Builds a fixed row 50 high that holds a StackItemLayout spanning the width less 25, a 30 by 30
 * go image near the right edge, and a divider 1 high whose colour depends on isBlack.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class LinkageRelativeLayout : RelativeLayout
    {
        private Color color;

        public Image image;

        /// <summary>
        /// stackItemLayout is already set by its field initializer, which runs before this
        /// constructor body, so it can be added here.
        /// </summary>
        public LinkageRelativeLayout(bool isBlack)
        {
            this.HeightRequest = 50;
            // isBlack picks a black divider; otherwise the divider is light grey.
            color = isBlack ? Color.FromHex("#000") : Color.FromHex("#EDEDED");
            this.Children.Add(stackItemLayout,
                      Constraint.RelativeToParent((parent) => { return 0; }),
                      Constraint.RelativeToParent((parent) => { return 0; }),
                      Constraint.RelativeToParent((parent) => { return 1 * parent.Width - 25; }),
                      Constraint.Constant(50));

            image = new Image()
            {
                HeightRequest = 30,
                WidthRequest = 30,
                Source = ImageSource.FromResource("BrataLix.Images.go.png")
            };

            // The image is centred vertically: y is half the height minus 15, which is 10 on the
            // 50-high row.
            this.Children.Add(image,
                     Constraint.RelativeToParent((parent) => { return 1 * parent.Width - 28; }),
                     Constraint.RelativeToParent((parent) => { return .5 * parent.Height - 15; }),
                     Constraint.Constant(30),
                     Constraint.Constant(30));

            // 分割条
            this.Children.Add(new BoxView()
            {
                BackgroundColor = color
            },
                     Constraint.RelativeToParent((parent) => { return 0; }),
                     Constraint.RelativeToParent((parent) => { return 1; }),
                     Constraint.RelativeToParent((parent) => { return 1 * parent.Width; }),
                     Constraint.Constant(1));
        }

        public StackItemLayout stackItemLayout = new StackItemLayout();

        public string Key;

        public string type;

    }
}
