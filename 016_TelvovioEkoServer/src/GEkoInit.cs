using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Implementace dialogu EKO.
    /// </summary>
    public partial class GEkoInit : GAppLogic, IGEkoInit, IGObject, ELDENIAServerGenerator482
    {
        #region "Private"
        private const ushort IxsRozLen = 12;

        /// <summary>
        /// Nastavi vchozi hodnoty parametru k ulozeni
        /// </summary>
        private void SetDefaultParams(ref GEkoParams ekoParams)
        {
            if (ekoParams.KtgDen.IsNull)
                ekoParams.KtgDen.Value = 0;
            if (ekoParams.AktSubrady.IsNull)
                ekoParams.AktSubrady.Value = 0;
            if (ekoParams.PrizRoz.IsNull)
                ekoParams.PrizRoz.Value = 0;
        }

        /// <summary>
        /// Zaklada/ upda parametru inicializace EKO k uzivateli a docle do tabulky ekonini
        /// </summary>
        /// <param name="ekoParams">EKO parametry</param>
        private bool Trans_Commit_SaveData(GEkoParams ekoParams)
        {
            SetDefaultParams(ref ekoParams);
            
            var ins = new GInsertUpdateBuilder();
            ins.AddKey("ixs_fun", SessionInfo.IxsFun);
            ins.AddKey("ixs_ins", SessionInfo.IxsIns);
            ins.Add("ktg_typ", new GInt32(0));
            ins.Add("drd", new GInt32(0));
            ins.Add("ktg_den", ekoParams.KtgDen);
            ins.Add("akt_subrady", ekoParams.AktSubrady);
            ins.Add("priz_roz", ekoParams.PrizRoz);
            ins.Add("subrada", ekoParams.Subrada); // subrada
            ins.Add("ixs_typ", ekoParams.IxsTyp);
            ins.Add("ixs_sor", ekoParams.IxsSor);
            ins.Add("ico", ekoParams.Ico);
            ins.Add("obd_rok", ekoParams.Rok);
            ins.Add("obd_mesic", ekoParams.Mesic);
            ins.Add("rok_den", ekoParams.RokDen); // Rok pro knihu/deník 
            ins.Add("ucs", ekoParams.Ucs);
            ins.Add("nks_ucs", ekoParams.NksVl);
            ins.Add("nks", ekoParams.Nks);
            ins.Add("priz_isl", ekoParams.PrizIsl);
            ins.Add("ixs_vpk", ekoParams.IxsVpk);
            ins.Add("ixp_den", ekoParams.IxpDen); // Kniha/denik
            ins.Add("uus", ekoParams.Uus);
            ins.Add("typ_phl", ekoParams.TypPhl);
            ins.Add("cis_spr", ekoParams.CisSpr);
            ins.Add("rok_phl", ekoParams.RokPhl);

            ins.AddDZ((GInt16)null);

            ins.RunInsertOrUpdate(Database, "vas.ekonini", true);

            this.Log.Info($"Uložení Eko inicializace {SessionInfo.NazevIns} k funkci {SessionInfo.NazevFun}");

            return true;
        }

        /// <summary>
        /// Nacte ze systemove tabulky (ekonini) Parametry EKO inicializace
        /// </summary>
        private GEkoParams Trans_SelectFromEkonini()
        {
            GEkoParams ekoParams = new GEkoParams();
            
            try
            {
                Database.SQL.SelectPrepare("SELECT obd_rok,obd_mesic,ico,ucs,nks,drd,ixp_den,ixs_typ,ixs_sor,typ_phl,cis_spr,rok_phl FROM vas.ekonini ekonini WHERE ixs_fun=? AND ixs_ins=?", SessionInfo.IxsFun, SessionInfo.IxsIns);
                Database.SQL.SelectOpen(ekoParams.Rok, ekoParams.Mesic, ekoParams.Ico, ekoParams.Ucs, ekoParams.Nks, ekoParams.Drd, ekoParams.IxpDen, ekoParams.IxsTyp, ekoParams.IxsSor, ekoParams.TypPhl, ekoParams.CisSpr, ekoParams.RokPhl);
                if (Database.SQL.SelectFetch() == false)
                {
                    ekoParams.Loaded = false;
                }
                else
                {
                    ekoParams.Ico.DbValue = ekoParams.Ico.Trimmed.DbValue;
                    ekoParams.Ucs.DbValue = ekoParams.Ucs.Trimmed.DbValue;
                    ekoParams.IxpDen.DbValue = ekoParams.IxpDen.Trimmed.DbValue;
                    ekoParams.Nks.DbValue = ekoParams.Nks.Trimmed.DbValue;
                    ekoParams.IxsTyp.DbValue = ekoParams.IxsTyp.Trimmed.DbValue;
                    ekoParams.IxsSor.DbValue = ekoParams.IxsSor.Trimmed.DbValue;
                    ekoParams.Cfu.DbValue = DBNull.Value;
                    ekoParams.IxsVpk.DbValue = DBNull.Value;
                    ekoParams.NksVl.DbValue = DBNull.Value;
                    ekoParams.Uus.DbValue = DBNull.Value;
                    ekoParams.Loaded = true;
                    this.Log.Info($"Načtení Eko inicializace {SessionInfo.NazevIns} k funkci {SessionInfo.NazevFun}");
                }

                return ekoParams;
            }
            catch(Exception ex)
            {
                ekoParams.Loaded = false;
                throw ex;
            }
        }

        /// <summary>
        /// Nacte ze systemove tabulky (ekotgpr) Parametry EKO inicializace
        /// </summary>
        private GEkoParams Trans_SelectFromEkotgpr()
        {
            GEkoParams ekoParams = new GEkoParams();

            try
            {
                if (ServerContext.TestMinDbVersion(383, 0))
                {
                    String command =
                    "SELECT rok_obd,ico,ucs,uus,nks,my_nks,ixp_den,cfu " +
                    "FROM vas.ekotgpr ekotgpr " +
                    "WHERE log_por_cislo=?";
                    Database.SQL.SelectPrepare(command, SessionInfo.LogPorCislo);
                    Database.SQL.SelectOpen(ekoParams.Rok, ekoParams.Ico, ekoParams.Ucs, ekoParams.Uus, ekoParams.Nks, ekoParams.NksVl, ekoParams.IxpDen, ekoParams.Cfu);
                }
                else
                {
                    String command =
                    "SELECT rok_obd,ico,ucs,uus,nks,my_nks,ixp_den,subrada,ixs_vpk,ixs_roz,cfu,typ_fun " +
                    "FROM vas.ekotgpr ekotgpr " +
                    "WHERE log_por_cislo=?";
                    Database.SQL.SelectPrepare(command, SessionInfo.LogPorCislo);
                    Database.SQL.SelectOpen(ekoParams.Rok, ekoParams.Ico, ekoParams.Ucs, ekoParams.Uus, ekoParams.Nks, ekoParams.NksVl, ekoParams.IxpDen, ekoParams.Subrada, ekoParams.IxsVpk, ekoParams.IxsRoz, ekoParams.Cfu, ekoParams.TypFun);
                }
                
                if (Database.SQL.SelectFetch() == false)
                {
                    ekoParams.Loaded = false;
                }
                else
                {
                    ekoParams.Ico.DbValue = ekoParams.Ico.Trimmed.DbValue;
                    ekoParams.Ucs.DbValue = ekoParams.Ucs.Trimmed.DbValue;
                    ekoParams.Uus.DbValue = ekoParams.Uus.Trimmed.DbValue;
                    ekoParams.Nks.DbValue = ekoParams.Nks.Trimmed.DbValue;
                    ekoParams.NksVl.DbValue = ekoParams.NksVl.Trimmed.DbValue;
                    ekoParams.IxpDen.DbValue = ekoParams.IxpDen.Trimmed.DbValue;
                    ekoParams.IxsVpk.DbValue = ekoParams.IxsVpk.Trimmed.DbValue;
                    ekoParams.IxsRoz.DbValue = ekoParams.IxsRoz.Trimmed.DbValue;
                    ekoParams.Cfu.DbValue = ekoParams.Cfu.Trimmed.DbValue;
                    ekoParams.TypFun.DbValue = ekoParams.TypFun.Trimmed.DbValue;
                    ekoParams.Loaded = ekoParams.Rok.IsNull == false && ekoParams.Ico.IsNull == false && ekoParams.Ucs.IsNull == false;

                    this.Log.Debug($"Načtení přechodné Eko inicializace {SessionInfo.LogPorCislo} {ekoParams.Loaded}");
                }

                return ekoParams;
            }
            catch (Exception ex)
            {
                ekoParams.Loaded = false;
                throw ex;
            }
        }

        /// <summary>
        /// Nacte ulozene EKO parametry a pri uspesnem nacteni je zvaliduje a doplni
        /// </summary>
        private GEkoParams Trans_Commit_LoadDefaultData()
        {
            GEkoParams ekoParams = this.SelectFromEkonini(false);

            if (ekoParams.Loaded == true)
                ekoParams = this.Trans_Commit_AfterChangeEkoParamsVal(ekoParams, true);

            return ekoParams;
        }

        private GEkoParams Trans_LoadInitializedData()
        {
            GEkoParams ekoParams = this.SelectFromEkotgpr(false);
           
            if (ekoParams.Loaded == true)
            {
                this.SelectUctvude(ekoParams, false);
                this.SelectEkodico(ekoParams, false);
                this.SelectEkodpdp(ekoParams, false);
            }

            return ekoParams;
        }

        /// <summary>
        /// Interni vola sp a nastavi init parametry
        /// </summary>
        /// <param name="rok">Rok uctovani</param>
        /// <param name="mesic">Mesic uctovani</param>
        /// <param name="ico">Ico uctovaneho subjektu</param>
        /// <param name="ucs">Ucs uctovaneho subjektu</param>
        /// <param name="nks">Nks uctovaneho subjektu</param>
        /// <param name="ixpDen">Ixp den uctovani</param>
        /// <param name="loadEkoscfu">Priznak ekoscfu</param>
        public GEkoParams Trans_Commit_ServerEkoInit(GInt16 rok,
            GInt16 mesic,
            GString ico,
            GString ucs,
            GString nks,
            GString ixpDen,
            bool loadEkoscfu)
        {
            return this.Trans_Commit_ServerEkoInit(rok, mesic, ico, ucs, nks, ixpDen, GInt16.Null, GString.Null, GString.Null, loadEkoscfu);
        }

        /// <summary>
        /// Interni vola sp a nastavi init parametry
        /// </summary>
        /// <param name="rok">Rok uctovani</param>
        /// <param name="mesic">Mesic uctovani</param>
        /// <param name="ico">Ico uctovaneho subjektu</param>
        /// <param name="ucs">Ucs uctovaneho subjektu</param>
        /// <param name="nks">Nks uctovaneho subjektu</param>
        /// <param name="ixpDen">Ixp den uctovani</param>
        /// <param name="drd">Drd uctovani</param>
        /// <param name="ixsTyp">Ixs typ uctovani</param>
        /// <param name="ixsSor">Ixs sor uctovani</param>
        /// <param name="loadEkoscfu">Priznak ekoscfu</param>
        public GEkoParams Trans_Commit_ServerEkoInit(GInt16 rok,
            GInt16 mesic,
            GString ico,
            GString ucs,
            GString nks,
            GString ixpDen,
            GInt16 drd,
            GString ixsTyp,
            GString ixsSor,
            bool loadEkoscfu)
        {
            GEkoParams ekoParams = new GEkoParams();
            ekoParams.Rok = rok;
            ekoParams.Mesic = mesic;
            ekoParams.Ico = ico;
            ekoParams.Ucs = ucs;
            ekoParams.Nks = nks;
            ekoParams.IxpDen = ixpDen;
            ekoParams.Drd = drd;
            ekoParams.IxsTyp = ixsTyp;
            ekoParams.IxsSor = ixsSor;
            this.Trans_Commit_AfterChangeEkoParamsVal(ekoParams, false);

            if (loadEkoscfu)
            {
                GEkoCfuSet cfuSet = this.GetEkoCfuSet(ekoParams, false);
                if (cfuSet != null)
                    ekoParams.EkoCfuSet.LoadFrom(cfuSet);
            }

            this.SetContext(ekoParams);
            return ekoParams;
        }

        /// <summary>
        /// Nacte z databaze prizn rozpet/nerozpet
        /// </summary>
        /// <returns>priznak</returns>
        protected virtual GString Trans_SelectIxsRoz(GEkoParams ekoParams)
        {
            GString prazdnyIxsRoz = new GString(IxsRozLen); // prázdný stav

            //Zjisti aktualni stav rozpetuje/nerozpetuje zajem
            GInt16 prizRoz = this.SelectImmediateInt16("SELECT priz_roz FROM vas.ekosico WHERE ico = ?", ekoParams.Ico);
            if (prizRoz == null)
                return prazdnyIxsRoz;
            // pokud je v DB hodnota NULL, vrací se prázdný stav
            if (prizRoz.IsNull)
                return prazdnyIxsRoz;
            ekoParams.PrizRoz = prizRoz;
            GString ixsRoz = new GString(IxsRozLen);

            switch (ekoParams.PrizRoz.Value)
            {
                case 0: // nerozpetuje
                    ixsRoz = this.SelectImmediateStringDef(
                        "SELECT ixs_roz from vas.uctvroz where ico = ? and ucs = ? and rok = ?",
                        ixsRoz,
                        ekoParams.Ico, ekoParams.Ucs, ekoParams.Rok);
                    break;
                case 10: // podle nks ucs
                    GString nks = ekoParams.Nks;
                    if (nks.IsNull)
                        nks = ekoParams.NksVl;
                    ixsRoz = this.SelectImmediateStringDef(
                        "SELECT ixs_roz from vas.uctvrns where ico = ? and nks = ? and rok = ?",
                        ixsRoz,
                        ekoParams.Ico, nks, ekoParams.Rok);
                    break;
                default:
                    break;
            }

            return ixsRoz;
        }

        /// <summary>
        /// Nastav atributy v kontextu serveru.
        /// </summary>
        /// <param name="ekoParams"></param>
        public void SetContext(GEkoParams ekoParams)
        {
            GEkoParams ekoParams2 = (GEkoParams)ServerContext.GetObject("EkoParams");

            // Uloží EkoParams do kontextu
            if (ekoParams2 == null)
                ServerContext.SetObject("EkoParams", ekoParams);
            else if (ekoParams2 != ekoParams) 
                ekoParams2.LoadFrom(ekoParams);
            
            this.Log.Info($"Eko inicializace dokončena");
        }

        /// <summary>
        /// Nastavi parametry pri prihlaseni a zmene inicializace
        /// </summary>
        /// <param name="ekoParams">Parametry</param>
        private GEkoParams Trans_Commit_AfterChangeEkoParamsVal(GEkoParams ekoParams, bool iniValidation)
        {
            if (iniValidation == true)
            {
                this.ValidateIco(ekoParams, false);
                this.ValidateObd(ekoParams, false);
                this.ValidateUcs(ekoParams, false);
                this.ValidateNks(ekoParams, false);
                this.ValidateKniha(ekoParams, false);
                this.ValidateMesic(ekoParams, false);
                this.ValidateCustom(ekoParams, false);
                this.Log.Debug($"Validace Eko inicializace byla úspěšná");
            }

            if (ekoParams.Cfu.IsNullOrEmpty)
                ekoParams.Cfu = this.SelectCfu(ekoParams, false);

            this.SelectUctvude(ekoParams, false);
            this.SelectEkodico(ekoParams, false);
            this.SelectEkovucl(ekoParams, false);
            this.GetUus(ekoParams, false);
            ekoParams.IxsRoz = this.SelectIxsRoz(ekoParams, false);
            this.SelectEkodpdp(ekoParams, false);
            EkoInitVal(ekoParams, false);//update vas.ekotgpr

            return ekoParams;
        }

        public GEkoParams Trans_Commit_AfterChangeEkoParams(GEkoParams ekoParams)
        {
            return this.Trans_Commit_AfterChangeEkoParamsVal(ekoParams, false);
        }

        /// <summary>
        /// Zjisti cislo familie uctovaneho subjektu
        /// </summary>
        /// <param name="ekoParams">Parametry</param>
        /// <returns>Cislo familie</returns>
        private GString Trans_SelectCfu(GEkoParams ekoParams)
        {
            return this.Trans_ZjistiCfu(ekoParams.Rok, ekoParams.Ico);
        }

        private GString Trans_ZjistiCfu(GInt16 rok, GString ico)
        {
            GString cfu;

            if (ServerContext.TestMinDbVersion(364, 1, 8, 364, 2, 3))
            {
                if (rok.IsNull)
                    throw new GArgumentNullException(21000008, "rok");
                cfu = this.SelectImmediateString("SELECT cfu FROM vas.ekodico WHERE rok=? AND ico=?", rok, ico);
            }
            else
                cfu = this.SelectImmediateString("SELECT cfu from vas.ekosico where ico=?", ico);

            if (cfu == null || cfu.IsNullOrEmpty)
                throw new GException(21000007, 21000002, rok);

            return cfu;
        }

        /// <summary>
        /// Validuje ucto pro Eko.
        /// </summary>
        /// <param name="ekoParams"></param>
        /// <returns></returns>
        private void Trans_ValidateIco(GEkoParams ekoParams)
        {
            if (ekoParams.Ico.IsNullOrEmpty)
                return;

            DataTable dt = this.Trans_LoadIco(ekoParams);

            if (dt.PrimaryKey.Length != 1)
                dt.PrimaryKey = new DataColumn[] { dt.Columns["ico"] };
            DataRow dr = dt.Rows.Find(ekoParams.Ico.BaseValueTrimmed);
            if (dr == null)
            {
                throw new GNonFatalException(21000015, 21000008);
            }
            if (dt.Columns.Contains("nazev"))
                ekoParams.IcoPopis.DbValue = dr["nazev"].ToString().Trim();
            else if (dt.Columns.Contains("ico_nazev"))
                ekoParams.IcoPopis.DbValue = dr["ico_nazev"].ToString().Trim();
        }

        /// <summary>
        /// Validuje ucs pro Eko.
        /// </summary>
        /// <param name="ekoParams">Callback na EkoParams</param>
        /// <returns></returns>
        private void Trans_ValidateUcs(GEkoParams ekoParams)
        {
            if (ekoParams.Ucs.IsNullOrEmpty)
                return;

            DataTable dt = this.Trans_LoadUcs(ekoParams);
            if (dt.PrimaryKey.Length != 1)
                dt.PrimaryKey = new DataColumn[] { dt.Columns["ucs"] };
            DataRow dr = dt.Rows.Find(ekoParams.Ucs.BaseValueTrimmed);
            if (dr == null)
            {
                throw new GNonFatalException(21000003, 21000003);

            }
            if (dt.Columns.Contains("nazev"))
                ekoParams.UcsPopis.DbValue = dr["nazev"].ToString().Trim();
        }

        /// <summary>
        /// Validuje roleri pro Eko.
        /// </summary>
        /// <param name="ekoParams">Callback na EkoParams</param>
        /// <returns></returns>
        private void Trans_ValidateObd(GEkoParams ekoParams)
        {
            if (ekoParams.Rok.IsNull)
                return;

            DataTable dt = this.Trans_LoadObd(ekoParams);
            if (dt.PrimaryKey.Length != 1)
                dt.PrimaryKey = new DataColumn[] { dt.Columns["rok"] };
            DataRow dr = dt.Rows.Find(ekoParams.Rok.BaseValue);
            if (dr == null)
            {
                throw new GNonFatalException(21000004, 21000004);
            }
            if (dt.Columns.Contains("s_uzo"))
            {
                ekoParams.RokStavUzo.DbValue = dr["s_uzo"];
            }
        }

        /// <summary>
        /// Validuje nks pro Eko.
        /// </summary>
        /// <param name="ekoParams">Callback na EkoParams</param>
        /// <returns></returns>
        private void Trans_ValidateNks(GEkoParams ekoParams)
        {
            if (ekoParams.Nks.IsNullOrEmpty)
                return;

            DataTable dt = this.Trans_LoadNks(ekoParams);
            if (dt.PrimaryKey.Length != 1)
                dt.PrimaryKey = new DataColumn[] { dt.Columns["nks"] };
            DataRow dr = dt.Rows.Find(ekoParams.Nks.BaseValueTrimmed);
            if (dr == null)
            {
                throw new GNonFatalException(21000005, 21000005, new object[0]);
            }

            if (dt.Columns.Contains("nazev"))
                ekoParams.NksPopis.DbValue = dr["nazev"].ToString().Trim();
            if (dt.Columns.Contains("priz_isl"))
                ekoParams.PrizIsl.DbValue = dr["priz_isl"];

        }

        /// <summary>
        /// Validuje kniha pro Eko.
        /// </summary>
        /// <param name="ekoParams">Callback na EkoParams</param>
        /// <returns></returns>
        private void Trans_ValidateKniha(GEkoParams ekoParams)
        {
            if (ekoParams.IxpDen.IsNullOrEmpty)
                return;

            DataTable dt = this.Trans_LoadKniha(ekoParams);
            if (dt.PrimaryKey.Length != 1)
            {
                if (dt.Columns.Contains("ixp_den"))
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["ixp_den"] };
                else
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["kniha"] };
            }
            DataRow dr = dt.Rows.Find(ekoParams.IxpDen.BaseValueTrimmed);
            if (dr == null)
            {
                throw new GNonFatalException(21000002, 21000006);
            }

            if (dt.Columns.Contains("kniha"))
                ekoParams.Kniha.DbValue = dr["kniha"].ToString().Trim();
            else if (dt.Columns.Contains("nazev"))
                ekoParams.Kniha.DbValue = dr["nazev"].ToString().Trim();
            if (dt.Columns.Contains("aktivita"))
                ekoParams.AktDen.DbValue = dr["aktivita"];
            if (dt.Columns.Contains("zkratka"))
                ekoParams.ZkratkaDen.DbValue = dr["zkratka"];
            if (dt.Columns.Contains("subrada"))
                ekoParams.Subrada.DbValue = dr["subrada"];
            if (dt.Columns.Contains("akt_subrady"))
                ekoParams.AktSubrady.DbValue = dr["akt_subrady"];
            if (dt.Columns.Contains("rok"))
                ekoParams.RokDen.DbValue = dr["rok"];
            if (dt.Columns.Contains("ixs_vpk"))
                ekoParams.IxsVpk.DbValue = dr["ixs_vpk"];
            if (dt.Columns.Contains("ktg_den"))
                ekoParams.KtgDen.DbValue = dr["ktg_den"];
            if (dt.Columns.Contains("typ_den"))
                ekoParams.TypDen.DbValue = dr["typ_den"];
        }

        /// <summary>
        /// Validuje mesic pro Eko.
        /// </summary>
        /// <param name="ekoParams">Callback na EkoParams</param>
        private void Trans_ValidateMesic(GEkoParams ekoParams)
        {
            if (ekoParams.Mesic.IsNull)
                return;

            DataTable dt = this.Trans_LoadMesic(ekoParams);
            if (dt.PrimaryKey.Length != 1)
                dt.PrimaryKey = new DataColumn[] { dt.Columns["mesic"] };

            if (dt.Rows.Find(ekoParams.Mesic.BaseValue) == null)
            {
                throw new GNonFatalException(21000006, 21000007);
            }

        }

        /// <summary>
        /// Volane pri validace ucto pro eko k dodatecne validaci
        /// </summary>
        /// <param name="ekoParams">ekoParams</param>
        protected virtual void Trans_ValidateCustom(GEkoParams ekoParams)
        {
        }

        /// <summary>
        /// Nacte stav uzavreni obdobi
        /// </summary>
        /// <param name="ekoParams">ekoParams</param>
        protected virtual void Trans_SelectUctvude(GEkoParams ekoParams)
        {
            IGDbType[] whereVal = new IGDbType[] { ekoParams.Rok, SessionInfo.LicAdr, ekoParams.Ico, ekoParams.Ucs };
            IGDbType[] results = new IGDbType[] { ekoParams.RokStavUzo };

            string command = "SELECT s_uzo FROM vas.uctvude v WHERE v.rok=? AND v.lic=? AND v.ico=? AND v.ucs=?";

            Database.SQL.SelectImmediate(command, whereVal, results);
        }

        /// <summary>
        /// Nacte priznaky subjektu (ekodico)
        /// </summary>
        /// <param name="ekoParams">ekoParams</param>
        private void Trans_SelectEkodico(GEkoParams ekoParams)
        {
            IGDbType[] whereVal = new IGDbType[] { ekoParams.Rok, ekoParams.Ico };
            IGDbType[] results = new IGDbType[] {ekoParams.IxsSax, ekoParams.KtgSax, ekoParams.KtgSaxVerze, ekoParams.PrizNpv, ekoParams.PrizIissp, ekoParams.PrizKons, ekoParams.PrizCheckUete};

            string checkUeteSelect = ServerContext.TestMinDbVersion("524XXX003x69", "525XXX001x22") ? ",ekodico.priz_check_uete" : ",0 priz_check_uete";
            string command = "SELECT ekodico.ixs_sax, ekossax.ktg_sax, ekockts.verze_ktg_sax, ekodico.priz_npv, ekodico.priz_iissp, ekodico.priz_kons" + checkUeteSelect + " FROM vas.ekodico ekodico, vas.ekossax ekossax, vas.ekockts ekockts WHERE ekodico.ixs_sax=ekossax.ixs_sax AND ekockts.ktg_sax=ekossax.ktg_sax AND ekodico.rok=? and ekodico.ico=?";

            Database.SQL.SelectImmediate(command, whereVal, results);

            if (ekoParams.PrizIissp.BaseValue > 0)
            {
                GInt16 iisspBloked = this.SelectImmediateInt16("SELECT blok_iissp FROM vas.ekosucs WHERE ico=? AND ucs=?", ekoParams.Ico, ekoParams.Ucs);
                if (iisspBloked != null)
                {
                    ekoParams.BlockIissp = iisspBloked;
                    if (iisspBloked.BaseValue > 0)// Pokud je blokován IISSP
                    {
                        ekoParams.PrizIissp = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Načte se číslo vlastního aspektu uživatele.
        /// </summary>
        /// <param name="ekoParams">ekoParams</param>
        private void Trans_SelectEkovucl(GEkoParams ekoParams)
        {
            IGDbType[] whereVal = new IGDbType[] { ekoParams.Rok, ekoParams.Ico, ekoParams.Ucs, SessionInfo.LicAdr };
            IGDbType[] results = new IGDbType[] { ekoParams.NksVl };

            string command = "SELECT nks_vl FROM vas.ekovucl ekovucl WHERE rok=? AND ico=? AND ucs=? AND lic=? AND aktivita=100";

            Database.SQL.SelectImmediate(command, whereVal, results);
        }

        /// <summary>
        /// Načte se subjekt je plátce DPH.
        /// </summary>
        /// <param name="ekoParams">ekoParams</param>
        private void Trans_SelectEkodpdp(GEkoParams ekoParams)
        {
            IGDbType[] whereVal = new IGDbType[] { new GString(ekoParams.Ico.Value) };
            IGDbType[] results = new IGDbType[] { ekoParams.DphPlatce, ekoParams.DphDatOd, ekoParams.DphDdatDo, ekoParams.DphPlatceText };

            bool result = Database.SQL.SelectImmediate("SELECT ekodpdp.platce_dph, dat_od, dat_do, platce_dph_txt FROM vas.ekodpdp ekodpdp, vas.ekocpdp ekocpdp WHERE ekocpdp.platce_dph=ekodpdp.platce_dph AND ico=? AND dat_od<=" + Database.DBConst.Sysdate + " AND dat_do>=" + Database.DBConst.Sysdate + " AND aktivita=100", whereVal, results);

            if (result)
            {
                ekoParams.DphText.Value = string.Format("{0} <{1},{2}>",
                        (ekoParams.DphPlatceText.IsNull ? "" : ekoParams.DphPlatceText.BaseValueTrimmed),
                        (ekoParams.DphDatOd.IsNull ? "" : ekoParams.DphDatOd.Value.ToString("dd.MM.yyyy")),
                        (ekoParams.DphDdatDo.IsNull ? "" : ekoParams.DphDdatDo.Value.ToString("dd.MM.yyyy")));
            }
        }

        /// <summary>
        /// Zjisti hodnoty UUS ze vztahu UUS ico, ucs, nks. Vraci true pokud je v db tento zaznam a false pokud neni.
        /// </summary>
        /// <param name="ekoParams">ekoParams</param>
        protected virtual bool Trans_GetUus(GEkoParams ekoParams)
        {
            GEkoDate dateObd = this.GetUusRokMes(ekoParams);

            GString nks = ekoParams.Nks;
            if (nks.IsNull)
                nks = ekoParams.NksVl;

            GSelectBuilder.SqlBindedString sql = new GSelectBuilder()
                .Add("ekovnus.uus")
                .Add("ekosuus.nazev", "uus_nazev")
                .From("vas.ekovnus ekovnus")
                .Join("vas.ekosuus ekosuus", "ekosuus.ico=ekovnus.ico AND ekosuus.ucs=ekovnus.ucs AND ekosuus.uus=ekovnus.uus")
                .Where("ekovnus.ico", OperatorEnum.Equals, ekoParams.Ico)
                .Where("ekovnus.nks", OperatorEnum.Equals, nks)
                .Where("ekovnus.ucs", OperatorEnum.Equals, ekoParams.Ucs)
                .Where("rokmes_od<=?", dateObd)
                .Where("rokmes_do>=?", dateObd)
                .Where("ekosuus.aktivita=100")
                .Where("ekovnus.aktivita=100")
                .ToSql(false);

            if (Database.SQL.SelectImmediate(
                    sql.Sql,
                    sql.Binds,
                    new IGDbType[] { ekoParams.Uus, ekoParams.UusPopis }) == false)
            {
                this.Log.Debug("UUS nenalezeno.");
                ekoParams.Uus.DbValue = DBNull.Value;
                ekoParams.UusPopis.DbValue = DBNull.Value;
                return false;
            }

            ekoParams.Uus.DbValue = ekoParams.Uus.Trimmed.DbValue;
            ekoParams.UusPopis.DbValue = ekoParams.UusPopis.Trimmed.DbValue;
            return true;
        }

        protected virtual GEkoDate GetUusRokMes(GEkoParams ekoParams)
        {
            if (ekoParams.Rok.IsNull)
            {
                return new GEkoDate(GDatabaseDateTime.Now.ToString("yyyyMM"));
            }
            else
            {
                short rok = ekoParams.Rok.BaseValue;

                if (!ekoParams.Mesic.IsNull)
                {
                    return new GEkoDate(rok, ekoParams.Mesic.BaseValue);
                }
                else
                {
                    DateTime now = GDatabaseDateTime.Now;

                    if (rok < now.Year)
                    {
                        return new GEkoDate(rok, 12);
                    }
                    else if (rok > now.Year)
                    {
                        return new GEkoDate(rok, 1);
                    }
                    else
                    {
                        return new GEkoDate(rok, (short)now.Month);
                    }
                }
            }
        }

        public void EkoInitVal(GEkoParams ekoParams)
        {
            this.EkoInitVal(ekoParams, true);
        }

        private void EkoInitVal(GEkoParams ekoParams, bool newTransaction)
        {
            if (ServerContext.TestMinDbVersion(383, 0))
            {
                var sp = this.CreateServer<gspg_ekoinitval83>(null);

                sp.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction),
                               ekoParams.Ico, ekoParams.Ucs, ekoParams.Nks, ekoParams.NksVl, ekoParams.IxpDen,
                               ekoParams.Rok, ekoParams.Cfu, ekoParams.Uus);

                sp.Execute();
            }
            else
            {
                GInt16 typInst = GInt16.Parse(SessionInfo.TypInst);

                var sp = this.CreateServer<gspg_ekoinitval4>(null);

                sp.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction),
                               ekoParams.Ico, ekoParams.Ucs, ekoParams.Nks, ekoParams.NksVl, typInst, ekoParams.TypFun,
                               ekoParams.IxpDen, (GInt32)ekoParams.Subrada, ekoParams.Rok, ekoParams.IxsVpk, ekoParams.IxsRoz, ekoParams.Cfu, ekoParams.Uus);

                sp.Execute();
            }
        }

        /// <summary>
        /// Vrati ekoCfuSet
        /// </summary>
        protected virtual GEkoCfuSet Trans_GetEkoCfuSet(GEkoParams ekoParams)
        {
            if (ekoParams.Cfu.IsNullOrEmpty)
                ekoParams.Cfu = this.SelectCfu(ekoParams, false);

            return this.GetDefaultEkoCfuSet(SessionInfo.TypAg, ekoParams.Rok, ekoParams.Cfu, false);
        }

        public GEkoCfuSet Trans_GetEkoCfuSetByCfu(GInt16 typag, GInt16 rok, GString cfu, bool sort)
        {
            GEkoCfuSet tmp = this.GetDefaultEkoCfuSet(typag, rok, cfu, false);
            
            if (tmp != null && sort)
                return GEkoParams.SortEkoCfuSet(tmp);
            return tmp;
        }

        private GEkoCfuSet Trans_GetDefaultEkoCfuSet(GInt16 typag, GInt16 rok, GString cfu)
        {
            if (rok.IsNull)
                throw new GArgumentNullException(21000009, "rok");
            if (cfu.IsNull)
                throw new GArgumentNullException(21000010, "cfu");

            string sqlString =
                "SELECT s.uroven,s.db_nazev,s.nazev,s.zkratka,s.poradi,s.pouziti,s.uroven_num,s.prazdny,s.zobrazovany,s.delka,s.delka_db,(SELECT priz_kry FROM vas.ekodcfu d WHERE s.rok=d.rok AND s.cfu=d.cfu AND s.uroven_num=d.uroven_num AND d.typ_ag=?) priz_kry,(SELECT priz_lik FROM vas.ekodcfu d WHERE s.rok=d.rok AND s.cfu=d.cfu AND s.uroven_num=d.uroven_num AND d.typ_ag=?) priz_lik,s.uroven_dos,s.atribut,s.uroven_ginis " +
                "FROM vas.ekoscfu s " +
                "WHERE s.rok=? AND s.cfu=? " +
                "ORDER BY s.uroven_num";
            DataTable dt = new DataTable();
            this.FillDataTable(dt, sqlString, typag, typag, rok, cfu);
            List<GEkoCfuItem> lst = new List<GEkoCfuItem>();
            foreach (DataRow dr in dt.Rows)
            {
                GEkoCfuItem item = new GEkoCfuItem();
                item.Uroven.DbValue = (object)(dr["uroven"] as String)?.Trim() ?? DBNull.Value;
                item.DbNazev.DbValue = (object)(dr["db_nazev"] as String)?.Trim() ?? DBNull.Value;
                item.Nazev.DbValue = (object)(dr["nazev"] as String)?.Trim() ?? DBNull.Value;
                item.Zkratka.DbValue = (object)(dr["zkratka"] as String)?.Trim() ?? DBNull.Value;
                item.Poradi.DbValue = dr["poradi"];
                item.Pouziti.DbValue = dr["pouziti"];
                item.UrovenNum.DbValue = dr["uroven_num"];
                item.Prazdny.DbValue = (object)(dr["prazdny"] as String)?.Trim() ?? DBNull.Value;
                item.Zobrazovany.DbValue = (object)(dr["zobrazovany"] as String)?.Trim() ?? DBNull.Value;
                item.Delka.DbValue = dr["delka"];
                item.DelkaDb.DbValue = dr["delka_db"];
                item.PrizKry.DbValue = dr["priz_kry"];
                item.PrizLik.DbValue = dr["priz_lik"];
                item.UrovenDos.DbValue = dr["uroven_dos"];
                item.Atribut.DbValue = dr["atribut"];
                item.UrovenGinis.DbValue = (object)(dr["uroven_ginis"] as String)?.Trim() ?? DBNull.Value;
                lst.Add(item);
            }
            return new GEkoCfuSet(lst);
        }

        /// <summary>
        /// Zvaliduje parametr IČ.
        /// </summary>
        /// <param name="ekoParams">Parametry pro zkontrolování</param>
        protected virtual DataTable Trans_LoadIco(GEkoParams ekoParams)
        {
            string strSql = "SELECT DISTINCT ekosucs.ico,(SELECT nazev from vas.ekosico ekosico WHERE ekosico.ico=ekosucs.ico) nazev " +
                "FROM vas.ekovfns ekovfns, vas.ekosucs ekosucs WHERE ";
            GWhereBuilder where = new GWhereBuilder();
            where.Add("ekovfns.ico=ekosucs.ico");
            where.Add("ekovfns.ucs=ekosucs.ucs");
            where.Add("ekovfns.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
            where.Add("ekovfns.aktivita=100");

            if (ServerContext.TestMinDbVersion(382, 1, 1))
            {
                if (this.Configuration.GetDatabaseParameter("ssl_filtr_dokic", false) || this.Configuration.GetDatabaseParameter("eko_rad_icofun", false))
                {
                    where.Add("ekosucs.ico", OperatorEnum.Equals, SessionInfo.Ico);
                }
            }

            where.Add("ekosucs.ucs IN (SELECT uctvude.ucs FROM vas.uctvude uctvude WHERE uctvude.lic=? AND uctvude.ico=ekosucs.ico AND uctvude.aktivita=100)", SessionInfo.LicAdr);
            where.Add("ekosucs.aktivita=100");
            DataTable dt = new DataTable();
            FillDataTable(dt, strSql, where, "ORDER BY ekosucs.ico");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["ico"] };

            return dt;
        }


        /// <summary>
        /// Zvaliduje parametr Obd v kontextu SessionInfo.Ico a SessionInfo.Ucs.
        /// </summary>
        /// <param name="ekoParams">Parametry pro zkontrolování</param>
        protected virtual DataTable Trans_LoadObd(GEkoParams ekoParams)
        {
            string strSql = "SELECT DISTINCT uctsdde.rok,uctvude.s_uzo FROM vas.uctsdde uctsdde, vas.uctvude uctvude WHERE ";
            GWhereBuilder where = new GWhereBuilder();
            where.Add("uctsdde.ico", OperatorEnum.Equals, ekoParams.Ico);
            where.Add("uctvude.lic", OperatorEnum.Equals, SessionInfo.LicAdr);
            where.Add("uctvude.aktivita=100");
            where.Add("uctvude.rok=uctsdde.rok");
            where.Add("uctvude.ico=uctsdde.ico");
            where.Add("uctsdde.aktivita=100");
            where.Add("uctvude.s_uzo=(SELECT min(s_uzo) FROM vas.uctvude v where v.rok=uctsdde.rok and v.lic=? and v.ico=uctsdde.ico and v.aktivita=100)", SessionInfo.LicAdr);
            DataTable dt = new DataTable();
            dt.Columns.Add("rok", typeof(Int16));
            dt.Columns.Add("s_uzo", typeof(Int16));
            FillDataTable(dt, strSql, where, "ORDER BY uctsdde.rok desc");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["rok"] };
            return dt;
        }

        /// <summary>
        /// Zvaliduje parametr Ucs v kontextu SessionInfo.Ico.
        /// </summary>
        /// <param name="ekoParams">Parametry pro zkontrolování</param>
        protected virtual DataTable Trans_LoadUcs(GEkoParams ekoParams)
        {
            if (ekoParams.Rok.IsNull)
                throw new GArgumentNullException(21000021, 21000012);
            string strSql = "SELECT DISTINCT ekosucs.ucs,ekosucs.nazev,uctvude.s_uzo FROM vas.ekovfns ekovfns, vas.ekosucs ekosucs, vas.uctvude uctvude WHERE ";
            GWhereBuilder where = new GWhereBuilder();

            where.Add("ekovfns.ico", OperatorEnum.Equals, ekoParams.Ico);
            where.Add("ekovfns.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
            where.Add("ekovfns.aktivita=100");

            where.Add("ekovfns.ico=ekosucs.ico");
            where.Add("ekovfns.ucs=ekosucs.ucs");

            where.Add("ekosucs.aktivita=100");

            where.Add("uctvude.rok", OperatorEnum.Equals, ekoParams.Rok);
            where.Add("uctvude.lic", OperatorEnum.Equals, SessionInfo.LicAdr);
            where.Add("uctvude.ico", OperatorEnum.Equals, ekoParams.Ico);
            where.Add("uctvude.ucs=ekosucs.ucs");
            where.Add("uctvude.aktivita=100");
            where.Add("ekosucs.rok_od<=?", ekoParams.Rok);
            where.Add("ekosucs.rok_do>=?", ekoParams.Rok);
            DataTable dt = new DataTable();
            FillDataTable(dt, strSql, where, "ORDER BY ekosucs.ucs");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["ucs"] };

            return dt;
        }

        /// <summary>
        /// Zvaliduje parametr Nks v kontextu SessionInfo.Ico a SessionInfo.Ucs.
        /// </summary>
        /// <param name="ekoParams">Parametry pro zkontrolování</param>
        protected virtual DataTable Trans_LoadNks(GEkoParams ekoParams)
        {
            return DefaultLoadNks(ekoParams, new GBaseFilter<GInt16>(100));
        }

        protected DataTable DefaultLoadNks(GEkoParams ekoParams, GBaseFilter<GInt16> filterAktivita)
        {
            int ginis_rad_fcens = 1;
            if (Configuration.GetDatabaseParameter("gin_rad_fcens").Trim() == "0")
                ginis_rad_fcens = 0;

            string strSql = "SELECT DISTINCT ekosnks.nks,ekosnks.nazev,ekosnks.ico,ekosnks.priz_isl,ekosnks.aktivita,ekosnks.cs_nazev";
            string from = " FROM vas.ekosnks ekosnks";
            string orderBy = "ORDER BY ekosnks.ico, ekosnks.nks, ekosnks.aktivita";
            GWhereBuilder where = new GWhereBuilder();
            where.Add("ekosnks.aktivita", filterAktivita);
            where.Add("ekosnks.rok_od", OperatorEnum.EqualsOrLessThan, ekoParams.Rok);
            where.Add("ekosnks.rok_do", OperatorEnum.GreaterThanOrEquals, ekoParams.Rok);
            where.Add("ekosnks.nks IS NOT NULL");
            switch (ginis_rad_fcens)
            {
                case 0:
                    where.Add("ekosnks.ico", OperatorEnum.Equals, ekoParams.Ico);
                    break;
                case 1:
                    from += ",vas.ekovfte ekovfte,vas.ekovnks ekovnks";

                    where.Add("ekovnks.ico", OperatorEnum.Equals, ekoParams.Ico);
                    where.Add("ekovnks.ucs", OperatorEnum.Equals, ekoParams.Ucs);

                    where.Add("ekovnks.rok_od", OperatorEnum.EqualsOrLessThan, ekoParams.Rok);
                    where.Add("ekovnks.rok_do", OperatorEnum.GreaterThanOrEquals, ekoParams.Rok);
                    where.Add("ekovnks.aktivita", filterAktivita);

                    where.Add("ekovnks.ico=ekovfte.ico");
                    where.Add("ekovnks.nks=ekovfte.nks");

                    where.Add("ekovfte.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
                    where.Add("ekovfte.aktivita", filterAktivita);
                    where.Add("ekovfte.ico=ekosnks.ico");
                    where.Add("ekovfte.nks=ekosnks.nks");
                    break;
            }

            DataTable dt = new DataTable();
            FillDataTable(dt, strSql + from, where, orderBy);
            dt.PrimaryKey = new DataColumn[] { dt.Columns["nks"] };

            return dt;
        }

        /// <summary>
        /// Zvaliduje parametr Mesic v kontextu SessionInfo.Ico a SessionInfo.Ucs.
        /// </summary>
        /// <param name="ekoParams">Parametry pro zkontrolování</param>
        protected virtual DataTable Trans_LoadMesic(GEkoParams ekoParams)
        {
            string strSql = "SELECT DISTINCT uctsobd.mesic,uctsobd.akt_obd FROM vas.uctsobd uctsobd WHERE ";
            GWhereBuilder where = new GWhereBuilder();
            where.Add("uctsobd.ico", OperatorEnum.Equals, ekoParams.Ico);
            where.Add("uctsobd.ucs", OperatorEnum.Equals, ekoParams.Ucs);
            where.Add("uctsobd.lic", OperatorEnum.Equals, SessionInfo.LicAdr);
            where.Add("uctsobd.rok", OperatorEnum.Equals, ekoParams.Rok);

            DataTable dt = new DataTable();
            FillDataTable(dt, strSql, where, "ORDER BY uctsobd.mesic DESC");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["mesic"] };

            return dt;
        }

        /// <summary>
        /// Vraci data pro ciselnik v kontextu eko
        /// </summary>
        /// <param name="ekoParams">Parametry dialogu</param>
        /// <param name="itemType">Typ volaneho ciselniku</param>
        /// <returns>Data z db</returns>
        protected virtual DataTable Trans_LoadCustom(GEkoParams ekoParams, int itemType)
        {
            return null;
        }
        #endregion private

        #region "IGEkoInit generated"
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        bool IGEkoInit.SaveData(GEkoParams ekoParams)
        {
            return SaveData(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool SaveData(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                bool retValue = this.Trans_Commit_SaveData(ekoParams);
                if (newTransaction)
                {
                    this.Commit();
                }

                return retValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams SelectFromEkonini(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_SelectFromEkonini();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams SelectFromEkotgpr(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_SelectFromEkotgpr();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GEkoParams IGEkoInit.LoadDefaultData()
        {
            return LoadDefaultData(true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams LoadDefaultData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GEkoParams retValue = this.Trans_Commit_LoadDefaultData();
                if (newTransaction)
                {
                    this.Commit();
                }

                return retValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GEkoParams IGEkoInit.LoadInitializedData()
        {
            return LoadInitializedData(true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams LoadInitializedData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadInitializedData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams ServerEkoInit(GInt16 rok, GInt16 mesic, GString ico, GString ucs, GString nks, GString ixpDen, bool loadEkoscfu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GEkoParams retValue = this.Trans_Commit_ServerEkoInit(rok, mesic, ico, ucs, nks, ixpDen, loadEkoscfu);
                if (newTransaction)
                {
                    this.Commit();
                }

                return retValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams ServerEkoInit(GInt16 rok, GInt16 mesic, GString ico, GString ucs, GString nks, GString ixpDen, GInt16 drd, GString ixsTyp, GString ixsSor, bool loadEkoscfu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GEkoParams retValue = this.Trans_Commit_ServerEkoInit(rok, mesic, ico, ucs, nks, ixpDen, drd, ixsTyp, ixsSor, loadEkoscfu);
                if (newTransaction)
                {
                    this.Commit();
                }

                return retValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGEkoInit.SelectIxsRoz(GEkoParams ekoParams)
        {
            return SelectIxsRoz(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString SelectIxsRoz(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_SelectIxsRoz(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams AfterChangeEkoParamsVal(GEkoParams ekoParams, bool iniValidation, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GEkoParams retValue = this.Trans_Commit_AfterChangeEkoParamsVal(ekoParams, iniValidation);
                if (newTransaction)
                {
                    this.Commit();
                }

                return retValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GEkoParams IGEkoInit.AfterChangeEkoParams(GEkoParams ekoParams)
        {
            return AfterChangeEkoParams(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoParams AfterChangeEkoParams(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GEkoParams retValue = this.Trans_Commit_AfterChangeEkoParams(ekoParams);
                if (newTransaction)
                {
                    this.Commit();
                }

                return retValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    this.Rollback();
                }

                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString SelectCfu(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_SelectCfu(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString IGEkoInit.ZjistiCfu(GInt16 rok, GString ico)
        {
            return ZjistiCfu(rok, ico, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString ZjistiCfu(GInt16 rok, GString ico, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_ZjistiCfu(rok, ico);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateIco(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateIco(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateUcs(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateUcs(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateObd(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateObd(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateNks(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateNks(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateKniha(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateKniha(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateMesic(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateMesic(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ValidateCustom(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_ValidateCustom(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SelectUctvude(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_SelectUctvude(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SelectEkodico(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_SelectEkodico(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SelectEkovucl(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_SelectEkovucl(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SelectEkodpdp(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_SelectEkodpdp(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        bool IGEkoInit.GetUus(GEkoParams ekoParams)
        {
            return GetUus(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool GetUus(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetUus(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GEkoCfuSet IGEkoInit.GetEkoCfuSet(GEkoParams ekoParams)
        {
            return GetEkoCfuSet(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoCfuSet GetEkoCfuSet(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetEkoCfuSet(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GEkoCfuSet IGEkoInit.GetEkoCfuSetByCfu(GInt16 typag, GInt16 rok, GString cfu, bool sort)
        {
            return GetEkoCfuSetByCfu(typag, rok, cfu, sort, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoCfuSet GetEkoCfuSetByCfu(GInt16 typag, GInt16 rok, GString cfu, bool sort, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetEkoCfuSetByCfu(typag, rok, cfu, sort);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEkoCfuSet GetDefaultEkoCfuSet(GInt16 typag, GInt16 rok, GString cfu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetDefaultEkoCfuSet(typag, rok, cfu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadIco(GEkoParams ekoParams)
        {
            return LoadIco(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadIco(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadIco(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadObd(GEkoParams ekoParams)
        {
            return LoadObd(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadObd(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadObd(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadUcs(GEkoParams ekoParams)
        {
            return LoadUcs(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadUcs(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadUcs(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadNks(GEkoParams ekoParams)
        {
            return LoadNks(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadNks(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadNks(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadKniha(GEkoParams ekoParams)
        {
            return LoadKniha(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadKniha(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadKniha(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadMesic(GEkoParams ekoParams)
        {
            return LoadMesic(ekoParams, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadMesic(GEkoParams ekoParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadMesic(ekoParams);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        DataTable IGEkoInit.LoadCustom(GEkoParams ekoParams, int itemType)
        {
            return LoadCustom(ekoParams, itemType, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public DataTable LoadCustom(GEkoParams ekoParams, int itemType, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadCustom(ekoParams, itemType);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        #endregion "IGEkoInit generated"
    }
}
