using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// Modal list of names; tapping one keeps it in Code and closes the sheet.
    /// </summary>
    public class TypeActionSheetPage : ContentPage
    {
        public string Code { get; private set; }

        public TypeActionSheetPage(string[] names, string code)
        {
            Code = code;
            var list = new ListView { ItemsSource = names.ToList() };
            list.ItemTapped += async (sender, e) =>
            {
                Code = e.Item as string;
                await Navigation.PopModalAsync();
            };
            Content = list;
        }
    }
}
