using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// {Constant n} is written without a prefix in the XAML, so the class joins the Forms namespace.
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2014/forms", "DalriRa.App.Utils")]

namespace DalriRa.App.Utils
{
    /// <summary>
    /// XAML {Constant n}: a RelativeLayout constraint of the fixed value n.
    /// </summary>
    [ContentProperty(nameof(Value))]
    public class ConstantExtension : IMarkupExtension<Constraint>
    {
        public double Value { get; set; }

        public Constraint ProvideValue(IServiceProvider serviceProvider) => Constraint.Constant(Value);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
