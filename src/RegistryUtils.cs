/*
 * Registry access for the ribbon. The add-in's own values, such as the setup value Installfolder
 * and the saved options, lie under the add-in's key; the vendor key above it holds StartUpExcel,
 * and the keys of the vendor's other add-ins, such as EZFormat, lie beside the add-in's own.
 * A missing key or value reads as null.
 */
using Microsoft.Win32;

namespace EZSplit
{
    public class RegistryUtils
    {
        public const string VendorKey = @"Software\EZ-Addins";
        private const string AddInName = "EZSplit";

        private static RegistryKey hive = Registry.CurrentUser;

        /// <summary>The reads and writes after this call use HKEY_LOCAL_MACHINE.</summary>
        public static void setHKLM()
        {
            hive = Registry.LocalMachine;
        }

        /// <summary>A value of the add-in's own key.</summary>
        public static string ReadRegKey(string name)
        {
            return ReadRegKey(AddInName, name);
        }

        /// <summary>A value of the key of the vendor's add-in app; "" is the vendor key itself.</summary>
        public static string ReadRegKey(string app, string name)
        {
            using (RegistryKey key = hive.OpenSubKey(app == "" ? VendorKey : VendorKey + "\\" + app))
            {
                if (key == null) return null;
                object value = key.GetValue(name);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>Writes a value of the add-in's own key, which is created when missing.</summary>
        public static void WriteRegKey(string name, string value)
        {
            using (RegistryKey key = hive.CreateSubKey(VendorKey + "\\" + AddInName))
            {
                key.SetValue(name, value);
            }
        }
    }
}
