using System.Windows;
using System.Windows.Controls;

namespace MyKeyFinder.Resources.Images
{
    /// <summary>
    /// Interaction logic for Wifi.xaml
    /// </summary>
    public partial class Wifi : UserControl
    {
        /// <summary>
        /// Builds the wifi icon from Wifi.xaml; the four named paths exist only after
        /// InitializeComponent runs.
        /// </summary>
        public Wifi()
        {
            InitializeComponent();
        }
    }
}
