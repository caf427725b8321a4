/*
 * Creates the program's shared settings, log and translations as static fields, then on startup
 * builds the main window and runs the show command on it.
 */
using AbLanguage;
using AbLanguage.Interface;
using AbLog;
using AbLog.Commons.Interfaces;
using MyKeyFinder.Helper;
using MyKeyFinder.Model;
using System;
using System.IO;
using System.Windows;

namespace MyKeyFinder
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Fields

        public static readonly Settings Settings = new Settings();
        public static readonly IAbLog Log = new FileLog(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MyKeyFinder.log"));
        /// <summary>
        /// FileLanguage reads the whole file in its constructor, so the translations file must
        /// exist when App is first used.
        /// </summary>
        public static readonly ILanguage Language = new FileLanguage(Path.Combine(AppContext.BaseDirectory, "Translations.txt"));

        #endregion

        #region Methods

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            MainWindow = new MainWindow();
            CommandHelper.ShowApplication.Execute(null);
        }

        #endregion
    }
}
