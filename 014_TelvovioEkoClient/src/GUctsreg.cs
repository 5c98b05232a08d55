/*
 * Edits one register header and its value rows, and works out automatic values for a caller's
 * table of SUD rows. The class keeps one GUctsregDataSet, which holds either a fresh header row
 * built from EkoParams or a header loaded from the service by register keys. DataZp, NactiHodnoty,
 * NactiSysHodnoty and Save all use the first Seznam row, so that row must exist before they run.
 * NactiHodnoty refills Hodnoty from IGUctdreg using the header keys. NactiSysHodnoty fills the ah
 * and aht columns of the given table. Save writes the header and the values back through the two
 * service objects.
 */
namespace Telvovio.Eko.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.Eko.Interface;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class GUctsreg : GAppLogicClient
    {
        IGUctsreg m_sreg;
        IGUctdreg m_dreg;
        GUctsregDataSet m_Data;

        public GUctsreg(GUserProcess userProcess)
            : base(userProcess)
        {
            m_sreg = (IGUctsreg)UserProcess.CreateObject(typeof(IGUctsreg));
            m_dreg = (IGUctdreg)UserProcess.CreateObject(typeof(IGUctdreg));
            m_Data = new GUctsregDataSet();
            // Seeds the single header row that DataZp reads. It takes the current EkoParams
            // values, the session's IxsZmp and the current time; the other columns start as the
            // blank, zero or null values listed here.
            m_Data.Seznam.AddSeznamRow(EkoParams.Ico, EkoParams.Ucs, EkoParams.Uus, EkoParams.Nks, "", "", "", "", 0, 100, DateTime.Now, SessionInfo.IxsZmp, 0, 0.0m, 0.0m, 0.0m, 0, "", GString.Null, GString.Null, GDecimal.Null, GDecimal.Null, GDecimal.Null);
        }

        public GUctsreg(GUserProcess userProcess, GString ueaReg, GString uebReg, GString uexReg)
            : base(userProcess)
        {
            m_sreg = (IGUctsreg)UserProcess.CreateObject(typeof(IGUctsreg));
            m_dreg = (IGUctdreg)UserProcess.CreateObject(typeof(IGUctdreg));
            // Replaces the dataset with whatever the service loads for these register keys under
            // the current EkoParams.Ico and Ucs. DataZp and every method that uses it expect at
            // least one Seznam row in the result.
            m_Data = m_sreg.Load(EkoParams.Ico, EkoParams.Ucs, ueaReg, uebReg, uexReg);
        }

        public GUctsregDataSet Data
        {
            get
            {
                return m_Data;
            }
        }

        public GUctsregDataSet.SeznamRow DataZp
        {
            get
            {
                return m_Data.Seznam[0];
            }
        }

        public GUctsregDataSet.HodnotyDataTable Hodnoty
        {
            get
            {
                return m_Data.Hodnoty;
            }
        }

        public bool ZjistiKumulaci(GString ueaReg)
        {
            return m_sreg.ZjistiKumulaci(ueaReg);
        }

        public void NactiHodnoty()
        {
            // Clearing first stops rows from an earlier load from lingering, because Merge alone
            // would keep them and update only the rows whose keys match.
            m_Data.Hodnoty.Clear();
            m_Data.Hodnoty.Merge(m_dreg.Load(
                new GFilter<FilterUctdreg>(FilterUctdreg.ico, DataZp.ico),
                new GFilter<FilterUctdreg>(FilterUctdreg.ucs, DataZp.ucs),
                new GFilter<FilterUctdreg>(FilterUctdreg.uea_reg, DataZp.uea_reg),
                new GFilter<FilterUctdreg>(FilterUctdreg.ueb_reg, DataZp.ueb_reg),
                new GFilter<FilterUctdreg>(FilterUctdreg.uex_reg, DataZp.uex_reg)
                ));
        }


        /// <summary>
        /// Fills ah and aht on dt in a fixed priority order. Defaults with typ_default 10 give aht
        /// 1. The PIC row of a register whose uea_reg starts with 33 gives 2, and stored automatic
        /// values give 2, or 4 for the SP group. Defaults with typ_default above 10 give 3. Last,
        /// an SP row may be derived from PIC.
        /// </summary>
        public void NactiSysHodnoty(GDate automaticke, bool kumulace, GUctssudDataSet.SeznamDataTable dt)
        {


            // The columns are added only when missing, so the method can run again on the same
            // table; ah gets the default string type and aht holds short codes.
            if (!dt.Columns.Contains("ah"))
            {
                dt.Columns.Add("ah");
            }
            if (!dt.Columns.Contains("aht"))
            {
                dt.Columns.Add("aht", typeof(short));
            }

            GUctsdrv uctsdrv = new GUctsdrv(UserProcess);
            // Loads the default rules for the register's uea_reg with druh_sud 1. With kumulace
            // the header's ueb_reg is used, otherwise the fixed ueb "0000".
            var uctddrv = uctsdrv.UctddrvSeznam(
                new GFilter<FilterUctddrv>(FilterUctddrv.uea, DataZp.uea_reg),
                new GFilter<FilterUctddrv>(FilterUctddrv.ueb, kumulace? DataZp.ueb_reg: new GString("0000")),
                new GFilter<FilterUctddrv>(FilterUctddrv.druh_sud, new GInt16(1)));

            // Holds the rows that still lack a value. Each stage removes the rows it fills, and
            // that is what keeps a later, lower-priority stage from overwriting them.
            List<GUctssudDataSet.SeznamRow> nachtejsiSudRadky = new List<GUctssudDataSet.SeznamRow>(dt.Rows);
            //Defaulotvaci pravidla SUD
            foreach (GUctddrvDataSet.SeznamRow def in uctddrv)
            {
                if (def.typ_default.BaseValue == 10)
                {
                    // The row is looked up in dt rather than in the pending list, so if two
                    // typ_default 10 rules share an ixs_sud, the later rule's value is the one
                    // that stays.
                    GUctssudDataSet.SeznamRow def_sud = dt.FindByixs_sud((string)def.ixs_sud);
                    if (def_sud != null)
                    {
                        def_sud["ah"] = _str(def.typ_sud, def.sud_num, def.sud_text, def.sud_date, def.sud_dec);
                        def_sud["aht"] = (short)1; //systemova automaticka hodnota
                        nachtejsiSudRadky.Remove(def_sud);
                    }
                }
            }

            //specialni SUD z desetiletých registrů
            if (DataZp.uea_reg.BaseValue.StartsWith("33"))
            {
                // Only pending rows are searched, so a PIC row already set by a typ_default 10
                // rule keeps that value.
                var PIC_sud = nachtejsiSudRadky.Find((row) => row.sud_rep.BaseValueTrimmed == "PIC");
                if (PIC_sud != null)
                {
                    PIC_sud["ah"] = "00000333";
                    PIC_sud["aht"] = (short)2;   //uzivatelska automaticka hodnota
                    nachtejsiSudRadky.Remove(PIC_sud);
                }
            }

            //automatické hodnoty SUD
            if (nachtejsiSudRadky.Count > 0 && !automaticke.IsNull)
            {
                // AutHodnoty is merged, not cleared, so values loaded by an earlier call stay
                // available to FindBysud_rep below.
                m_Data.AutHodnoty.Merge(m_dreg.LoadAutoValues(DataZp.ico, DataZp.ucs, DataZp.ixp, DataZp.typ_ag, automaticke));
                // The loop runs over a copy because matching rows are removed from
                // nachtejsiSudRadky inside it, and removing from the list being enumerated would
                // fail.
                foreach (GUctssudDataSet.SeznamRow sud_row in new List<GUctssudDataSet.SeznamRow>(nachtejsiSudRadky))
                {
                    string sud_rep = sud_row.sud_rep.BaseValueTrimmed;
                    short typ_sud = sud_row.typ_sud.BaseValue;
                    short suhata_typ = 2;
                    // All four SP variants read the single SP automatic value and are formatted as
                    // dates, with aht 4 instead of 2.
                    if (sud_rep == "SPM" || sud_rep == "SPDPM" || sud_rep == "SPDCT" || sud_rep == "SPDKR")
                    {
                        typ_sud = 30;
                        sud_rep = "SP";
                        suhata_typ = 4;
                    }
                    GUctsregDataSet.AutHodnotyRow autHodnota = m_Data.AutHodnoty.FindBysud_rep(sud_rep);
                    // Rows with no stored value, or only blank text, stay pending for the default
                    // rules below.
                    if (autHodnota != null && !autHodnota.sud_text.Trimmed.IsNullOrEmpty)
                    {

                        try
                        {
                            switch (typ_sud)
                            {
                                case 10:
                                    sud_row["ah"] = GInt32.Parse((string)autHodnota.sud_text).ToString("D");
                                    break;
                                case 30:
                                    string t = autHodnota.sud_text.BaseValueTrimmed;
                                    // Cutting the text to 10 characters lets a longer stored text
                                    // parse, provided its first 10 characters form a date.
                                    if (t.Length > 10) t = t.Substring(0, 10);
                                    sud_row["ah"] = GDateTime.Parse(t).ToString("d");
                                    break;
                                case 40:
                                    sud_row["ah"] = GDecimal.Parse((string)autHodnota.sud_text).ToString("N");
                                    break;
                                default:
                                    sud_row["ah"] = autHodnota.sud_text;
                                    break;
                            }
                        }
                        catch (Exception e)
                        {
                            // A parse failure aborts the whole method with the rep and raw text
                            // attached; rows already filled in dt keep their new values.
                            throw new GEkoClientException(21000001, 21000001, e, (string)autHodnota.sud_rep, (string)autHodnota.sud_text);
                        }


                        sud_row["aht"] = suhata_typ;
                        nachtejsiSudRadky.Remove(sud_row);
                    }
                }
            }

            //Defaulotvaci pravidla SUD
            foreach (GUctddrvDataSet.SeznamRow def in uctddrv)
            {
                if (def.typ_default.BaseValue > 10)
                {
                    // Only pending rows are matched by ixs_sud, so these lower-priority defaults
                    // never replace a value set earlier.
                    var def_sud = nachtejsiSudRadky.Find((row) => row.ixs_sud == def.ixs_sud);
                    if (def_sud != null)
                    {
                        def_sud["ah"] = _str(def.typ_sud, def.sud_num, def.sud_text, def.sud_date, def.sud_dec);
                        def_sud["aht"] = (short)3; //defaultni hodnota
                        nachtejsiSudRadky.Remove(def_sud);
                    }
                }
            }

            //specialni SUD pro S. počet zaměstnanců z registru 333.X
            if (nachtejsiSudRadky.Count > 0)
            {
                var SP_sud = nachtejsiSudRadky.Find((row) => row.sud_rep.BaseValueTrimmed == "SP"); //vždy jen typ času
                if (SP_sud != null)
                {
                    // The search covers all of dt, because a PIC row filled by an earlier stage is
                    // no longer pending. Only the exact ah text 99999999 triggers the fixed date.
                    var PIC_row = new List<GUctssudDataSet.SeznamRow>(dt.Rows).Find((row) => row.sud_rep.BaseValueTrimmed == "PIC");
                    if (PIC_row != null && PIC_row["ah"].ToString() == "99999999")
                    {
                        SP_sud["ah"] = new DateTime(8888, 1, 1).ToString("d");
                        SP_sud["aht"] = (short)2;   //uzivatelska automaticka hodnota
                    }
                }
            }
        }

        /// <summary>
        /// Formats a default rule's value by SUD type, using the same codes as the automatic
        /// values: 10 as an integer, 30 as a short date, 40 as a number with group separators, and
        /// any other type as the raw text.
        /// </summary>
        private string _str(short typ_sud, GInt32 num, GString text, GDateTime date, GDecimal dec)
        {
            switch (typ_sud)
            {
                case 10:
                    return num.ToString("D");
                case 30:
                    return date.ToString("d");
                case 40:
                    return dec.ToString("N");
                default:
                    return (string)text;
            }
        }

        /// <summary>
        /// Writes the whole dataset through IGUctsreg first, then writes Hodnoty separately through
        /// IGUctdreg.
        /// </summary>
        public void Save()
        {
            m_sreg.Save(Data);
            m_dreg.Save(m_Data.Hodnoty);
        }

        public string TvorbaRegistru(GString ico, GString ucs, GInt16 rok, GInt16 mesic, GString ixp, GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej, GString te0, GString te1, GString te2, GString te3, GString te4, GDecimal c0, GDecimal c1, GInt16 typ_ag, GInt16 drd, GString zmenu_prov)
        {
            // Forwards every argument unchanged and returns the service's string; m_Data is not
            // read or changed.
            return m_sreg.TvorbaRegistru(ico, ucs, rok, mesic, ixp, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, c0, c1, typ_ag, drd, zmenu_prov);
        }
    }
}
