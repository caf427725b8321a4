/*
 * Lets a PasswordBox's Password take part in data binding through three attached properties.
 * Setting BindPassword to true subscribes to the box's PasswordChanged event, and each user edit
 * is copied into BoundPassword, where a binding can carry it to a view model. A change to
 * BoundPassword from the other side is written into Password. UpdatingPassword marks the moment
 * when the box itself is the source, so its own value is not written back into it.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyKeyFinder.Helper
{
    public static class PasswordBoxHelper
    {
        // An attached property to enable password binding
        public static readonly DependencyProperty BindPasswordProperty =
            DependencyProperty.RegisterAttached("BindPassword", typeof(bool), typeof(PasswordBoxHelper), new PropertyMetadata(false, OnBindPasswordChanged));

        public static bool GetBindPassword(DependencyObject obj)
        {
            return (bool)obj.GetValue(BindPasswordProperty);
        }

        public static void SetBindPassword(DependencyObject obj, bool value)
        {
            obj.SetValue(BindPasswordProperty, value);
        }

        // The bindable property for the password
        public static readonly DependencyProperty BoundPasswordProperty =
            DependencyProperty.RegisterAttached("BoundPassword", typeof(string), typeof(PasswordBoxHelper), new PropertyMetadata(string.Empty, OnBoundPasswordChanged));

        public static string GetBoundPassword(DependencyObject obj)
        {
            return (string)obj.GetValue(BoundPasswordProperty);
        }

        public static void SetBoundPassword(DependencyObject obj, string value)
        {
            obj.SetValue(BoundPasswordProperty, value);
        }

        // An attached property to track updating state
        public static readonly DependencyProperty UpdatingPasswordProperty =
            DependencyProperty.RegisterAttached("UpdatingPassword", typeof(bool), typeof(PasswordBoxHelper), new PropertyMetadata(false));

        public static bool GetUpdatingPassword(DependencyObject obj)
        {
            return (bool)obj.GetValue(UpdatingPasswordProperty);
        }

        public static void SetUpdatingPassword(DependencyObject obj, bool value)
        {
            obj.SetValue(UpdatingPasswordProperty, value);
        }

        /// <summary>
        /// Only PasswordBox targets are wired; on any other element the value is stored but has no
        /// effect. WPF runs this callback only when the value actually changes, so old and new
        /// differ and exactly one branch runs.
        /// </summary>
        private static void OnBindPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is PasswordBox passwordBox)
            {
                bool oldValue = (bool)e.OldValue;
                bool newValue = (bool)e.NewValue;

                if (oldValue)
                {
                    passwordBox.PasswordChanged -= HandlePasswordChanged;
                }

                if (newValue)
                {
                    passwordBox.PasswordChanged += HandlePasswordChanged;
                }
            }
        }

        private static void OnBoundPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // BoundPassword changes are ignored while BindPassword is false, so a value set before
            // binding is enabled is not pushed into the box.
            if (d is PasswordBox passwordBox && GetBindPassword(d))
            {
                // Avoid recursive updates
                passwordBox.PasswordChanged -= HandlePasswordChanged;

                try
                {
                    // UpdatingPassword is true only while HandlePasswordChanged copies the box's
                    // own text outward, so skipping the assignment keeps the box from being
                    // rewritten with the value it already holds.
                    if (!GetUpdatingPassword(passwordBox))
                    {
                        passwordBox.Password = (string)e.NewValue;
                    }
                }
                finally
                {
                    passwordBox.PasswordChanged += HandlePasswordChanged;
                }
            }
        }

        private static void HandlePasswordChanged(object sender, RoutedEventArgs e)
        {
            if (sender is PasswordBox passwordBox)
            {
                // The flag surrounds the set because OnBoundPasswordChanged runs synchronously
                // inside SetBoundPassword and reads it to tell that the change came from the box.
                SetUpdatingPassword(passwordBox, true);
                SetBoundPassword(passwordBox, passwordBox.Password);
                SetUpdatingPassword(passwordBox, false);
            }
        }
    }
}
