using System.Windows;
using System.Windows.Controls;

namespace MyKeyFinder.Resources.Images
{
    /// <summary>
    /// Interaction logic for Search.xaml
    /// </summary>
    public partial class Search : UserControl
    {
        /// <summary>
        /// Builds the search icon from Search.xaml; its three rectangles and path become available
        /// only after InitializeComponent.
        /// </summary>
        public Search()
        {
            InitializeComponent();
        }
    }
}
