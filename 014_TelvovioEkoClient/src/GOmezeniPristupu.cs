/*
 * Applies access limits to values of a data record (veta) against per-document-type (drd)
 * restriction rows loaded from the server through IGOmezeniPristupu. The restriction table for the
 * current Rok/Ico/Ucs is loaded once and cached by a text key. OmezeniProDrd finds the row for a
 * drd. The UcetPovolen overloads check each configured item's value against that row's _0/_1
 * columns, which work as inclusive lower and upper bounds. Kontrola uses this to clear a lookup
 * table or flag its rows.
 */
using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using SessionInfo = Telvovio.General.GSessionInfo;

using System.Runtime.CompilerServices;
using Telvovio.Eko.Interface;
using apm = Telvovio.General.ApplicationClient;
using appi = Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
    public class GOmezeniPristupu : apm.GAppLogicClient
    {
        private IGOmezeniPristupu m_oAppLogic;
        /// <summary>
        /// Cached restriction table and the "rok|ico|ucs" key it was loaded for; filled only by
        /// Init.
        /// </summary>
        private GEkosdrrDataSet.SeznamDataTable m_odt;
        private string m_odtKey;

        private GInt16 m_Rok;
        private GString m_Ico;
        private GString m_Ucs;

        public GInt16 Rok
        {
            // An unset or null value falls back to EkoParams, so setting null brings back the
            // global parameter. Ico and Ucs behave the same way.
            get { return m_Rok ?? EkoParams.Rok; }
            set { m_Rok = value; }
        }
        public GString Ico
        {
            get { return m_Ico ?? EkoParams.Ico; }
            set { m_Ico = value; }
        }
        public GString Ucs
        {
            get { return m_Ucs ?? EkoParams.Ucs; }
            set { m_Ucs = value; }
        }

        //-----------------------------------------------------------------------------------------
        // konstruktor

        public GOmezeniPristupu(apm.GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGOmezeniPristupu)base.UserProcess.CreateObject(typeof(IGOmezeniPristupu));
        }

        public GEkosdrrDataSet.SeznamDataTable VratEkosdrr(GInt32 rok, GString ico, GString ucs)
        {
            var tb = m_oAppLogic.VratEkosdrr(rok, ico, ucs);
            // Trims only the columns whose name contains "ue" or "te", leaving all other columns
            // as they are. The table returned here is not the one cached by Init.
            foreach (DataRow row in tb.Rows)
            {
                foreach (var column in tb.Columns)
                {
                    string colName = ((DataColumn)column).ColumnName;
                    if (!colName.Contains("ue") && !colName.Contains("te")) continue;
                    var aaa = row[colName].ToString();
                    row[colName] = aaa.Trim();
                }
            }
            return tb;
        }

        public Boolean UcetPovolen(GEkosdrrInDataSet.SeznamRow r, out String boolString)
        {
            return m_oAppLogic.UcetPovolen(r, out boolString);
        }

        private void Init(GInt16 rok, GString ico, GString ucs)
        {
            // m_odtKey starts as null, so the first call always loads. Later calls reload only
            // when the key changes, for example from "5|12|A" to "5|12|B". Ico and ucs are
            // trimmed, so trailing spaces do not force a reload.
            string Key = rok.BaseValue.ToString() + "|" + ico.BaseValueTrimmed + "|" + ucs.BaseValueTrimmed;
            if(m_odtKey != Key)
            {
                m_odt = m_oAppLogic.VratEkosdrr(rok, ico, ucs);
                m_odtKey = Key;
            }
        }

        public GEkosdrrDataSet.SeznamRow OmezeniProDrd(GInt16 drd)
        {
            Init(Rok, Ico, Ucs);
            foreach (GEkosdrrDataSet.SeznamRow row in m_odt)
            {
                // Linear scan that returns the first row with a matching drd, or null when there
                // is none.
                if (row.drd == drd)
                {
                    return row;
                }
            }
            return null;
        }

        public bool UcetPovolen(GDatovaVeta veta, string[] mimoSlova = null, GEkosdrrDataSet.SeznamRow row = null)
        {
            if (row == null) row = OmezeniProDrd(veta.Drd);
            // No restriction row for this document type means nothing is limited.
            if (row == null) return true;

            foreach (GEkoCfuItem item in EkoParams.EkoCfuSet)
            {
                // Items named in mimoSlova are skipped, which lets Kontrola leave out the item it
                // checks row by row. The first item that fails rejects the whole record.
                if (mimoSlova != null && mimoSlova.Contains(item.DbNazev.BaseValueTrimmed))
                    continue;
                var val = veta.GetValue(item.DbNazev).BaseValueTrimmed;
                if (!UcetPovolen(item,val, row)) return false;
            }
            return true;
        }
        public bool UcetPovolen(GEkoCfuItem slovo, string h, GEkosdrrDataSet.SeznamRow  row)
        {
            // An empty value, or one equal to the item's Prazdny value, is always allowed.
            if (string.IsNullOrEmpty(h))
                return true;
            if ((GString)h == slovo.Prazdny)
                return true;
            // Bounds come from the columns <DbNazev>_0 and <DbNazev>_1, and an empty bound means
            // no limit on that side. The comparison is ordinal, not numeric: with od "100" and do
            // "199", "150" passes but "2" fails, because "2" sorts after "199".
            var od = row[(string)(slovo.DbNazev + "_0")].ToString().Trim();
            var do_ = row[(string)(slovo.DbNazev + "_1")].ToString().Trim();
            bool bod = true;
            bool bdo = true;

            if (od.Length > 0)
                if(StringComparer.Ordinal.Compare(od, h) > 0)
                    bod = false;

            if (do_.Length > 0)
                if (StringComparer.Ordinal.Compare(h, do_) > 0)
                    bdo = false;

            if (!(bod && bdo))
                return false;

            return true;
        }

        public DataTable DruhyDokladu(GInt32 rok, GString ico, GString ucs)
        {
            return m_oAppLogic.DruhyDokladu(rok, ico, ucs);
        }

        public void DeleteEkosdrr(GEkosdrrDataSet.SeznamRow maska)
        {
            m_oAppLogic.DeleteEkosdrr(maska);
        }

        public void InsertEkosdrr(GEkosdrrDataSet.SeznamRow maska)
        {
            m_oAppLogic.InsertEkosdrr(maska);
        }

        public void Kontrola(DataTable table, GDatovaVeta veta,GEkoCfuItem CfuItem, DataColumn AktivitaColumn, DataColumn ReasonColumn)
        {
            GEkosdrrDataSet.SeznamRow row = OmezeniProDrd(veta.Drd);
            if (row == null) return;
            // If the record already fails on any other item, the whole lookup table is emptied.
            if(!UcetPovolen(veta, new string[] {CfuItem.DbNazev.BaseValueTrimmed},row))
            {
                table.Clear();
                return;
            }

            foreach (DataRow r in table.Rows)
            {
                // Rows are not removed: each row whose trimmed code falls outside the range gets
                // aktivita 500 and a reason text from resource 2675074.
                var v = r["code"].ToString().Trim();
                if(!UcetPovolen(CfuItem, v, row))
                {
                    r[AktivitaColumn] = (short)500;
                    r[ReasonColumn] = GResources.GetResourceText(2675074);
                }
            }
        }
    }
}
