/*
 * Minimizes the window held in Application.Current.MainWindow when executed.
 */
using System.Windows;

namespace MyKeyFinder.ViewModel.Commands
{
    public class MinimizeApplicationCommand : ApplicationCommand
    {
        public override void Execute(object parameter) => MainWindow.WindowState = WindowState.Minimized;
    }
}
