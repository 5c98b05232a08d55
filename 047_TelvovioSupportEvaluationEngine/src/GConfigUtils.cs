/*
 * Stores string lists and single strings in the current user's registry under a fixed SOFTWARE
 * path, with one subkey per key and subKey pair. A list is kept as values named "0", "1" and so
 * on. ReadList reads them back in order and SaveList rewrites them. AddAndSaveList combines both
 * to keep a most-recent-first list. Every method opens and closes its own RegistryKey handles, so
 * no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Microsoft.Win32;
using System.Linq;
using Telvovio.Support.Database;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    public class GConfigUtils
    {
        /// <summary>
        /// Reads values named "0" to count-1 from HKCU\SOFTWARE\Telvovio\GINIS\SHARED\key\subKey.
        /// Missing or blank values are skipped, so gaps close up; a missing key gives an empty
        /// list.
        /// </summary>
        public static List<string> ReadList(string key, string subKey, int count = 100)
        {

            List<string> lst = new List<string>();
            string itemValue = "";
            String subKey2 = "";
            subKey2 = String.Format("SOFTWARE\\Telvovio\\GINIS\\SHARED\\{0}\\{1}", key, subKey);
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(subKey2);
            if (rk != null)
            {
                for (int a = 0; a < count; a++)
                {
                    // GetValue with a "" default turns a missing value into an empty string, which
                    // the blank test then drops; a non-string value is added through ToString.
                    itemValue = rk.GetValue(a.ToString(), "").ToString();
                    if (!String.IsNullOrWhiteSpace(itemValue))
                        lst.Add(itemValue);
                }
                rk.Close();
            }
            return lst;
        }
        /// <summary>
        /// Returns defaultValue when the key or the value is missing or holds only whitespace, so a
        /// blank stored value is never returned.
        /// </summary>
        public static string ReadItem(string key, string subKey, string itemName, string defaultValue)
        {

            string hodnota = defaultValue;
            string itemValue = "";
            String subKey2 = "";
            subKey2 = String.Format("SOFTWARE\\Telvovio\\GINIS\\SHARED\\{0}\\{1}", key, subKey);
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(subKey2);
            if (rk != null)
            {
                itemValue = rk.GetValue(itemName, "").ToString();
                if (!string.IsNullOrWhiteSpace(itemValue))
                    hodnota = itemValue;
                rk.Close();
            }
            return hodnota;
        }


        public static void SaveList(string key, string subKey, List<string> itemList, int count = 100)
        {
            Dictionary<int, string> actualList = new Dictionary<int, string>();
            String subKey2 = "";
            subKey2 = String.Format("SOFTWARE\\Telvovio\\GINIS\\SHARED\\{0}", key);
            // The parent key is opened here only so it can be created when absent; the handle is
            // closed right away.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(subKey2);
            if (rk == null) rk = Registry.CurrentUser.CreateSubKey(subKey2);
            rk.Close();

            int pos = 0;
            subKey2 = String.Format("SOFTWARE\\Telvovio\\GINIS\\SHARED\\{0}\\{1}", key, subKey);
            // Opened writable because the single-argument OpenSubKey is read-only, while
            // DeleteValue and SetValue need write access; CreateSubKey also returns a writable
            // key.
            rk = Registry.CurrentUser.OpenSubKey(subKey2, /*writable*/true);
            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey(subKey2);
            if (rk != null)
            {
                //smazat co je v keyi
                for (pos = 0; pos < 100; pos++)
                {
                    // Old values are deleted from "0" upward. DeleteValue throws on the first
                    // missing name, and the catch ends the deletion there.
                    try
                    {
                        rk.DeleteValue(pos.ToString(), /*throwOnMissingValue*/ true);
                    }
                    catch
                    {
                        break;
                    }

                }

                //nahrát do keye
                pos = 0;
                // Items are written in list order under the names "0", "1" and so on.
                foreach (string a in itemList)
                {
                    rk.SetValue(pos.ToString(), a);
                    pos++;
                    if (pos > count) break;
                }

                rk.Close();
            }
        }
        /// <summary>
        /// Uses the same create-then-open sequence as SaveList, then writes or overwrites one named
        /// value.
        /// </summary>
        public static void SaveItem(string key, string subKey, string itemName, string itemValue)
        {
            String subKey2 = "";
            subKey2 = String.Format("SOFTWARE\\Telvovio\\GINIS\\SHARED\\{0}", key);
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(subKey2);
            if (rk == null) rk = Registry.CurrentUser.CreateSubKey(subKey2);
            rk.Close();
            subKey2 = String.Format("SOFTWARE\\Telvovio\\GINIS\\SHARED\\{0}\\{1}", key, subKey);
            rk = Registry.CurrentUser.OpenSubKey(subKey2, /*writable*/true);
            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey(subKey2);
            if (rk != null)
            {
                rk.SetValue(itemName, itemValue);
                rk.Close();
            }
        }

        /// <summary>
        /// Moves itemValue to the front of the stored list. Its existing copy (first occurrence) is
        /// removed, it is inserted at index 0, and items past count are cut from the end before
        /// saving. Example with count 3 and stored [a, b, c]: adding c gives [c, a, b]; adding d
        /// gives [d, a, b, c], trimmed to [d, a, b]. The list is read with ReadList's default
        /// count, and the in-memory list is returned.
        /// </summary>
        public static List<string> AddAndSaveList(string key, string subKey, string itemValue, int count = 100)
        {

            List<string> lst = ReadList(key, subKey);
            if (lst.Contains(itemValue)) lst.Remove(itemValue);
            lst.Insert(0, itemValue);
            for (int a = lst.Count(); a > count; a--)
            {
                try
                {
                    lst.RemoveAt(a - 1);//poslední je pryč
                }
                catch (Exception ex)
                {
                }
            }
            SaveList(key, subKey, lst, count);
            return lst;
        }
    }
}
