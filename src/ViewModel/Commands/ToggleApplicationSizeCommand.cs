using System.Windows;

namespace MyKeyFinder.ViewModel.Commands
{
    /// <summary>
    /// Switches the main window between maximized and normal.
    /// </summary>
    public class ToggleApplicationSizeCommand : ApplicationCommand
    {
        public override void Execute(object parameter)
        {
            MainWindow.WindowState = MainWindow.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
        }
    }
}
