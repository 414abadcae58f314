/*
 * Callback that takes one bool value and returns nothing.
 */
namespace DalriRa.App.ViewModels
{
    public delegate void Next(bool val);
}
