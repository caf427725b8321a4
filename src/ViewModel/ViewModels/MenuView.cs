/*
 * Menu entries a view model can select; PanelMarginConverter gives the first four a raised panel
 * margin.
 */
namespace MyKeyFinder.ViewModel.ViewModels
{
    public enum MenuView
    {
        AllKeys,               // 0
        SerialKeys,            // 1
        WlanPasswords,         // 2
        ManualEntries,         // 3
        Help,                  // 4
        Settings               // 5
    }
}
