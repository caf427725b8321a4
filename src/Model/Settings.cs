using System.IO;

namespace MyKeyFinder.Model
{
    /// <summary>
    /// The program's settings while it runs.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// The external drive whose Windows installation a scan reads.
        /// </summary>
        public DriveInfo Drive { get; set; }
    }
}
