using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Ele.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// tato trida je nova se specifickymi daty pro WflCasRazitka - pr. Protocols
    /// </summary>
    [Serializable]
    public class GWflOverInfo : GWflCommon, IGWflOverInfo
    {
        private GWflLog wflLog = new GWflLog();
        /// <summary>
        /// Top-level verified signatures; timestamps and nested signatures hang below them as
        /// children.
        /// </summary>
        private List<GWflOverInfoItem> _signatures = new List<GWflOverInfoItem>();

        public List<GSignVerifyProtocol> Protocols = new List<GSignVerifyProtocol>();

        public GWflOverInfo() { }


        public List<GWflOverInfoItem> Signatures
        {
            get
            {
                return _signatures;
            }
        }

        /// <summary>
        /// Flattens every tree depth-first with each parent before its children. A new list is
        /// built on each read, so callers inside loops pay for the walk each time.
        /// </summary>
        public List<GWflOverInfoItem> SignaturesExpanded
        {
            get
            {
                List<GWflOverInfoItem> result = new List<GWflOverInfoItem>();

                foreach (GWflOverInfoItem item in Signatures)
                {
                    foreach (GWflOverInfoItem childItems0 in GetChilds(item))
                    {
                        result.Add(childItems0);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Vrati false, pokud je nektery podpis neplatny, null, pokud nektery podpis nema vysledek overeni, jinak true (i kdyz nejsou zadne podpisy)
        /// </summary>
        /// <returns></returns>
        public bool? AllSignaturesValid()
        {
            // The first item decides the result: an invalid one returns false at once, even if a
            // later item has no result. The loop stops at the first invalid or unresolved item,
            // and an empty list gives true.
            foreach (GWflOverInfoItem item in Signatures)
            {
                if (item.IsCompletelyValid.GetValueOrDefault() == false && item.IsCompletelyValid != null)
                {
                    return false;
                }
                if (item.IsCompletelyValid == null)
                {
                    return null;
                }
            }
            return true;
        }

        /// <summary>
        /// Najde a vrati posledni "tocku verifikace" - ts nebo overeny podpis a vrati, pokud nic nenaleze hoci po celkem slusnej rekurzi tak null.
        /// </summary>
        /// <returns>posledni podpis nebo ts</returns>
        public GWflOverInfoItem GetLastSignOrTs()
        {
            try
            {
                GWflOverInfoItem item = null;
                //projdu pole vsech 
                foreach (GWflOverInfoItem i in SignaturesExpanded)
                {
                    if (item == null)
                    {
                        item = i;
                    }
                    else
                    {
                        //pokud je i mladsi nez item, tak ho nastavim na i - bacha tstamp a verifovany podpis maji SignDate null, takze se pouziva ChangeDate
                        if (!i.ChangeDate.IsNull && i.ChangeDate > item.ChangeDate)
                        {
                            item = i;
                        }
                    }
                }
                return item;
            }
            catch (Exception exc)
            {
                throw new GException(
                23402573, // chyba 23402573 = Chyba při hledání vazby posledního podpisu nebo času.
                23421485, exc);
            }
        }

        /// <summary>
        /// Najde a vrati posledni "tocku verifikace" - pokud najde, tak vrati podpis, pokud nic nenaleze hoci po celkem slusnej rekurzi tak null.
        /// </summary>
        /// <returns>posledni podepis</returns>
        public GWflOverInfoItem GetLastSignature()
        {
            try
            {
                GWflOverInfoItem item = null;
                //projdu pole vsech 
                foreach (GWflOverInfoItem i in Signatures)
                {
                    if (item == null)
                    {
                        item = i;
                    }
                    else
                    {
                        //pokud je i mladsi nez item, tak ho nastavim na i
                        if (i.SignDate != null && (item.SignDate == null || i.SignDate > item.SignDate))
                        {
                            item = i;
                        }
                    }
                }
                // This branch never runs: a single signature is already taken by the loop, so item
                // is never null there.
                if (item == null && Signatures.Count == 1)
                {
                    item = Signatures[0];
                }
                return item;
            }
            catch (Exception exc)
            {
                throw new GException(
                23402538, // chyba 23402538 = Chyba při hledání vazby posledního podpisu.
                23421485, exc);
            }
        }

        /// <summary>
        /// Vraci last TimeStamp informaci nebo null, pokud nebyla nalezena
        /// </summary>
        /// <returns></returns>
        public GWflOverInfoItem GetLastTimeStamp()
        {
            try
            {
                GWflOverInfoItem item = null;
                //projdu pole vsech 
                foreach (GWflOverInfoItem i in SignaturesExpanded)
                {
                    // Only TsLog items count as timestamps; otherwise the selection by ChangeDate
                    // works as in GetLastSignOrTs.
                    if (i.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
                    {
                        if (item == null)
                        {
                            item = i;
                        }
                        else
                        {
                            //pokud je i mladsi nez item, tak ho nastavim na i
                            if (!i.ChangeDate.IsNull && i.ChangeDate > item.ChangeDate)
                            {
                                item = i;
                            }
                        }
                    }
                }
                return item;
            }
            catch (Exception exc)
            {
                throw new GException(
                23402539, // chyba 23402539 = Chyba při hledání vazby posledního času.
                23421486, exc);
            }
        }

        /// <summary>
        /// Metoda vraci pripravenu tabulku s vysledky overeni
        /// </summary>
        /// <returns></returns>
        public DataTable GetResultDT()
        {
            DataTable result = new DataTable("Over Info Result");

            try
            {
                result.Columns.Add("Index", typeof(string));
                result.Columns.Add("Certifikat", typeof(string));
                result.Columns.Add("CertifikatOtisk", typeof(string));
                result.Columns.Add("Parent", typeof(string));
                result.Columns.Add("Vydavatel", typeof(string));
                result.Columns.Add("DatumPodepsani", typeof(DateTime));
                result.Columns.Add("VerifDate", typeof(DateTime));
                result.Columns.Add("DatumZmeny", typeof(DateTime));
                result.Columns.Add("Uzivatel", typeof(string));
                result.Columns.Add("SouborPodpisu", typeof(string));
                result.Columns.Add("FunVerifHist", typeof(string));

                GWflSecurity wflSecurity = new GWflSecurity();


                // Each flattened item becomes one row, with its verification history read per
                // item.
                foreach (GWflOverInfoItem oii in this.SignaturesExpanded)
                {

                    DataRow dr = result.NewRow();
                    GString funVerifHist = wflSecurity.GetFunVerifHist(oii);
                    GetNewDataRow(ref dr, oii,funVerifHist);
                    result.Rows.Add(dr);
                }
                return result;
            }
            catch (Exception exc)
            {
                throw new GException(
                23402278, //chyba 23402278 = Chyba při převodu výsledků podpisů do tabulky.
                23421400, exc);
            }
        }

        /// <summary>
        /// V podstatě zapíše do tabulky nalezených a ověřených podpisů info o použití časového razítka. Pokud aSerCislo není null, tak se pro tento záznam zabere novy log - pr. Protokolu veřejné vyhlášky.
        /// </summary>
        /// <param name="aSerCislo">Sériové číslo vazby reflogu tabulky podpisů.</param>
        /// <param name="aIxsUlo"></param>
        /// <param name="aPoznamka">Poznáámka k záznamu</param>
        /// <param name="aStavCallTis">Stav volání webservice v době vytvoření záznamu</param>
        /// <param name="aRezim">1 pecet, 2  TistenyVystup</param>
        /// <param name="typTis">0 - po vytvoření dokumentu, 1 - Tisk dokumentu - nepoužívá se v Gin20SP1 a později, 2 - Tisk u XZK</param>
        /// <param name="oSerCislo">Sériové číslo vytvořeného reflogu z tabulky GINZPEC</param>
        /// <returns>0=Log přidán, -1=Log nepřidán, protože o tento log nemá uživatel práva, etc.</returns>
        public int SaveLogCasRazitko(GInt32 aSerCislo, GString aIxsUlo, GString aPoznamka, GInt16 aStavCallTis, GInt16 aRezim, GInt16 typTis, out GInt32 oSerCislo)
        {
            return this.SaveLogCasRazitkoNeboPecetSpg(aSerCislo, aIxsUlo, aPoznamka, aStavCallTis, aRezim, typTis, out oSerCislo, true);
        }

        /// <summary>
        /// V podstatě zapíše do tabulky nalezených a ověřených podpisů info o použití časového razítka. Pokud aSerCislo není null, tak se pro tento záznam zabere novy log - pr. Protokolu veřejné vyhlášky.
        /// </summary>
        /// <param name="aSerCislo">Sériové číslo vazby reflogu tabulky podpisů.</param>
        /// <param name="aIxsUlo"></param>
        /// <param name="aPoznamka">Poznáámka k záznamu</param>
        /// <param name="aStavCallTis">Stav volání webservice v době vytvoření záznamu</param>
        /// <param name="aRezim">1 pecet, 2  TistenyVystup</param>
        /// <param name="typTis">0 - po vytvoření dokumentu, 1 - Tisk dokumentu - nepoužívá se v Gin20SP1 a později, 2 - Tisk u XZK</param>
        /// <param name="oSerCislo">Sériové číslo vytvořeného reflogu z tabulky GINZPEC</param>
        /// <param name="newTransaction">Transakce nebo ne?</param>
        /// <returns>0=Log přidán, -1=Log nepřidán, protože o tento log nemá uživatel práva, etc.</returns>
        public int SaveLogCasRazitkoNeboPecet(GInt32 aSerCislo, GString aIxsUlo, GString aPoznamka, GInt16 aStavCallTis, GInt16 aRezim, GInt16 typTis, out GInt32 oSerCislo, bool newTransaction)
        {
            return this.SaveLogCasRazitkoNeboPecetSpg(aSerCislo, aIxsUlo, aPoznamka, aStavCallTis, aRezim, typTis, out oSerCislo, newTransaction);
        }

        /// <summary>
        /// V podstatě zapíše do tabulky nalezených a ověřených podpisů info o použití časového razítka. Pokud aSerCislo není null, tak se pro tento záznam zabere novy log - pr. Protokolu veřejné vyhlášky.
        /// </summary>
        /// <param name="aSerCislo">Sériové číslo vazby reflogu tabulky podpisů.</param>
        /// <param name="aIxsUlo"></param>
        /// <param name="aPoznamka">Poznáámka k záznamu</param>
        /// <param name="aStavCallTis">Stav volání webservice v době vytvoření záznamu</param>
        /// <param name="aRezim">1 pecet, 2  TistenyVystup</param>
        /// <param name="typTis">0 - po vytvoření dokumentu, 1 - Tisk dokumentu - nepoužívá se v Gin20SP1 a později, 2 - Tisk u XZK</param>
        /// <param name="oSerCislo">Sériové číslo vytvořeného reflogu z tabulky GINZPEC</param>
        /// <param name="newTransaction">Transakce nebo ne?</param>
        /// <returns>0=Log přidán, -1=Log nepřidán, protože o tento log nemá uživatel práva, etc.</returns>
        public int SaveLogCasRazitkoNeboPecetSpg(GInt32 aSerCislo, GString aIxsUlo, GString aPoznamka, GInt16 aStavCallTis, GInt16 aRezim, GInt16 typTis, out GInt32 oSerCislo, bool newTransaction)
        {
            // Returns the procedure's v_sql_err (0 added, -1 not added) and the new log serial
            // number in oSerCislo.
            int result = 0;
            oSerCislo = new GInt32();

            // log typ2 TistenyVystup byl pridan az v 3.58dot57 - takze pokud je typ TistenyVystup(2), tak ho pridavam jen, pokud je verze DB aspon 3.58dot57
            if (typTis == (short)2)
            {
                if (!ServerContext.TestMinDbVersion(388, 3, 57))
                {
                    return result;
                }
            }

            // Without a serial link only mode 0 is allowed; modes such as 1 (seal) or 2 need
            // aSerCislo.
            if (aSerCislo.IsNull || aSerCislo.IsNullable)
            {
                if (aRezim != 0)
                {
                    throw new GArgumentNullException(21900569);
                }
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }


            gspg_casraz_log_02 spg = null;
            try
            {
                spg = new gspg_casraz_log_02(Database);
                spg.SetInParams(
                    SessionInfo.LogPorCislo,
                    new GInt16(0),
                    aSerCislo,
                    aIxsUlo,
                    aPoznamka,
                    aStavCallTis,
                    aRezim,
                    typTis,
                    SessionInfo.IxsSu,
                    SessionInfo.IxsFun,
                    SessionInfo.IxsZmp,
                    SessionInfo.IxsLpc
                    );

                spg.Execute();

                result = spg.v_sql_err;
                oSerCislo = (GInt32) spg.v_ser_cislo;

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException exc)
            {
                Database.Rollback();
                // spg is always set by now, because an SPL exception can only come from
                // SetInParams or Execute; its local error text becomes the inner message.
                throw new GException(
                21900568, // chyba 21900568 = Chyba při zapisu informace o podpise nebo časovéz razítku do logu.
                23421410,
                new Exception((string)spg.o_lok_err.Trimmed, exc));
            }
            catch (GNonFatalSplException exc)
            {
                Database.Rollback();
                throw new GException(
                21900566, // chyba 21900566 = Chyba při zapisu informace o podpise nebo časovéz razítku do logu.
                23421410,
                new Exception((string)spg.o_lok_err.Trimmed, exc), exc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(
                21900567, //chyba 21900567 = Chyba při zapisu informace o podpise nebo časovéz razítku do logu.
                23421410,
                exc);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return result;
        }

        private void GetNewDataRow(ref DataRow dr, GWflOverInfoItem oii, GString funVerifHist)
        {
            // IndexOf rebuilds the flattened list for every row, so the cost grows with the square
            // of the item count. It also returns the first match, so a repeated item gets the
            // first index.
            dr["Index"] = SignaturesExpanded.IndexOf(oii).ToString();
            dr["Certifikat"] = oii.SubjectName;
            dr["CertifikatOtisk"] = oii.Thumbprint;
            if (oii.Parent != null)
            {
                dr["Parent"] = oii.Parent.SubjectName;
            }
            dr["Vydavatel"] = oii.IssuerName;
            if (oii.SignDate == null)
            {
                dr["DatumPodepsani"] = System.DBNull.Value;
            }
            else
            {
                dr["DatumPodepsani"] = oii.SignDate;
            }
            if (oii.VerifiedToTime == null)
            {
                dr["VerifDate"] = System.DBNull.Value;
            }
            else
            {
                dr["VerifDate"] = oii.VerifiedToTime;
            }
            if (oii.ChangeDate.IsNull)
            {
                dr["DatumZmeny"] = System.DBNull.Value;
            }
            else
            {
                dr["DatumZmeny"] = oii.ChangeDate.BaseValue;
            }
            dr["Uzivatel"] = oii.User;
            dr["SouborPodpisu"] = oii.SigFileName + " " + oii.SignType;

            dr["FunVerifHist"] = funVerifHist.BaseValueTrimmed;
        }

        /// <summary>
        /// Depth-first, parent first. A null parent gives an empty list. A cycle in Child would
        /// recurse until stack overflow, and .NET cannot catch that exception here.
        /// </summary>
        private List<GWflOverInfoItem> GetChilds(GWflOverInfoItem parent)
        {
            List<GWflOverInfoItem> result = new List<GWflOverInfoItem>();
            try
            {
                if (parent != null)
                {
                    result.Add(parent);
                    foreach (GWflOverInfoItem child in parent.Child)
                    {
                        foreach (GWflOverInfoItem childs0 in GetChilds(child))
                        {
                            result.Add(childs0);
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                throw new GException(
                23402300, //chyba 23402300 = Chyba v rekurzivní funkci pro zjištění všech vazeb.
                23421413, e);
            }
        }

    }

}
