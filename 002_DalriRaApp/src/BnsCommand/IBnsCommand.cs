/*
 * Command contract with execute, undo and redo steps, none returning a value.
 */
namespace DalriRa.App.BnsCommand
{
    public interface IBnsCommand
    {
        void Excute();
        void Undo();
        void Redo();
    }
}
