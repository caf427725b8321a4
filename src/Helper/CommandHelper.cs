/*
 * Keeps one shared instance of each window command (close, show, minimize, toggle size) in static
 * readonly fields, so every user refers to the same command objects.
 */
namespace MyKeyFinder.Helper 
{
    public static class CommandHelper
    {
        #region Fields

        public static readonly ViewModel.Commands.CloseApplicationCommand CloseApplication = new ViewModel.Commands.CloseApplicationCommand();
        public static readonly AbDefault.ViewModel.Commands.ShowApplicationCommand ShowApplication = new AbDefault.ViewModel.Commands.ShowApplicationCommand();
        /// <summary>
        /// The field is spelled MinimzeApplication, and references must use that exact name.
        /// </summary>
        public static readonly ViewModel.Commands.MinimizeApplicationCommand MinimzeApplication = new ViewModel.Commands.MinimizeApplicationCommand();
        public static readonly ViewModel.Commands.ToggleApplicationSizeCommand ToggleApplication = new ViewModel.Commands.ToggleApplicationSizeCommand();

        #endregion
    }
}
