/*
 * Expandable help entry that tracks whether its information panel is open. It switches its icon
 * between two application resource templates to match that state.
 */
using AbCommons.ViewModels;
using System.Windows;

namespace MyKeyFinder.ViewModel.ViewModels
{
    public class HelpItemModel : BaseViewModel
    {
        private bool _informationPanelIsOpen;
        private DataTemplate _icon;

        public DataTemplate Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }

        public bool InformationPanelIsOpen
        {
            get => _informationPanelIsOpen;
            set => SetProperty(ref _informationPanelIsOpen, value);
        }

        /// <summary>
        /// Entries start expanded.
        /// </summary>
        public HelpItemModel()
        {
            TogglePanel(true);
        }

        public void TogglePanel()
        {
            TogglePanel(!this.InformationPanelIsOpen);
        }

        /// <summary>
        /// Every state change goes through here so the icon never disagrees with the flag. For
        /// example, true selects Icons.ArrowDown and false selects Icons.ArrowRight.
        /// </summary>
        private void TogglePanel(bool show)
        {
            this.InformationPanelIsOpen = show;
            if (this.InformationPanelIsOpen)
                this.Icon = (DataTemplate)Application.Current.Resources["Icons.ArrowDown"];
            else
                this.Icon = (DataTemplate)Application.Current.Resources["Icons.ArrowRight"];
        }

        public void OpenPanel()
        {
            TogglePanel(true);
        }
    }

}
