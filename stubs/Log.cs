// Stand-in for the outside library AbLog, which no registry serves: only the members this program calls.
using System;
using System.IO;

namespace AbLog.Commons.Interfaces
{
    public interface IAbLog
    {
        void Info(string message);

        void Error(string message, Exception exception);
    }
}

namespace AbLog
{
    /// <summary>
    /// Appends time-stamped lines to a log file.
    /// </summary>
    public class FileLog : Commons.Interfaces.IAbLog
    {
        private readonly string _path;

        public FileLog(string path)
        {
            _path = path;
        }

        public void Info(string message) => Write("INFO", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        private void Write(string level, string message)
        {
            File.AppendAllText(_path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} {message}{Environment.NewLine}");
        }
    }
}
