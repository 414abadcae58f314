/*
 * XAML markup extension that returns the View named ElementName from a name scope reached through
 * the parser's value-target service. It uses reflection to find the service's property whose name
 * ends in ParentObjects and takes the last object of that array. If that object is an INameScope,
 * it calls FindByName on it; every missing step yields null.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using System.Reflection;

namespace DalriRa.App.UIControlViews
{
    public class ViewRefExpression : IMarkupExtension<View>
    {
        public string ElementName { get; set; }

        public View ProvideValue(IServiceProvider serviceProvider)
        {
            var valueTarget = serviceProvider.GetService(typeof(IProvideValueTarget));

            if (valueTarget == null)
                return null;

            IEnumerable<PropertyInfo> properties = valueTarget.GetType().GetRuntimeProperties();
            PropertyInfo tg = null;
            foreach (var p in properties)
            {
                if (p.Name.EndsWith("ParentObjects"))
                {
                    tg = p;
                }
            }

            if (tg == null)
                return null;

            var values = tg.GetValue(valueTarget) as object[];
            var targetObject = values?[values.Length - 1];

            if (!(targetObject is INameScope nameScope))
            {
                return null;
            }

            return (View)nameScope.FindByName(ElementName);
        }

        /// <summary>
        /// Non-generic entry point required by IMarkupExtension; it forwards to the typed method.
        /// </summary>
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ((IMarkupExtension<View>) this).ProvideValue(serviceProvider);
        }
    }
}
