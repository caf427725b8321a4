using MyKeyFinder.Model.Mediator;
using MyKeyFinder.ViewModel.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyKeyFinder
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            ExternalDrivePopup.DataContext = new ExternalDrivePopUpViewModel(App.Log, App.Language);
            // The popup closes after a scan; otherwise only its toggle closes it.
            Mediator.Instance.Register(MediatorToken.HideExternalDrivePopup, (arg, arg2) => ExternalDriveToggle.IsChecked = false);
            InstanceMediator.Instance.Register(InstanceMediatorToken.UpdateHelpSearchParameter, OpenHelpEntries, this);
        }

        /// <summary>
        /// Opens every help entry whose title or text contains the search text, ignoring case.
        /// </summary>
        private void OpenHelpEntries(object searchText, object arg2)
        {
            var text = searchText as string;
            if (string.IsNullOrEmpty(text))
                return;

            foreach (HeaderedContentControl entry in HelpEntries.Children)
            {
                if (((string)entry.Header).Contains(text, StringComparison.OrdinalIgnoreCase) || ((string)entry.Content).Contains(text, StringComparison.OrdinalIgnoreCase))
                    ((HelpItemModel)entry.DataContext).OpenPanel();
            }
        }

        private void HelpHeader_Click(object sender, RoutedEventArgs e)
        {
            ((HelpItemModel)((FrameworkElement)sender).DataContext).TogglePanel();
        }

        private void TitleBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
