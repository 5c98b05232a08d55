/*
 * Finds, creates and deletes Windows shortcut (.lnk) files through ShellShortcut. The two
 * ByCmdParamStr methods take one semicolon-separated key=value string and parse it with
 * GetParamFromCmdParamStr. They map misto to a special folder or QuickLaunchFolder, optionally go
 * into the adresar subfolder, and resolve the exe for faze through GGinisAppInstalInfo. Creation
 * then calls CreateShortcut. Deletion removes the link named popis via DeleteShortcut, then any
 * link whose target equals the exe, found by FindLinkToExe. Parameter problems come back as false
 * plus a message in a_error_text; FindLinkToDirectory is a separate recursive search.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using MSjogren.Samples.ShellLink;
using Telvovio.General;

namespace Telvovio.Install.Server
{
    public class GFileLink
    {
        /// <summary>
        /// Walks a_path depth-first, handling subfolders before the folder's own files. It appends
        /// to a_array the full path of every .lnk whose target starts with a_target_dir, compared
        /// without regard to case by upper-casing both sides. Entries are only added, never
        /// cleared, so the caller owns the list and may pass one that is already filled.
        /// </summary>
        public void FindLinkToDirectory(string a_path, ref ArrayList a_array, string a_target_dir)
        {
            DirectoryInfo ActDir;

            // Dropping one trailing backslash makes "C:\App\" and "C:\App" both become "C:\APP",
            // which the upper-cased target "C:\APP\RUN.EXE" starts with.
            string Target_dir_U = a_target_dir.ToUpper();
            if (Target_dir_U.EndsWith("\\"))
            {
                Target_dir_U = Target_dir_U.Substring(0, Target_dir_U.Length - 1);
            }

            ActDir = new DirectoryInfo(a_path);

            //rekurzivni prochad adresarove strukturou a hledej linky v podrizenych adresarich
            try
            {
                // An exception while listing subfolders, such as an unreadable folder, is
                // swallowed, so that branch is skipped and this folder's own links are still read.
                foreach (DirectoryInfo di in ActDir.GetDirectories())
                {
                    // The raw a_target_dir is passed on and normalised again at each level.
                    FindLinkToDirectory(di.FullName, ref a_array, a_target_dir);
                }
            }
            catch
            {
            }

            //nacti linky
            try
            {
                foreach (FileInfo fi in ActDir.GetFiles("*.lnk"))
                {
                    // The per-file try skips one broken or unreadable shortcut without ending the
                    // loop over the rest.
                    try
                    {
                        ShellShortcut shortcut = new ShellShortcut(fi.FullName);

                        if (shortcut.Path.ToUpper().StartsWith(Target_dir_U))
                        {
                            a_array.Add(fi.FullName);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks only in the given folder, not its subfolders, for a .lnk whose target equals
        /// a_target_exe apart from letter case, and returns that link's full path. The result is
        /// null when nothing matched or the folder could not be listed.
        /// </summary>
        public string FindLinkToExe(string a_path, string a_target_exe)
        {
            string ret = null;
            DirectoryInfo ActDir;

            string target_exe_U = a_target_exe.ToUpper(); ;

            ActDir = new DirectoryInfo(a_path);

            //nacti linky
            try
            {
                foreach (FileInfo fi in ActDir.GetFiles("*.lnk"))
                {
                    try
                    {
                        ShellShortcut shortcut = new ShellShortcut(fi.FullName);

                        if (shortcut.Path.ToUpper() == target_exe_U)
                        {
                            ret = fi.FullName;
                            // Stops at the first match, so with several links to the same exe only
                            // the first returned by GetFiles is reported.
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Built from the application data folder plus a fixed subpath; whether that folder exists
        /// is not checked here.
        /// </summary>
        public string QuickLaunchFolder
        {
            get
            {
                String myAPPDATA = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Internet Explorer\Quick Launch";
                return myAPPDATA;
            }
        }


        /// <summary>
        /// Writes folder\name.lnk pointing at target, so name is used only as the file name. When
        /// ikona is null, IconPath is not set. CreateShortcutByCmdParamStr creates the folder
        /// before calling this.
        /// </summary>
        public void CreateShortcut(string folder, string name, string target, string description, string ikona)
        {
            // Alokace nového shortcuty v daném adresáři
            ShellShortcut shortcut = new ShellShortcut(Path.Combine(folder, name + ".lnk"));
            shortcut.Path = target;
            // Nastavení poznámky
            shortcut.Description = description;
            // Nastavení ikonky (nepovinné, lze vynechat)
            if (ikona != null)
            {
                shortcut.IconPath = ikona;
            }
            // Uložení linku
            shortcut.Save();
        }

        /// <summary>
        /// Deletes the link only if it is present, so a missing link is not an error; a failing
        /// delete still throws to the caller.
        /// </summary>
        private void DeleteShortcut(string folder, string name)
        {
            FileInfo fi = new FileInfo(Path.Combine(folder, name + ".lnk"));

            if (fi.Exists == true)
            {
                fi.Delete();
            }
        }

        /// <summary>
        /// Needs misto and at least one of popis or faze; adresar is optional. Every false return
        /// sets a_error_text. On true, a_error_text is left as passed in, or cleared after a found
        /// link is deleted.
        /// </summary>
        public bool DeleteShortcutByCmdParamStr(string a_cmd_param_str, ref string a_error_text)
        {
            bool ret = false;
            Hashtable cmd_params;

            string misto = "";
            string faze = "";
            string popis = "";
            string exe = "";
            string d = "";
            string adresar = "";

            cmd_params = GetParamFromCmdParamStr(a_cmd_param_str);
           
            // Checked before misto, so a string lacking popis, faze and misto reports this message
            // first.
            if (!cmd_params.ContainsKey("popis") && !cmd_params.ContainsKey("faze"))
            {
                a_error_text = "Musí být zadán popis pro mazaný link nebo programová fáze na kterou link odkazuje.";
            }
            else if (!cmd_params.ContainsKey("misto"))
            {
                a_error_text = "Musí být zadáno místo kde se má link odstranit. Povolené hodnoty jsou:\n  Desktop,StartMenu,Programs,CommonDesktop,CommonStartMenu,CommonPrograms,QuickLaunch";
            }
            else
            {
                misto = cmd_params["misto"].ToString();

                if (cmd_params.ContainsKey("faze") == true)
                {
                    faze = cmd_params["faze"].ToString();
                }

                if (cmd_params.ContainsKey("popis") == true)
                {
                    popis = cmd_params["popis"].ToString();
                }

                if (cmd_params.ContainsKey("adresar") == true)
                {
                    adresar = cmd_params["adresar"].ToString();
                }


                // misto is matched after lower-casing and trimming, so " QuickLaunch " selects
                // quicklaunch.
                misto = misto.ToLower().Trim();
                if ((misto != "desktop") && (misto != "startmenu") && (misto != "programs") &&
                    (misto != "commondesktop") && (misto != "commonstartmenu") && (misto != "commonprograms") &&
                    (misto != "quicklaunch"))
                {
                    a_error_text = "Musí být zadáno místo kde se má link vytvořit. Povolené hodnoty jsou:\n  Desktop,StartMenu,Programs,CommonDesktop,CommonStartMenu,CommonPrograms,QuickLaunch";
                }
                else
                {
                    if (misto == "desktop")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    else if (misto == "startmenu")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                    }
                    else if (misto == "programs")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
                    }
                    else if (misto == "commondesktop")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                    }
                    else if (misto == "commonstartmenu")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);
                    }
                    else if (misto == "commonprograms")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
                    }
                    else if (misto == "quicklaunch")
                    {
                        d = QuickLaunchFolder;
                    }

                    // Unlike creation, adresar is used only if that subfolder already exists;
                    // otherwise links are sought in the base folder.
                    if ((adresar != "") && (Directory.Exists(Path.Combine(d, adresar)) == true))
                    {
                        d = Path.Combine(d, adresar);
                    }

                    //pokud je zadan popis tak nejdrive zkus smazat link s tímto textem
                    if (popis != "")
                    {
                        // The popis link is removed before the exe is resolved, so it is gone even
                        // when the exe check below fails and false is returned.
                        DeleteShortcut(d, popis);
                    }

                    //musi byt zadany cestou k exe souboru na kterou se ma link vytvorit ==> ziskej tuto cestu z instalace
                    GGinisAppInstalInfo gAppInfo = new GGinisAppInstalInfo(new GGinisInstalation(), faze);
                    exe = gAppInfo.ExeFileName;
                    
                    if (File.Exists(exe) == false)
                    {
                        a_error_text = string.Format("Pro zadanou programovou fázi {0} nebylo nalezeno odpovídající EXE", faze);
                    }
                    else //smaz jeste verzi odpovidajici exe i pokud byl zadany popis
                    {
                        // Set before the search, so finding no link to the exe still counts as
                        // success.
                        ret = true;

                        string linkName = FindLinkToExe(d, exe);
                        if(linkName != null == true)
                        {
                            // The message is written and ret set to false before the delete, and
                            // both are cleared only once File.Delete returns. An exception
                            // therefore leaves false with this text.
                            a_error_text = String.Format("Link {0} se nepodařilo odstranit.", linkName);

                            try
                            {
                                ret = false;
                                File.Delete(linkName);
                                a_error_text = "";
                                ret = true;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates one shortcut named popis, with popis also as its description, in the folder
        /// given by misto plus adresar, pointing at the exe installed for faze. popis, faze and
        /// misto are checked in that order, and only the first missing key is reported. Returns
        /// true once CreateShortcut returns.
        /// </summary>
        public bool CreateShortcutByCmdParamStr(string a_cmd_param_str, ref string a_error_text)
        {
            bool ret = false;
            Hashtable cmd_params;

            string misto = "";
            string faze = "";
            string popis = "";
            string exe = "";
            string d = "";
            string adresar = "";

            cmd_params = GetParamFromCmdParamStr(a_cmd_param_str);

            if (!cmd_params.ContainsKey("popis"))
            {
                a_error_text = "Musí být zadán popis pro vytvářený link.";
            }
            else if (!cmd_params.ContainsKey("faze"))
            {
                a_error_text = "Musí být zadána programová fáze, ke které se má link vytvořit.";
            }
            else if (!cmd_params.ContainsKey("misto"))
            {
                a_error_text = "Musí být zadáno místo kde se má link vytvořit. Povolené hodnoty jsou:\n  Desktop,StartMenu,Programs,CommonDesktop,CommonStartMenu,CommonPrograms,QuickLaunch";
            }
            else
            {
                misto = cmd_params["misto"].ToString();
                faze = cmd_params["faze"].ToString();
                popis = cmd_params["popis"].ToString();

                if (cmd_params.ContainsKey("adresar") == true)
                {
                    adresar = cmd_params["adresar"].ToString();
                }

                misto = misto.ToLower().Trim();
                if ((misto != "desktop") && (misto != "startmenu") && (misto != "programs") &&
                    (misto != "commondesktop") && (misto != "commonstartmenu") && (misto != "commonprograms") &&
                    (misto != "quicklaunch"))
                {
                    a_error_text = "Musí být zadáno místo kde se má link vytvořit. Povolené hodnoty jsou:\n  Desktop,StartMenu,Programs,CommonDesktop,CommonStartMenu,CommonPrograms,QuickLaunch";
                }
                else
                {
                    if (misto == "desktop")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    else if (misto == "startmenu")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                    }
                    else if (misto == "programs")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
                    }
                    else if (misto == "commondesktop")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                    }
                    else if (misto == "commonstartmenu")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);
                    }
                    else if (misto == "commonprograms")
                    {
                        d = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
                    }
                    else if (misto == "quicklaunch")
                    {
                        d = QuickLaunchFolder;
                    }

                    // adresar is always appended and the folder created if missing, before the exe
                    // is checked, so a new folder remains even when the exe is not found.
                    if (adresar != "")
                    {
                        d = Path.Combine(d, adresar);
                    }

                    if (Directory.Exists(d) == false)
                    {
                        Directory.CreateDirectory(d);
                    }

                    GGinisAppInstalInfo gAppInfo = new GGinisAppInstalInfo(new GGinisInstalation(), faze);
                    exe = gAppInfo.ExeFileName;
                    if (File.Exists(exe) == false)
                    {
                        a_error_text = string.Format("Pro zadanou programovou fázi {0} nebylo nalezeno odpovídající EXE", faze);
                    }
                    else
                    {
                        // Neither the folder creation above nor this call is wrapped, so their I/O
                        // errors surface as exceptions rather than in a_error_text.
                        CreateShortcut(d, popis, exe, popis, null);
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Splits on ';' and cuts each part into a key and a value around "=" with GStrFce.CutTo
        /// and CutFrom. Keys are lower-cased and trimmed and values are trimmed, so "Misto =
        /// Desktop" and "misto=Desktop" give the same entry. Parts whose key is blank are skipped.
        /// </summary>
        private Hashtable GetParamFromCmdParamStr(string a_cmd_param_str)
        {
            Hashtable cmd_params = new Hashtable();

            foreach (string s in a_cmd_param_str.Split(';'))
            {
                string key = GStrFce.CutTo(s, "=", false);
                string val = GStrFce.CutFrom(s, "=", false);

                key = key.ToLower().Trim();
                val = val.Trim();

                if (key.Trim() != "")
                {
                    // A repeated key overwrites the earlier value, so
                    // "misto=Desktop;MISTO=Programs" leaves misto as Programs.
                    if (cmd_params.ContainsKey(key) == true)
                    {
                        cmd_params[key] = val;
                    }
                    else
                    {
                        cmd_params.Add(key, val);
                    }
                }
            }

            return cmd_params;
        }
    }
}
