/*
 * Turns an available width into a column width for one-way WPF bindings by subtracting a fixed
 * 200-unit allowance for the other parts of a list item; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyKeyFinder.Converters
{
    [ValueConversion(typeof(double), typeof(double))]
    public class ColumnWidthConvert : IValueConverter
    {

        #region Fields

        // approximative Width ot the other ListViewItem Controlls
        private const double ApproximateWidthofOtherListviwItemComponents = 200;

        #endregion

        #region Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An input of 500 yields 300, and any input below 200 yields a negative width.
            return (double)value - ApproximateWidthofOtherListviwItemComponents;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
