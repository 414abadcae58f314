/*
 * ICommand that can drop executions arriving within 500 milliseconds of the previous one. Execute
 * reads the IsFastClick property, which compares the clock with the last recorded time and then
 * stores the new time on every read. CanExecute defers to the optional predicate and otherwise
 * returns true. RaiseCanExecuteChanged fires CanExecuteChanged so bindings re-query it.
 */
using System;
using System.Windows.Input;

namespace DalriRa.App.ViewModels
{
    public class SafeCommand : ICommand
    {
        public event EventHandler CanExecuteChanged;

        long lastClickTime = 0;
        bool _isCheckFastClick = true;
        private bool _isFastClick = false;
        private bool IsFastClick
        {
            get
            {
                // Ticks are 100 ns, so dividing by 10000 gives milliseconds. For example, clicks
                // at 1000 ms and 1300 ms give a span of 300, so the second click is fast. The time
                // is stored even for a suppressed click, so clicks arriving 400 ms apart keep
                // being suppressed after the first.
                long now = DateTime.Now.Ticks / 10000;
                long timeSpan = now - lastClickTime;
                _isFastClick = timeSpan > 0 && timeSpan < 500 ? true : false;
                lastClickTime = now;
                return _isFastClick;
            }
        }
        public Action<object> _execute = null;
        public Func<object, bool> _canExecute = null;

        public SafeCommand(Action<object> execute, bool isCheckFastClick=true)
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
            _isCheckFastClick = isCheckFastClick;
            _execute = execute;

        }

        public SafeCommand(Action<object> execute, Func<object, bool> canExecute)
            : this(execute, true)
        {

            if (canExecute == null)
                throw new ArgumentNullException(nameof(canExecute));
            _canExecute = canExecute;
        }

        public SafeCommand(Action execute, Func<bool> canExecute)
            : this(o => execute(), o => canExecute())
        {

            if (execute == null)
                throw new ArgumentNullException(nameof(execute));

            if (canExecute == null)
                throw new ArgumentNullException(nameof(canExecute));
        }

        public bool CanExecute(object parameter)
        {
            if (_canExecute != null)
                return _canExecute(parameter);

            return true;
        }

        public void Execute(object parameter)
        {
            if(!_isCheckFastClick)
            {
                _execute(parameter);
                return;
            }
             

            if (!IsFastClick)
                _execute(parameter);
            
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler == null)
                return;
            handler(this, EventArgs.Empty);
        }

    }
}
