/*
 * Checks the drive popup's drive list and scan command, and the product-key decoding with the
 * Windows 8 flag set and unset.
 */
using MyKeyFinder.Helper;
using MyKeyFinder.ViewModel.ViewModels;
using System.IO;
using System.Linq;
using Xunit;

namespace MyKeyFinder.Tests
{
    public class ExternalDriveTests
    {
        [Fact]
        public void PopUp_ListsTheMachinesDrives_AndCannotScanWithNoDriveSelected()
        {
            var popUp = new ExternalDrivePopUpViewModel(null, null);

            // Names are compared in the order DriveInfo.GetDrives returns them.
            Assert.Equal(DriveInfo.GetDrives().Select(drive => drive.Name), popUp.AvailableDrives.Select(drive => drive.Name));
            Assert.False(popUp.ScanCommand.CanExecute(null));
        }

        /// <summary>
        /// 0x09 has bit 3 set and 0x01 has it clear, so only the first case places an N.
        /// </summary>
        [Theory]
        [InlineData(0x09, "7XKQ2-NBMCG-8VDPT-3F6WR-HJ94Y")]
        [InlineData(0x01, "H7XKQ-2BMCG-8VDPT-3F6WR-HJ94Y")]
        public void DecodeProductKey_ReadsTheBase24Number_AndPlacesTheN(byte lastByte, string expected)
        {
            var digitalProductId = new byte[164];
            new byte[] { 0x98, 0x49, 0x4B, 0x93, 0xE3, 0xF8, 0xFF, 0xAC, 0x05, 0x56, 0x75, 0xDD, 0x13, 0x84, lastByte }.CopyTo(digitalProductId, 52);

            Assert.Equal(expected, KeyFinderHelper.DecodeProductKey(digitalProductId));
        }
    }
}
