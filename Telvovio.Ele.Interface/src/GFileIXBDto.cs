/*
 * Holds two serializable DTOs that have public fields only. GFileIXBDto mirrors the WFL_IXB row
 * one field per column. FromWFL_IXBRow fills it by reading each typed property of the row, so the
 * DTO gets exactly what those getters return, including however they show an empty cell.
 * GFileIXPSGorDto has no conversion method and is filled by setting its fields directly.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// One version of an electronic document as a DTO: the columns of WFL_IXB
    /// (GFileIXBGorDatasetDataSet) under their names.
    /// </summary>
    [Serializable]
    public class GFileIXBDto : IGDto
    {
        /// <summary>
        /// Field names and types match the WFL_IXBRow properties one to one, so each assignment in
        /// FromWFL_IXBRow needs no conversion; a new column needs a field here and a line in that
        /// method.
        /// </summary>
        public GString IXB;
        public GString TYP_SOUB;
        public GInt16 TYP_ZIP;
        public GString IXS_ULO;
        public GString SOUBOR;
        public GDateTime DAT_ZMENA;
        public GString ZMENU_PROV;
        public GString SOUBOR_PRI;
        public GString POPIS;
        public GInt64 VELIKOST;
        public GInt16 TYP_SRV;
        public GString ID_DMS;
        public GString KATEGORIE_INT;
        public GString KATEGORIE_EXP;
        public GDate DAT_EXP;
        public GInt16 PRIZ_MULTI;
        public GString IXB_NAD;
        public GInt16 AKTIVITA;
        public GInt16 PRIZ_ELP;
        public GString ID_MAIL;
        public GString IXS_CER;
        public GInt16 HU_SAJN;
        public GInt16 PRIZ_VERIF;
        public GString POPIS_DMS;
        public GInt32 SER_CISLO;
        public GInt16 PRIZ_PLAT_VER;
        public GInt16 PRIZ_ARCH_VER;
        public GString IXS_ULO_ELPOD;
        public GString IXS_CER_C;
        public GInt16 HU_SAJN_C;
        public GInt16 PRONOM_ID;
        public GInt16 STAV_LTV;
        public GDateTime DAT_MAX_CRL;
        public GDateTime DAT_KOMPLET_LTV;
        public GDateTime DAT_MPD;

        /// <summary>Takes every column of the row; a null row leaves the DTO as it is.</summary>
        public void FromWFL_IXBRow(GFileIXBGorDatasetDataSet.WFL_IXBRow row)
        {
            if (row == null)
                return;
            // Each field takes the property of the same name; no field is cleared first, so a
            // field left out of this list keeps its earlier value.
            IXB = row.IXB;
            TYP_SOUB = row.TYP_SOUB;
            TYP_ZIP = row.TYP_ZIP;
            IXS_ULO = row.IXS_ULO;
            SOUBOR = row.SOUBOR;
            DAT_ZMENA = row.DAT_ZMENA;
            ZMENU_PROV = row.ZMENU_PROV;
            SOUBOR_PRI = row.SOUBOR_PRI;
            POPIS = row.POPIS;
            VELIKOST = row.VELIKOST;
            TYP_SRV = row.TYP_SRV;
            ID_DMS = row.ID_DMS;
            KATEGORIE_INT = row.KATEGORIE_INT;
            KATEGORIE_EXP = row.KATEGORIE_EXP;
            // DAT_EXP is a GDate here, matching the row property that reads its DateTime column
            // through GDate.Parse.
            DAT_EXP = row.DAT_EXP;
            PRIZ_MULTI = row.PRIZ_MULTI;
            IXB_NAD = row.IXB_NAD;
            AKTIVITA = row.AKTIVITA;
            PRIZ_ELP = row.PRIZ_ELP;
            ID_MAIL = row.ID_MAIL;
            IXS_CER = row.IXS_CER;
            HU_SAJN = row.HU_SAJN;
            PRIZ_VERIF = row.PRIZ_VERIF;
            POPIS_DMS = row.POPIS_DMS;
            SER_CISLO = row.SER_CISLO;
            PRIZ_PLAT_VER = row.PRIZ_PLAT_VER;
            PRIZ_ARCH_VER = row.PRIZ_ARCH_VER;
            IXS_ULO_ELPOD = row.IXS_ULO_ELPOD;
            IXS_CER_C = row.IXS_CER_C;
            HU_SAJN_C = row.HU_SAJN_C;
            PRONOM_ID = row.PRONOM_ID;
            STAV_LTV = row.STAV_LTV;
            DAT_MAX_CRL = row.DAT_MAX_CRL;
            DAT_KOMPLET_LTV = row.DAT_KOMPLET_LTV;
            DAT_MPD = row.DAT_MPD;
        }
    }

    /// <summary>
    /// One link of an electronic document to a file or document of the register (a row of WFLSE_X
    /// of GFileIXPSDataset); ix_ is the ixs or ixp.
    /// </summary>
    [Serializable]
    public class GFileIXPSGorDto : IGDto
    {
        /// <summary>
        /// No method in this class builds it from a row or writes it back, so callers set each
        /// field themselves.
        /// </summary>
        public GString IX_;
        public GString IXB;
        public GInt16 TYP_ELP;
        public GInt16 PRIZ_RO;
        public GDateTime DAT_ZMENA;
        public GString ZMENU_PROV;
        public GInt16 AKTIVITA;
        public GString POPIS;
        public GInt16 S_SGN;
        public GInt16 TYP_AG;
        public GInt16 ST_UTAJ_ID;
    }
}
