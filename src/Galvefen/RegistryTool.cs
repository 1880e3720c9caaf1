/*
 * Reads and writes per-application settings under the "<app_name>\<sub_name>" subkey of a registry
 * hive; overloads without a key use HKEY_CURRENT_USER. The int and bool loaders go through the
 * string loader, passing their default as text, then convert the result with ConvertTool. The
 * byte-array loader accepts only values stored as byte[]. Saving creates the subkey when needed,
 * and deleting removes a single value.
 */
using Microsoft.Win32;

namespace Galvefen
{
    public class RegistryTool
    {

        public static bool LoadConfig(string app_name, string sub_name, string item, bool default_value)
        {
            return LoadConfig(Registry.CurrentUser, app_name, sub_name, item, default_value);
        }


        public static string LoadConfig(string app_name, string sub_name, string item, string default_value)
        {
            return LoadConfig(Registry.CurrentUser, app_name, sub_name, item, default_value);
        }


        public static int LoadConfig(string app_name, string sub_name, string item, int default_value)
        {
            return LoadConfig(Registry.CurrentUser, app_name, sub_name, item, default_value);
        }

        public static byte[] LoadConfig(string app_name, string sub_name, string item, byte[] default_value)
        {
            return LoadConfig(Registry.CurrentUser, app_name, sub_name, item, default_value);
        }


        /// <summary>
        /// The default travels as text through the string overload. A stored value and a missing
        /// value both end up in ConvertTool.ToInt32.
        /// </summary>
        public static int LoadConfig(RegistryKey key1, string app_name, string sub_name, string item, int default_value)
        {
            string str;

            str = LoadConfig(key1, app_name, sub_name, item, default_value.ToString());

            return ConvertTool.ToInt32(str);
        }

        public static bool LoadConfig(RegistryKey key1, string app_name, string sub_name, string item, bool default_value)
        {
            string str;
            str = LoadConfig(key1, app_name, sub_name, item, default_value.ToString());

            return ConvertTool.ToBoolean(str);
        }

        /// <summary>
        /// Opens the subkey read-only. Any stored value kind is turned into text with ToString.
        /// default_value is returned when the subkey or the value is absent.
        /// </summary>
        public static string LoadConfig(RegistryKey key1, string app_name, string sub_name, string item, string default_value)
        {
            RegistryKey regkey;
            string ret_str = default_value;
            object get_value;

            string subkey = string.Format(@"{0}\{1}", app_name, sub_name);
            regkey = key1.OpenSubKey(subkey);
            if (regkey != null)
            {
                get_value = regkey.GetValue(item);
                if (get_value != null)
                {
                    ret_str = get_value.ToString();
                }

                regkey.Close();
            }
            return ret_str;
        }

        /// <summary>
        /// Unlike the string loader, a value of another registry type, such as a string, is not
        /// converted; the default is returned instead.
        /// </summary>
        public static byte[] LoadConfig(RegistryKey key1, string app_name, string sub_name, string item, byte[] default_value)
        {
            RegistryKey regkey;
            object get_value = null;

            string subkey = string.Format(@"{0}\{1}", app_name, sub_name);
            regkey = key1.OpenSubKey(subkey);
            if (regkey != null)
            {
                get_value = regkey.GetValue(item);

                // The key is closed before the type check; the value already read is kept in
                // get_value.
                regkey.Close();
            }

            if (get_value == null)
                return default_value;

            if (get_value.GetType() == typeof(byte[]))
                return (byte[])get_value;

            return default_value;
        }

        /// <summary>
        /// A null set_value is silently skipped. CreateSubKey opens the subkey for writing and
        /// creates it if it is missing. Flush writes the change out before the key is closed.
        /// </summary>
        public static void SaveConfig(RegistryKey key1, string app_name, string sub_name, string item, object set_value)
        {
            if (set_value == null)
                return;

            RegistryKey regkey;

            string subkey = string.Format("{0}\\{1}", app_name, sub_name);

            regkey = key1.CreateSubKey(subkey);

            if (regkey != null)
            {
                regkey.SetValue(item, set_value);
                regkey.Flush();
                regkey.Close();
            }
        }

        public static void SaveConfig(string app_name, string sub_name, string item, object set_value)
        {
            SaveConfig(Registry.CurrentUser, app_name, sub_name, item, set_value);
        }

        /// <summary>
        /// Opens the subkey writable. The value is looked up first because DeleteValue throws for a
        /// missing name; nothing happens when the subkey or the value is absent.
        /// </summary>
        public static void DeleteSubKeyValue(RegistryKey key1, string app_name, string sub_name, string item)
        {
            RegistryKey regkey;

            string subkey = string.Format("{0}\\{1}", app_name, sub_name);

            regkey = key1.OpenSubKey(subkey, true);

            if (regkey != null)
            {
                object get_value = regkey.GetValue(item);

                if (get_value != null)
                {
                    regkey.DeleteValue(item);

                }

                regkey.Close();
            }
        }

    }
}
