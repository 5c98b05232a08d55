/*
 * Registers a file extension with Windows Explorer from a semicolon-separated "name=value" string.
 * CreateFileExtByCmdParamStr has GetParamFromCmdParamStr parse the string into a Hashtable with
 * lowercased names, requires the extension and exefilename entries, and derives defaults for the
 * ProgID, the type's display name and the MIME type. It then writes the same association through
 * GGinisInstalation.RegistrySet under HKEY_CLASSES_ROOT, HKEY_LOCAL_MACHINE\SOFTWARE\Classes and
 * the current user's Explorer FileExts key. A missing required entry returns false with a resource
 * text in the ref error argument, and no registry write happens in that case.
 */
using System;
using System.Collections;
using System.IO;
using Microsoft.Win32;

using Telvovio.General;

namespace Telvovio.Install.Server
{
    public class GFileExt
    {
        /// <summary>
        /// Podle parametru v commmand line string vytvori registrace pro prislusnou priponu.
        /// </summary>
        public bool CreateFileExtByCmdParamStr(string a_cmd_param_str, ref string a_error_text )
        {
            // Stays false unless the whole write sequence in the inner else branch is reached.
            bool v_result = false;
            Hashtable v_param;

            string v_extension = "";
            string v_mimetype = "";
            string v_filetype = "";
            string v_filetypename = "";
            string v_exefilename = "";
            string v_reg_path = "";
            string v_reg_value = "";

            GGinisInstalation v_gn_instalation = new GGinisInstalation();

            // The parser lowercases names, so "Extension=..." and "extension=..." both satisfy the
            // lookups below, while values keep their case.
            v_param = GetParamFromCmdParamStr(a_cmd_param_str);

            if (!v_param.ContainsKey("extension"))
            {
                // The extension is checked first, so when both required entries are missing only
                // this message is returned.
                a_error_text = GResources.GetResourceText(21300136);
            }
            else
            {
                if (!v_param.ContainsKey("exefilename"))
                {
                    a_error_text = GResources.GetResourceText(21300137);
                }
                else
                {
                    // The extension is lowercased but the program path is used exactly as given,
                    // in every registry value built from it.
                    v_extension = v_param["extension"].ToString().ToLower();
                    v_exefilename = v_param["exefilename"].ToString();

                    // Adding the dot makes "abc" and ".abc" equivalent, and the Substring(1) calls
                    // below rely on the dot being there.
                    if (!v_extension.StartsWith("."))
                    {
                        v_extension = "." + v_extension;
                    }

                    if (v_param.ContainsKey("filetype"))
                    {
                        v_filetype = v_param["filetype"].ToString();
                    }
                    else
                    {
                        // Default ProgID is the extension without its dot, uppercased, plus
                        // "File": ".abc" gives "ABCFile".
                        v_filetype = v_extension.Substring(1).ToUpper() + "File";
                    }

                    if (v_param.ContainsKey("filetypename"))
                    {
                        v_filetypename = v_param["filetypename"].ToString();
                    }
                    else
                    {
                        // Default display name for the type: ".abc" gives "ABC Viewer".
                        v_filetypename = v_extension.Substring(1).ToUpper() + " Viewer";
                    }

                    if (v_param.ContainsKey("mimetype"))
                    {
                        v_mimetype = v_param["mimetype"].ToString();
                    }
                    else
                    {
                        // The extension keeps its dot here, so ".abc" gives "application/vnd.abc".
                        v_mimetype = "application/vnd" + v_extension;
                    }

                    /*[HKEY_CLASSES_ROOT\Mime\Database\Content Type\application/x-frdocxml]
	                "Extension"=".fdx"
	                [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\MIME\Database\Content Type\application/x-frdocxml]
	                "Extension"=".fdx"
	                */
                    v_reg_path = @"HKEY_CLASSES_ROOT\Mime\Database\Content Type\" + v_mimetype;
                    // The MIME database entry maps the content type back to the extension, and it
                    // is written under both roots.
                    v_gn_instalation.RegistrySet(v_reg_path, "Extension", v_extension);

                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\MIME\Database\Content Type\" + v_mimetype;
                    v_gn_instalation.RegistrySet(v_reg_path, "Extension", v_extension);                    


                    /*
                        [HKEY_CLASSES_ROOT\.fdx]
                        @="AbakusFile"
                        "Content Type"="application/x-frdocxml"
                        [HKEY_CLASSES_ROOT\AbakusFile]
                        @="ABAKUS Viewer"
                        "EditFlags"=dword:00010000
                        [HKEY_CLASSES_ROOT\AbakusFile\DefaultIcon]
                        @="D:\\Projekty\\Abakus2007\\Release\\Donori\\Telvovio.Gi.LocalUI.exe,0"
                        [HKEY_CLASSES_ROOT\AbakusFile\shell]
                        @="open"
                        [HKEY_CLASSES_ROOT\AbakusFile\shell\open]
                        @="Open"
                        [HKEY_CLASSES_ROOT\AbakusFile\shell\open\command]
                        @="D:\\Projekty\\Abakus2007\\Release\\Donori\\Telvovio.Gi.LocalUI.exe \"%1\""
                     */
                    v_reg_path = @"HKEY_CLASSES_ROOT\" + v_extension;
                    // The extension key's default value names the ProgID, which links the
                    // extension to the class keys written next.
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_filetype);
                    v_gn_instalation.RegistrySet(v_reg_path, "Content Type", v_mimetype);

                    v_reg_path = @"HKEY_CLASSES_ROOT\" + v_filetype;
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_filetypename);
                    // Four bytes read as a little-endian dword give 0x00010000, the EditFlags
                    // value shown in the sample above.
                    v_gn_instalation.RegistrySet(v_reg_path, "EditFlags", new byte[] { 0, 0, 0x01, 0 });

                    v_reg_path = @"HKEY_CLASSES_ROOT\" + v_filetype + @"\DefaultIcon";
                    // ",0" selects the first icon resource in the program file.
                    v_reg_value = v_exefilename + ",0";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    v_reg_path = @"HKEY_CLASSES_ROOT\" + v_filetype + @"\shell";
                    v_reg_value = "open";
                    // The shell key's default value makes "open" the default verb.
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    v_reg_path = @"HKEY_CLASSES_ROOT\" + v_filetype + @"\shell\open";
                    v_reg_value = "Open";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    v_reg_path = @"HKEY_CLASSES_ROOT\" + v_filetype + @"\shell\open\command";
                    // %1 is quoted so that a document path with spaces reaches the program as one
                    // argument. The program path is quoted as well.
                    v_reg_value = "\"" + v_exefilename + "\" \"%1\"";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);


