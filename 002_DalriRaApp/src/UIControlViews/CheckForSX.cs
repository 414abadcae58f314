/*
 * Predicate over an IBItem that returns a bool; each handler supplies its own check.
 */
namespace DalriRa.App.UIControlViews
{
    public delegate bool CheckForSX(IBItem item);
}
