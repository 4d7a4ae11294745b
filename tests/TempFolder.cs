using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

// The tests share the current folder and the registry, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wps.Tests
{
    /// <summary>
    /// Runs each test in its own empty folder, as every config call uses config.xml in the current
    /// folder, and puts the language value that local reads back as it was.
    /// </summary>
    public class TempFolder : IDisposable
    {
        protected const string Wpc = "HKEY_CURRENT_USER\\Software\\Wpc";
        readonly object language = Registry.GetValue(Wpc, "Lanuage", null);
        readonly string before = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TempFolder()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public virtual void Dispose()
        {
            if (language != null) Registry.SetValue(Wpc, "Lanuage", language);
            else using (var key = Registry.CurrentUser.CreateSubKey("Software\\Wpc")) key.DeleteValue("Lanuage", false);
            Environment.CurrentDirectory = before;
            Directory.Delete(dir, true);
        }
    }
}
