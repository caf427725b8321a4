using MyKeyFinder.Model.Mediator;
using MyKeyFinder.ViewModel.ViewModels;
using System.Windows;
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
        }

        private void TitleBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
