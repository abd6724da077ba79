using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EZSplit.Tests
{
    /// <summary>
    /// Each test starts Excel's stand-in host on a fresh install: Installfolder set, StartUpExcel at
    /// the blank .xla files beside the tests, nothing else in the registry. Every registry value is
    /// put back afterwards, and each message box is closed by the host, which records its text.
    /// </summary>
    public abstract class AddInTest : IDisposable
    {
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        protected readonly ExcelHost Host = new ExcelHost();
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter console = Console.Out;
        private readonly string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();

        protected AddInTest()
        {
            Save(RegistryUtils.VendorKey);
            Registry.LocalMachine.DeleteSubKeyTree(RegistryUtils.VendorKey, false);
            Set("", "StartUpExcel", Folder);
            Set("EZSplit", "Installfolder", Folder);
            Ribbon1.RowStart = 1;
            Directory.CreateDirectory(data);
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            Directory.Delete(data, true);
            Registry.LocalMachine.DeleteSubKeyTree(RegistryUtils.VendorKey, false);
            foreach (KeyValuePair<string, Dictionary<string, object>> key in saved)
                using (RegistryKey restored = Registry.LocalMachine.CreateSubKey(key.Key))
                    foreach (KeyValuePair<string, object> value in key.Value) restored.SetValue(value.Key, value.Value);
        }

        private void Save(string path)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
            {
                if (key == null) return;
                saved[path] = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
                foreach (string sub in key.GetSubKeyNames()) Save(path + "\\" + sub);
            }
        }

        /// <summary>A value of the key of the vendor's add-in app; "" is the vendor key.</summary>
        protected static void Set(string app, string name, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryUtils.VendorKey + (app == "" ? "" : "\\" + app)))
                key.SetValue(name, value);
        }

        protected static string Saved(string name)
        {
            return RegistryUtils.ReadRegKey(name);
        }

        protected Ribbon1 Ribbon
        {
            get { return (Ribbon1)Host.Ribbon; }
        }

        protected string[] Lines
        {
            get { return output.ToString().Split('\n'); }
        }

        protected bool Ran(string macro)
        {
            return Lines.Contains("run " + macro);
        }

        /// <summary>Starts the host, then opens one workbook of these sheets.</summary>
        protected void StartWith(params string[] sheets)
        {
            Host.Start();
            if (sheets.Length > 0) Do("open " + string.Join(" ", sheets));
        }

        /// <summary>A sheet of that name with a title row, filled rows by filled columns.</summary>
        protected string Sheet(string name, int rows, int columns)
        {
            string path = Path.Combine(data, name + ".csv");
            File.WriteAllLines(path, Enumerable.Range(1, rows)
                .Select(r => string.Join(",", Enumerable.Range(1, columns).Select(c => "r" + r + "c" + c))));
            return path;
        }

        protected void Do(params string[] commands)
        {
            foreach (string command in commands) Host.Execute(command);
        }
    }
}
