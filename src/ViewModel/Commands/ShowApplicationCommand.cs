using MyKeyFinder.ViewModel.Commands;
using System.Windows;

namespace AbDefault.ViewModel.Commands
{
    /// <summary>
    /// Shows the main window, restores it when minimized and brings it to the front.
    /// </summary>
    public class ShowApplicationCommand : ApplicationCommand
    {
        public override void Execute(object parameter)
        {
            MainWindow.Show();
            if (MainWindow.WindowState == WindowState.Minimized)
                MainWindow.WindowState = WindowState.Normal;
            MainWindow.Activate();
        }
    }
}
