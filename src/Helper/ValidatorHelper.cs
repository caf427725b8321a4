using AbGui.Controls.Dialogs.AbMessageBox.Enums;
using AbLanguage.Interface;
using System.IO;
using System.Windows;
using static AbGui.Controls.Dialogs.AbMessageBox.AbMessageBox;

namespace MyKeyFinder.Helper
{
    public static class ValidatorHelper
    {
        #region Methods

        /// <summary>
        /// The key file: the registry file of the drive's Windows installation.
        /// </summary>
        public static string GetKeyFilePath(DriveInfo drive)
        {
            return Path.Combine(drive.RootDirectory.FullName, "Windows", "System32", "config", "SOFTWARE");
        }

        /// <summary>
        /// True for a ready drive that holds the key file. Null gives false without a message, since
        /// the popup clears its selection after every scan; any other drive is refused with a warning.
        /// </summary>
        public static bool ValidateSelectedExternalDrive(ILanguage language, DriveInfo drive)
        {
            if (drive == null)
                return false;

            if (drive.IsReady && File.Exists(GetKeyFilePath(drive)))
                return true;

            ShowInternal(
                language.GetTranslation("MyKeyFinder.SelectExternalDrive.NoKeyFile"),
                language.GetTranslation("MyKeyFinder.SelectExternalDrive.ScanDrive"),
                MessageBoxButton.OK,
                AbMessageBoxImage.Warning,
                null, null, null, null, false, null, null, false, null);
            return false;
        }

        #endregion
    }
}
