/*
 * Drives the external-drive selection popup. It lists every drive the system reports, checks each
 * drive the user picks, and hands a valid pick to the shared KeyFinderHelper instance. After the
 * user confirms a Yes/No warning, it starts a scan. It then clears the selection and asks the
 * application-wide mediator to hide the popup. Reload rebuilds the drive list on demand. The
 * constructor fills that list before any command exists.
 */
using AbCommons.Commands;
using AbCommons.ViewModels;
using AbGui.Controls.Dialogs.AbMessageBox;
using AbGui.Controls.Dialogs.AbMessageBox.Enums;
using AbLanguage.Interface;
using AbLog.Commons.Interfaces;
using MyKeyFinder.Helper;
using MyKeyFinder.Model.Mediator;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static AbGui.Controls.Dialogs.AbMessageBox.AbMessageBox;

namespace MyKeyFinder.ViewModel.ViewModels
{
    public class ExternalDrivePopUpViewModel : BaseViewModel
    {
        private readonly IAbLog _log;
        private readonly ILanguage _language;
        private readonly IMediator _mediator;

        private List<DriveInfo> _availableDrives;
        public List<DriveInfo> AvailableDrives
        {
            get => _availableDrives;
            set => SetProperty(ref _availableDrives, value);
        }

        private DriveInfo _selectedDrive;
        public DriveInfo SelectedDrive
        {
            get => _selectedDrive;
            set
            {
                // The value is stored before validation, so a drive that fails the check still
                // stays selected. The failure branch only refreshes the list.
                SetProperty(ref _selectedDrive, value);

                _log?.Info("ExternalDrivePopUpViewModel - SelectedDrive: " + _selectedDrive?.ToString() + ".");

                // Setting null from the scan callback also runs through this check and the log
                // line.
                var driveIsSelected = ValidatorHelper.ValidateSelectedExternalDrive(_language, _selectedDrive);
                if (driveIsSelected)
                    KeyFinderHelper.GetInstance().UpdateDrive(value);
                else
                {
                    _log?.Info("ExternalDrivePopUpViewModel - Selected drive is unavailable.");
                    UpdateDrivesList();
                }
            }
        }

        // Commands

        public ICommand ReloadCommand { get; set; }

        public ICommand ScanCommand { get; set; }

        // Constructor

        public ExternalDrivePopUpViewModel(IAbLog log, ILanguage language)
        {
            _log = log;
            _language = language;
            _mediator = Mediator.Instance;

            UpdateDrivesList();
            ReloadCommand = new RelayCommand(Reload);
            ScanCommand = new RelayCommand(Scan, CanScan);
        }

        /// <summary>
        /// Returns the callback that the message box calls with the button the user pressed. Any
        /// result other than Yes leaves the selection and the popup as they are.
        /// </summary>
        private ReadyFunc ApplyResultForDriveScanConfirmation()
        {
            return (MessageBoxResult r) =>
            {
                if (r.Equals(MessageBoxResult.Yes))
                {
                    KeyFinderHelper.GetInstance().ScanDrive();

                    // Assigning through the property, not the field, raises change notification
                    // and runs the setter's validation again for null.
                    SelectedDrive = null;
                    _mediator.NotifyColleagues(MediatorToken.HideExternalDrivePopup);
                }
            };
        }

        private void Reload(object obj)
        {
            UpdateDrivesList();
        }

        /// <summary>
        /// The scan button stays disabled until some drive is selected. This check does not
        /// validate the drive.
        /// </summary>
        private bool CanScan(object obj)
        {
            return SelectedDrive != null;
        }

        private void Scan(object obj)
        {
            // Validates App.Settings.Drive rather than SelectedDrive. This relies on the setter
            // having already pushed a valid pick through KeyFinderHelper.UpdateDrive.
            var driveHasKeyFile = ValidatorHelper.ValidateSelectedExternalDrive(_language, App.Settings.Drive);
            if (driveHasKeyFile)
            {
                ShowInternal(
                    _language.GetTranslation("MyKeyFinder.SelectExternalDrive.ConfirmScan"),
                    _language.GetTranslation("MyKeyFinder.SelectExternalDrive.ScanDrive"),
                    MessageBoxButton.YesNo,
                    AbMessageBoxImage.Warning,
                    null,
                    null,
                    _language.GetTranslation("MyKeyFinder.Yes"),
                    _language.GetTranslation("MyKeyFinder.No"),
                    false,
                    null,
                    ApplyResultForDriveScanConfirmation(),
                    false,
                    null);
            }
            else
            {
                _log?.Info("ExternalDrivePopUpViewModel - Selected drive is unavailable.");
            }

        }

        private void UpdateDrivesList()
        {
            _log?.Info("ExternalDrivePopUpViewModel - UpdateDrivesList - Start");

            // GetDrives returns every drive on the machine, internal ones included. Each call
            // replaces the whole list, which raises change notification through SetProperty.
            AvailableDrives = DriveInfo.GetDrives().ToList();

            _log?.Info("ExternalDrivePopUpViewModel - UpdateDrivesList - End");

        }
    }
}
