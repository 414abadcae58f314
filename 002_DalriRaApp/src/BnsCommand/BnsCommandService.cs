/*
 * Keeps undo/redo history as two stacks of commands. RecordingCommand pushes onto the undo stack.
 * Undo pops the top command, reverts it and moves it to the redo stack, and Redo does the reverse.
 * Neither recording nor undoing clears the redo stack; callers use RedoStackClear or Reset for
 * that.
 */
using DalriRa.App.CommonUtils;

namespace DalriRa.App.BnsCommand
{
    public class BnsCommandService : IBnsCommandService
    {
        private static IBnsCommandService instance;
        public StackT<IBnsCommand> undoStack = new StackT<IBnsCommand>();
        public StackT<IBnsCommand> redoStack = new StackT<IBnsCommand>();

        public BnsCommandService()
        {

        }

        public void Reset()
        {
            this.undoStack.Clear();
            this.redoStack.Clear();
        }

        public void RedoStackClear()
        {
            this.redoStack.Clear();
        }

        public int GetUndoLength()
        {
            return this.undoStack.Count;
        }

        public int GetRedoLength()
        {
            return this.redoStack.Count;
        }

        public bool Undo()
        {
            if (this.undoStack.Count == 0)
            {
                return false;
            }
            // The command leaves the undo stack before its Undo runs, so if Undo throws, the
            // command is on neither stack.
            IBnsCommand command = this.undoStack.Pop();
            command.Undo();
            this.redoStack.Push(command);
            return true;
        }

        public bool Redo()
        {
            if (this.redoStack.Count == 0)
            {
                return false;
            }
            // As in Undo, the pop happens first, so a Redo that throws drops the command from both
            // stacks.
            IBnsCommand command = this.redoStack.Pop();
            command.Redo();
            this.undoStack.Push(command);
            return true;
        }

        public void RecordingCommand(IBnsCommand command)
        {
            this.undoStack.Push(command);
        }
    }
}
