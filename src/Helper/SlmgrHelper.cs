/*
 * Reads a five-character value from the license information that slmgr.vbs prints for /dli,
 * running the script through cscript.exe and parsing its console output. The constructor calls
 * Initialize once to check for Windows 11 and for both files in System32. If that check fails,
 * PerformQuery returns at once and Key stays null. Otherwise PerformQuery starts a hidden cscript
 * process, reads all of its standard output, and GetKey extracts the value into Key. Failures are
 * reported only through the optional log.
 */
using AlbeLix.Helper;
using CytaLin.Commons.Interfaces;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace MyKeyFinder.Helper
{
    public class SlmgrHelper
    {
        public string Key { get; private set; }

        private static readonly string _cScriptFileName = "cscript.exe";
        private static readonly string _slmgrScriptFileName = "slmgr.vbs";
        private static readonly string _slmgrCommandParameter = "/dli";
        private string _cScriptFullPath;
        private string _slmgrScriptFullPath;
        private readonly ICytaLin _log;
        private readonly bool _initialized;

        public SlmgrHelper(ICytaLin log)
        {
            _log = log;
            _initialized = Initialize();
        }

        public void PerformQuery()
        {
            if (!_initialized)
            {
                return;
            }

            // Cleared first so a failed or unmatched query does not leave an earlier call's result
            // in Key.
            Key = null;

            try
            {
                var startInfo = new ProcessStartInfo
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    FileName = _cScriptFullPath,
                    Arguments = $"\"{_slmgrScriptFullPath}\" {_slmgrCommandParameter}",
                    RedirectStandardOutput = true
                };

                var process = Process.Start(startInfo);

                // Standard output is read to its end before WaitForExit, because waiting first
                // could stall if the script filled the redirected pipe while nothing was reading
                // it.
                if (GetKey(process.StandardOutput.ReadToEnd(), out string key))
                {
                    _log?.Info($"Key from Slmgr output retrieved: {key}");
                    Key = key;
                }
                else
                {
                    _log?.Info($"Error while retrieving key from Slmgr output");
                }

                process.WaitForExit();
                process.Close();
            }
            catch (Exception ex)
            {
                _log?.Error("Error while querying Slmgr", ex);
            }
        }

        /// <summary>
        /// Each check returns false after logging its reason, so the first missing prerequisite is
        /// the one logged. The two full paths are assigned only after System32 is found.
        /// </summary>
        private bool Initialize()
        {
            if (WindowsVersionHelper.Version != WindowsVersion.WIN11)
            {
                _log?.Info($"Slmgr not available: Wrong Windows version ({WindowsVersionHelper.VersionString})");
                return false;
            }

            var system32Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "System32");

            if (!Directory.Exists(system32Path))
            {
                _log?.Info("Slmgr not available: Windows System32 path not found");
                return false;
            }

            _cScriptFullPath = Path.Combine(system32Path, _cScriptFileName);
            _slmgrScriptFullPath = Path.Combine(system32Path, _slmgrScriptFileName);

            if (!File.Exists(_cScriptFullPath))
            {
                _log?.Info("Slmgr not available: cScript file not found");
                return false;
            }

            if (!File.Exists(_slmgrScriptFullPath))
            {
                _log?.Info("Slmgr not available: Slmgr script file not found");
                return false;
            }

            return true;
        }

        private bool GetKey(string output, out string key)
        {
            key = null;

            if (string.IsNullOrWhiteSpace(output))
            {
                return false;
            }

            // Matches a colon, optional whitespace, exactly five non-whitespace characters and
            // then CRLF. For the line "Key: ABCDE\r\n", group 1 is "ABCDE". Only the first match
            // in the output is used, and a line ending in a bare LF never matches.
            var pattern = @":\s*(\S{5})\r\n";
            var match = Regex.Match(output, pattern, RegexOptions.IgnoreCase);

            if (match.Success)
            {
                key = match.Groups[1].Value;
            }

            return match.Success;
        }
    }
}
