/*
 * Sets a panel's margin from the current MenuView. AllKeys, SerialKeys, WlanPasswords and
 * ManualEntries get a top margin of -26, which moves the panel 26 units upward. Help and Settings
 * get no margin, and converting back returns null.
 */
using MyKeyFinder.ViewModel.ViewModels;
using System;
using System.Windows;
using System.Windows.Data;

namespace MyKeyFinder.Converters
{
    class PanelMarginConverter : IValueConverter
    {

        #region Fields

        /// <summary>
        /// Thickness is a struct, so each Convert call boxes a fresh copy of these values.
        /// </summary>
        private Thickness _ThicknessForOverlayingPanel = new Thickness(0, -26, 0, 0);
        private Thickness _ThicknessForNormalPanel = new Thickness(0, 0, 0, 0);

        #endregion

        #region Methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            MenuView _MenuView = (MenuView)value;
            if (_MenuView == MenuView.AllKeys || _MenuView == MenuView.SerialKeys || _MenuView == MenuView.WlanPasswords || _MenuView == MenuView.ManualEntries)
            {
                return _ThicknessForOverlayingPanel;
            }
            else
            {
                return _ThicknessForNormalPanel;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
