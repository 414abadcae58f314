/*
 * Command history that records commands, reports undo and redo counts, and returns bool from Undo
 * and Redo.
 */
namespace DalriRa.App.BnsCommand
{
    public interface IBnsCommandService
    {
        void Reset();
        void RedoStackClear();

        int GetUndoLength();

        int GetRedoLength();

        bool Undo();

        bool Redo();

        void RecordingCommand(IBnsCommand command);
    }
}
