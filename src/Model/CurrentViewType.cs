/*
 * Names the model's views with implicit values 0 to 6; from index 2 on, the values don't match
 * MenuView's.
 */
namespace MyKeyFinder.Model
{
    public enum CurrentViewType
    {
        AllKeys,               // 0
        SerialNumbers,         // 1
        ManualEntriesList,     // 2
        WlanPasswords,         // 3
        ExternalHardDrive,     // 4
        Help,                  // 5
        Settings               // 6
    }
}
