/*
 * View model for a message box that carries its text plus a caller-supplied content control shown
 * as the icon; the constructor sets both values once.
 */
using AbGui.Controls.Dialogs.AbMessageBox.ViewModel;
using System.Windows.Controls;

namespace MyKeyFinder.ViewModel.ViewModels
{
    public class AbMessageBoxCustomControlViewModel : AbMessageBoxViewModel
    {
        public ContentControl Icon
        {
            get; 
            private set;
        }

        public AbMessageBoxCustomControlViewModel(string text, ContentControl icon)
        {
            Text = text;
            Icon = icon;
        }
    }

}