                    /*
                    [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\.fdx]
                    @="AbakusFile"
                    "Content Type"="application/x-frdocxml"

                    [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\AbakusFile]
                    @="ABAKUS Viewer"
                    "EditFlags"=dword:00010000
                    [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\AbakusFile\DefaultIcon]
                    @="D:\\Projekty\\Abakus2007\\Release\\Donori\\Telvovio.Gi.LocalUI.exe,0"
                    [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\AbakusFile\shell]
                    @="open"
                    [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\AbakusFile\shell\open]
                    @="Open"
                    [HKEY_LOCAL_MACHINE\SOFTWARE\Classes\AbakusFile\shell\open\command]
                    @="D:\\Projekty\\Abakus2007\\Release\\Donori\\Telvovio.Gi.LocalUI.exe \"%1\""
                    */
                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\" + v_extension;
                    // This block repeats the HKEY_CLASSES_ROOT keys and values under
                    // HKEY_LOCAL_MACHINE\SOFTWARE\Classes, so a change to either block needs the
                    // same change in the other.
                    v_reg_value = v_filetype;
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);
                    v_gn_instalation.RegistrySet(v_reg_path, "Content Type", v_mimetype);

                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\" + v_filetype;
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_filetypename);
                    v_gn_instalation.RegistrySet(v_reg_path, "EditFlags", new byte[] { 0, 0, 0x01, 0 });

                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\" + v_filetype + @"\DefaultIcon";
                    v_reg_value = v_exefilename + ",0";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\" + v_filetype + @"\shell";
                    v_reg_value = "open";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\" + v_filetype + @"\shell\open";
                    v_reg_value = "Open";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    v_reg_path = @"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\" + v_filetype + @"\shell\open\command";
                    // Same quoted command form as the HKEY_CLASSES_ROOT command key.
                    v_reg_value = "\"" + v_exefilename + "\" \"%1\"";
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);

                    /*
                    [HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fdx]
	                "Progid"="AbakusFile"

	                [HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fdx\OpenWithList]
	                "a"="TelvovioGiLocalUI.EXE"
	                "MRUList"="a"

	                [HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fdx\OpenWithProgids]
	                "AbakusFile"=hex(0):

	                [HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.fdx\UserChoice]
	                "Progid"="Applications\\TelvovioGiLocalUI.exe"
	                */
                    v_reg_path = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + v_extension;
                    v_reg_value = v_filetype;
                    // Sets the default value of the per-user FileExts key for the extension to the
                    // ProgID.
                    v_gn_instalation.RegistrySet(v_reg_path, "", v_reg_value);


                    v_reg_path = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + v_extension + @"\OpenWithList";
                    // Only the file name is used, with the name uppercased and the extension
                    // lowercased: "C:\Apps\viewer.exe" gives "VIEWER.exe".
                    v_reg_value = Path.GetFileNameWithoutExtension(v_exefilename).ToUpper() + Path.GetExtension(v_exefilename).ToLower();
                    v_gn_instalation.RegistrySet(v_reg_path, "a", v_reg_value);
                    // MRUList "a" lists the single entry written under the name "a" just above.
                    v_gn_instalation.RegistrySet(v_reg_path, "MRUList", "a");


                    v_reg_path = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + v_extension + @"\OpenWithProgids";
                    // The ProgID is the value name and its binary data is empty.
                    v_gn_instalation.RegistrySet(v_reg_path, v_filetype, new byte[] { });

                    v_reg_path = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + v_extension + @"\UserChoice";
                    // With "C:\Apps\viewer.exe" this gives "Applications\VIEWER.exe".
                    v_reg_value = "Applications\\" + Path.GetFileNameWithoutExtension(v_exefilename).ToUpper() + Path.GetExtension(v_exefilename).ToLower();
                    v_gn_instalation.RegistrySet(v_reg_path, "Progid", v_reg_value);

                    v_reg_path = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + v_extension;
                    // A named Progid value is also written on the extension key itself, besides
                    // its default value set earlier.
                    v_gn_instalation.RegistrySet(v_reg_path, "Progid", v_filetype);

                    // Set only after the last RegistrySet call returns.
                    v_result = true;
                }
            }

            return v_result;
        }

        /// <summary>
        /// Splits on ';' and cuts each piece at '=' with GStrFce.CutTo and CutFrom; names are
        /// lowercased and trimmed, values only trimmed, so "Extension=abc; ExeFileName=C:\x.exe"
        /// gives the entries extension=abc and exefilename=C:\x.exe.
        /// </summary>
        private Hashtable GetParamFromCmdParamStr(string a_cmd_param_str)
        {
            Hashtable v_params = new Hashtable();

            foreach (string v_param in a_cmd_param_str.Split(';'))
            {
                string v_param_name = GStrFce.CutTo(v_param, "=", false);
                string v_param_value = GStrFce.CutFrom(v_param, "=", false);
                v_param_name = v_param_name.ToLower().Trim();
                v_param_value = v_param_value.Trim();

                // Pieces whose name trims to empty are skipped.
                if (v_param_name.Trim() != "")
                {
                    // For a repeated name the last occurrence wins, and Add is only called for new
                    // names.
                    if (v_params.ContainsKey(v_param_name))
                    {
                        v_params[v_param_name] = v_param_value;
                    }
                    else
                    {
                        v_params.Add(v_param_name, v_param_value);
                    }
                }
            }

            return v_params;
        }
    }
}
