/*
 * Picks a password box border brush from two bound booleans, looking it up by resource key in the
 * application resources. values[1] acts as an enabled flag, and values[0] selects the hint brush
 * while enabled; converting back throws.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MyKeyFinder.Converters
{
    [ValueConversion(typeof(bool), typeof(System.Windows.Media.Brush))]
    public class PasswordBoxBorderColorConverter : IMultiValueConverter
    {
        #region Methods

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // The disabled check comes first, so {true, false} still gives the disabled
                // border.
                if ((bool)values[1] == false)
                {
                    // The as cast returns null when the resource is not a Brush.
                    return Application.Current.FindResource("PasswordBox.Disabled.Border") as System.Windows.Media.Brush;
                }
                else
                {
                    if ((bool)values[0])
                    {
                        return Application.Current.FindResource("PasswordDialog.Static.Hint.Background") as System.Windows.Media.Brush;
                    }
                    else
                    {
                        return Application.Current.FindResource("PasswordBox.Static.Border") as System.Windows.Media.Brush;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as fewer than two values or a value that is not a bool while
                // bindings are still unset, falls back to the normal border brush.
                return Application.Current.FindResource("PasswordBox.Static.Border") as System.Windows.Media.Brush;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
