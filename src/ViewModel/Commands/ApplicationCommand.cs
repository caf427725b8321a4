/*
 * Base for the main-window commands: each subclass supplies Execute, while CanExecute is fixed at
 * true.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace MyKeyFinder.ViewModel.Commands
{
    /// <summary>
    /// A command on the main window that can always run.
    /// </summary>
    public abstract class ApplicationCommand : ICommand
    {
        #region Properties

        protected static Window MainWindow => Application.Current.MainWindow;

        #endregion

        #region Methods

        /// <summary>
        /// Handlers are not kept, since CanExecute never changes and the event never fires.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => true;

        public abstract void Execute(object parameter);

        #endregion
    }
}
