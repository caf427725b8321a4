/*
 * Looks up the bound value as a key in the application's resource dictionary and returns the
 * string stored there. When asked, it appends a colon and a space so the text can serve as a
 * label, and converting back always returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyKeyFinder.Converters
{
    public class KeyTypeToDescriptionConverter : IValueConverter
    {

        #region Constructors

        public KeyTypeToDescriptionConverter()
        {
        }

        #endregion

        #region Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing key gives null, but a resource that is not a string makes the cast throw.
            string returnedValue = (string)System.Windows.Application.Current.Resources[value];
            // Only the exact string "True" adds the suffix, and never to a null or empty lookup,
            // so "Serial" becomes "Serial: ".
            if((string)parameter == "True" && !string.IsNullOrEmpty(returnedValue))
            {
                returnedValue += ": ";
                return returnedValue;
            }
            else
            {
            return returnedValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
