/*
 * Shuts the whole application down, whatever window the command is bound to.
 */
using System.Windows;

namespace MyKeyFinder.ViewModel.Commands
{
    public class CloseApplicationCommand : ApplicationCommand
    {
        public override void Execute(object parameter) => Application.Current.Shutdown();
    }
}
