/*
 * Adds awaitable fade helpers to any VisualElement: FadeOut fades to zero opacity and then hides
 * the element, and FadeIn fades to full opacity and then marks it visible. Each lasts 400 ms by
 * default.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public static class VisualElementExtensions
    {
        public static async Task FadeOut(this VisualElement element, uint duration = 400,
            Easing easing = null)
        {
            await element.FadeTo(0, duration, easing);
            element.IsVisible = false;
        }

        public static async Task FadeIn(this VisualElement element, uint duration = 400,
            Easing easing = null)
        {
            await element.FadeTo(1, duration, easing);
            element.IsVisible = true;
        }
    }
}
