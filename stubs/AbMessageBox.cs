// Stand-in for the outside library AbGui, which no registry serves: only the members this program calls.
using System.Windows;

namespace AbGui.Controls.Dialogs.AbMessageBox
{
    public static class AbMessageBox
    {
        public delegate void ReadyFunc(MessageBoxResult result);

        /// <summary>
        /// Shows the text with WPF's MessageBox and hands the answer to readyFunc. The button labels
        /// and the other options cannot be honoured by it and are left unused.
        /// </summary>
        public static void ShowInternal(string text, string caption, MessageBoxButton buttons, Enums.AbMessageBoxImage image,
            string okText, string cancelText, string yesText, string noText, bool showOption, string optionText,
            ReadyFunc readyFunc, bool topmost, Window owner)
        {
            var result = MessageBox.Show(text, caption, buttons, (MessageBoxImage)image);
            readyFunc?.Invoke(result);
        }
    }
}

namespace AbGui.Controls.Dialogs.AbMessageBox.Enums
{
    /// <summary>
    /// The values are those of WPF's MessageBoxImage.
    /// </summary>
    public enum AbMessageBoxImage
    {
        Error = 16,
        Warning = 48,
        Information = 64
    }
}

namespace AbGui.Controls.Dialogs.AbMessageBox.ViewModel
{
    public class AbMessageBoxViewModel
    {
        public string Text { get; set; }
    }
}
