/*
 * Holds the PDF export password options: checking the encrypt box shows the password grid, and a
 * toggle switches between a plain text box and a masked password box. Whatever is typed into the
 * masked box is copied into the text box, and Password reads the text box.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyKeyFinder.Printing.Elements
{
    /// <summary>
    /// Interaction logic for ExportPDFComponent.xaml
    /// </summary>
    public partial class ExportPDFComponent : UserControl
    {
        public ExportPDFComponent() => InitializeComponent();

        /// <summary>
        /// Masked input reaches this value only through the copy made in
        /// EncryptPasswordBox_PasswordChanged.
        /// </summary>
        public string Password => this.EncryptTextBox.Text;

        void EncryptCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            this.PasswordGrid.Visibility = Visibility.Visible;
            this.UpdateEncryptbox();
        }

        void EncryptCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            this.PasswordGrid.Visibility = Visibility.Collapsed;
            this.UpdateEncryptbox();
        }

        /// <summary>
        /// Exactly one box is visible at a time, and a null IsChecked shows the masked box.
        /// </summary>
        void UpdateEncryptbox()
        {
            if (this.IconToggleVisibilityPassword.IsChecked == true)
            {
                this.EncryptTextBox.Visibility = Visibility.Visible;
                this.EncryptPasswordBox.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.EncryptTextBox.Visibility = Visibility.Collapsed;
                this.EncryptPasswordBox.Visibility = Visibility.Visible;
            }
        }

        void IconToggleVisibilityPassword_Changed(object sender, RoutedEventArgs e) => this.UpdateEncryptbox();

        /// <summary>
        /// The copy runs one way only, so text typed into the plain box does not update the
        /// password box.
        /// </summary>
        void EncryptPasswordBox_PasswordChanged(object sender, RoutedEventArgs e) => this.EncryptTextBox.Text = this.EncryptPasswordBox.Password;
    }
}
