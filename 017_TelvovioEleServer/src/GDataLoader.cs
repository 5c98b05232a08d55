/*
 * Loads the rows of one file record, keyed by an ixb value, into the WFL_IXB table of a typed
 * dataset. The requested set decides which table is read: VAS.WFLSIXB or the history table
 * VAS.WFLHIXB, filtered by serial number, activity or neither. The overload without a database
 * opens a server context and delegates to the database overload. It turns any exception into a
 * null result plus ErrorText and disconnects conditionally in every case. The database overload
 * first picks extra column text from database version tests, so each query returns the same column
 * list.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ele.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Ele.Server
{
    public class GDataLoader
    {
        public GFileIXBGorDatasetDataSet GetFileGDataSet(GString a_ixb, GInt32 a_ser_cislo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            // The context supplies the database and is the one disconnected in the finally block,
            // so it must outlive the delegated call.
            GServerContext GContext = new GServerContext();
            GDatabase GDatabase = GContext.GetDatabase();
            GFileIXBGorDatasetDataSet result = new GFileIXBGorDatasetDataSet();
            ErrorText = "";
            try
            {                
                result = GetFileGDataSet(GDatabase, a_ixb, a_ser_cislo, IXBSet, ref ErrorText);
            }
            catch (Exception exc)
            {
                // Callers see failure as a null dataset with the exception message in ErrorText,
                // never as a thrown exception.
                result = null;
                ErrorText = exc.Message;
            }
            finally
            {
                // Runs on success and on failure alike.
                GContext.ConditionalDatabaseDisconnect();
            }
            return result;

        }

        /// <summary>
        /// Returns null and clears ErrorText without touching any database, whatever the arguments.
        /// </summary>
        public GFileIXBGorDatasetDataSet GetFileGDataSet(GString a_ixsulo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            ErrorText = "";
            return null;
        }

        public GFileIXBGorDatasetDataSet GetFileGDataSet(GDatabase Database, GString a_ixb, GInt32 a_ser_cislo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            string vrstvaVerze = "";
            // This context is used only for the version tests below and is not disconnected here.
            GServerContext GContext = new GServerContext();

            // The checks run from the higher threshold down. A database failing both gets constant
            // 0 and '' columns in place of the real ones, so the dataset always receives
            // PRIZ_PLAT_VER, PRIZ_ARCH_VER and IXS_ULO_ELPOD.
            if (GContext.TestMinDbVersion(380, 2, 19, 380, 2, 19) == true)
            {
                vrstvaVerze = ", PRIZ_PLAT_VER, PRIZ_ARCH_VER, IXS_ULO_ELPOD ";
            }
            else if (GContext.TestMinDbVersion(366, 6, 30, 366, 7, 7) == true)
            {
                vrstvaVerze = ", PRIZ_PLAT_VER, PRIZ_ARCH_VER, '' AS IXS_ULO_ELPOD ";
            }
            else
            {
                vrstvaVerze = ", 0 AS PRIZ_PLAT_VER, 0 AS PRIZ_ARCH_VER, '' AS IXS_ULO_ELPOD ";
            }

            GFileIXBGorDatasetDataSet result = new GFileIXBGorDatasetDataSet();
            string select = "";
            ErrorText = "";
            if (IXBSet == GELEConst.GetIXBSetEnum.AllVer_UnPlanned)
            {
                // This query has no serial number column, so it returns -1 as SER_CISLO, and
                // a_ser_cislo is ignored.
                select = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, -1 AS SER_CISLO " + vrstvaVerze +
                         "FROM VAS.WFLSIXB " +
                         "WHERE IXB = ? ";
                Database.SQL.FillDataTable(result.WFL_IXB, select, a_ixb);
            }
            else if (IXBSet == GELEConst.GetIXBSetEnum.OnlyVersion)
            {
                // The history table queries return '' as KATEGORIE_EXP, keeping the column list
                // equal to the VAS.WFLSIXB query.
                select = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, " +
                                        "'' AS KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, SER_CISLO " + vrstvaVerze +
                         "FROM VAS.WFLHIXB " +
                         "WHERE IXB = ? AND SER_CISLO = ? " +
                         "ORDER BY SER_CISLO DESC";
                // Both ixb and serial number are bound in order of their placeholders.
                Database.SQL.FillDataTable(result.WFL_IXB, select, a_ixb, a_ser_cislo);
            }
            else if (IXBSet == GELEConst.GetIXBSetEnum.AllVersion)
            {
                select = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, " +
                                        "'' AS KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, SER_CISLO " + vrstvaVerze +
                         "FROM VAS.WFLHIXB " +
                         "WHERE IXB = ? " +
                         "ORDER BY SER_CISLO DESC";
                Database.SQL.FillDataTable(result.WFL_IXB, select, a_ixb);
            }
            else if (IXBSet == GELEConst.GetIXBSetEnum.OnlyActualVersion)
            {
                // Only rows with AKTIVITA 100 are returned, newest serial number first, and more
                // than one row can come back.
                select = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, " +
                                        "'' AS KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, SER_CISLO " + vrstvaVerze +
                         "FROM VAS.WFLHIXB " +
                         "WHERE IXB = ? AND AKTIVITA = 100 " +
                         "ORDER BY SER_CISLO DESC";
                Database.SQL.FillDataTable(result.WFL_IXB, select, a_ixb);
            }
            else
            {
                // An unmatched enum value gives null while ErrorText stays empty, and the outer
                // overload passes that null on without a message.
                result = null;
            }
            return result;
        }



    }
}
