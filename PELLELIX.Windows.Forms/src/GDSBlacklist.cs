using System.Collections.Generic;
using Microsoft.Win32;

namespace PELLELIX.Windows.Forms
{
    /// <summary>
    /// The OnePass GDS blacklist: the items that Google Desktop Search must leave alone, kept
    /// between runs in the user's registry as the multi-string value HT_GDS_BLACKLIST (the name of
    /// its setting, CPlatformInvoke.HT_ITEM_NAME.HT_GDS_BLACKLIST, which sysenv.dll only reads).
    /// Items are compared exactly, and each is kept once.
    /// </summary>
    public class GDSBlacklist
    {
        private const string KeyPath = @"Software\PELLELIX";
        private const string ValueName = "HT_GDS_BLACKLIST";

        /// <summary>True when the item is in the list afterwards, also when it already was.</summary>
        public bool AddBlacklist(string Item)
        {
            List<string> items = ReadBlacklist();
            if (!items.Contains(Item))
            {
                items.Add(Item);
                WriteBlacklist(items);
            }
            return true;
        }

        /// <summary>False when the item was not in the list.</summary>
        public bool DeleteBlacklist(string Item)
        {
            List<string> items = ReadBlacklist();
            if (!items.Remove(Item))
            {
                return false;
            }
            WriteBlacklist(items);
            return true;
        }

        /// <summary>Empties the list.</summary>
        public bool ResetBlacklistByte()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.DeleteValue(ValueName, false);
            }
            return true;
        }

        public bool IsBlacklistExist(string Item)
        {
            return ReadBlacklist().Contains(Item);
        }

        private List<string> ReadBlacklist()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                string[] items = (key == null) ? null : key.GetValue(ValueName) as string[];
                return new List<string>(items ?? new string[0]);
            }
        }

        private void WriteBlacklist(List<string> items)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(ValueName, items.ToArray(), RegistryValueKind.MultiString);
            }
        }
    }
}
