/*
 * Static helpers for ROS data: choosing a data box id from a table of rows, joining two codes with
 * semicolons, taking the first part of a surname string, and an enum of named positions. The
 * methods share no state and can be called in any order.
 */
using Telvovio.General;
using Telvovio.SzrRos.Interface;
using Telvovio.SzrRos.Interface.GRosDataSetTableAdapters;
using static Telvovio.SzrRos.Interface.GRosDataSet;
using static Telvovio.SzrRos.Interface.GRosDataSetTableAdapters.SzrsoaeTableAdapter;

namespace Telvovio.Esu.Interface
{
    public static class IGEsuRosCommon
    {
        /// <summary>
        /// Only rows with aktivita 100 count, and a row matches when the original id is blank or
        /// equals its trimmed id_ds. The first loop takes types 10, 20, 30 and 22 and the second
        /// loop takes all other types, so a match in the second loop overrides the first. Example:
        /// a blank original with active rows A of type 10 and B of type 40 gives B, while an
        /// original X that matches no row comes back unchanged.
        /// </summary>
        public static string GetIdDsDlePuvodneZadane(SzrsdasDataTable dasDataTable, string puvodniIdDs)
        {
            string _idDs = puvodniIdDs;

            bool jeJakakolivElDovesera = false;
            string jakakolivIdDs = "";

            GInt32 _typ_dat_schranky = 0;

            for (int i = 0; i < dasDataTable.Count; i++)
            {
                _typ_dat_schranky = dasDataTable[i].typ_dat_schranky;

                if (dasDataTable[i].aktivita == 100)
                {
                    jeJakakolivElDovesera = true;
                    jakakolivIdDs = dasDataTable[i].id_ds.Trim();

                    if (_typ_dat_schranky == 10 ||
                        _typ_dat_schranky == 20 ||
                        _typ_dat_schranky == 30 ||
                        _typ_dat_schranky == 22)
                    {
                        if (puvodniIdDs.Trim() == "" || puvodniIdDs.Trim() == dasDataTable[i].id_ds.Trim())
                        {
                            _idDs = dasDataTable[i].id_ds.Trim();
                        }
                    }
                }
            }
            for (int i = 0; i < dasDataTable.Count; i++)
            {
                _typ_dat_schranky = dasDataTable[i].typ_dat_schranky;
                if (dasDataTable[i].aktivita == 100)
                {
                    if (_typ_dat_schranky != 10 &&
                        _typ_dat_schranky != 20 &&
                        _typ_dat_schranky != 30 &&
                        _typ_dat_schranky != 22)
                    {
                        if (puvodniIdDs.Trim() == "" || puvodniIdDs.Trim() == dasDataTable[i].id_ds.Trim())
                        {
                            _idDs = dasDataTable[i].id_ds.Trim();
                        }
                    }
                }
            }
            // Falls back to the last active row's id only when the result is still exactly empty.
            if (_idDs == "" && jeJakakolivElDovesera)
            {
                _idDs = jakakolivIdDs;
            }
            return _idDs;
        }

        public static string RosEditorskeOvmAAgenda(SzrsoagRow oagRow)
        {
            // Each code is trimmed and followed by a semicolon, and GString.Left limits the whole
            // to 36; codes A1 and B2 give A1;B2;.
            return GString.Left("" + oagRow.kod_ovm.Trim() + ";" + oagRow.kod_agendy.Trim() + ";", 36);
        }

        public static string RosEditorskeOvmZRodPrimeni(string rodPrijmeni)
        {
            // "Příjmení a rodné příjmení jsou oddělené středníkem"
            // "Pokud středník není nalezen, vyhledá se první mezera"

            string ret = "";
            // A semicolon takes precedence over a space: A;B gives A, A B also gives A, and empty
            // input gives an empty string.
            string[] rp = rodPrijmeni.Trim().Split(';');
            if (rp.Length > 1)
            {
                ret = rp[0].Trim();
            }
            else
            {
                // Because a space is appended, Split always yields at least one part, so a single
                // word such as A is returned as is.
                rp = (rodPrijmeni.Trim() + " ").Split(' ');
                if (rp.Length > 0)
                {
                    ret = rp[0].Trim();
                }
            }
            return ret;
        }

        /// <summary>
        /// Names seven positions numbered 0 to 6 in declared order.
        /// </summary>
        public enum ColSzrvoso
        {
            ico = 0,
            ixs_esu,
            ais,
            agenda,
            aktivita,
            dat_zmena,
            zmenu_prov
        }
    }
}
