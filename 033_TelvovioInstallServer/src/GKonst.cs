/*
 * Shared constants for the install server: two registry key paths under HKEY_LOCAL_MACHINE, the
 * INI file name, and enums that classify modules, install step outcomes and install target storage
 * kinds. The only logic is GetNazevForEnum, which turns an extended module type into display text
 * looked up in GResources by a fixed resource number.
 */
namespace Telvovio.Install.Server
{
    using Telvovio.General;

    public class GKonst
    {
        /// <summary>
        /// The install key sits one level below the shared key on the next line, as its INSTALL32
        /// subkey.
        /// </summary>
        public const string c_GinisInstallRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Telvovio\GINIS\SHARED\INSTALL32";
        public const string c_GinisSharedRegKey =  @"HKEY_LOCAL_MACHINE\SOFTWARE\Telvovio\GINIS\SHARED";

        public const string c_GinisIniFile = "GINIS.INI";
        
        /// <summary>
        /// This is a separate enum from TypModuluExt below, so its values cannot be used as
        /// TypModuluExt without a cast.
        /// </summary>
        public enum TypModulu
        {
            EXE,
            TST,
            NeniModulem
        }

        // enumtypu definovanych v @AT_Moduly v 0INSTAL.MDB
        // 'DOC  - dokumentace, SOUBOR
        // 'EXE  - hlavní modul, moduly
        // 'HLP  - soubory pomocných textù pøíruèek .HLP, .CNT
        // 'SES  - test a setup
        //<NAME>Název modulu</NAME>
        //<POPIS>Popis modulu</POPIS>
        public enum TypModuluExt
        {
            EXE,
            SES,
            DOC,
            HLP,
            COM,
            NO
        }

        //Pøíčina chyby instalace/stažení/pøechodu na další krok
        public enum InstFileResult
        {
            step_ok,
            step_repeat,
            step_error
        }

        public static string GetNazevForEnum(TypModuluExt a_typ)
        {
            string result = "";

            // COM, DOC, EXE, HLP and SES each get their own resource text. NO, or any out-of-range
            // value cast to the enum, reaches default and returns the empty string.
            switch (a_typ)
            {
                case TypModuluExt.COM:
                    result = GResources.GetResourceText(21300153);
                    break;
                case TypModuluExt.DOC:
                    result = GResources.GetResourceText(21300154);
                    break;
                case TypModuluExt.EXE:
                    result = GResources.GetResourceText(21300155);
                    break;
                case TypModuluExt.HLP:
                    result = GResources.GetResourceText(21300156);
                    break;
                case TypModuluExt.SES:
                    result = GResources.GetResourceText(21300157);
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// u cílových míst instalace
        /// </summary>
        public enum ImageType
        {
            //storage
            loc,
            db,
            net,
            ws,
            ftp,
            zip,
            Nenastaveno
        }
    }
}
