using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Server
{
    ///<summary>
    ///Logika serveru
    ///</summary>

    public class GRozddde : GAppLogic, ELDENIAServerGenerator482, IGRozddde
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GRozUctSubradyDataSet.SeznamDataTable IGRozddde.GetData(GFilter<FilterRozddde>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GRozUctSubradyDataSet.SeznamDataTable GetData(GFilter<FilterRozddde>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GRozUctSubradyDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterRozddde>[] filters)
        {
            bool includeRozsobd;
            string ag;
            string select;
            string orderBy = "";
            GWhereBuilder where = VytvorWhere(filters, out includeRozsobd, out ag, out select);
            if (select != "")
            {
                select = select.Replace("ddde", ag + "ddde");
                orderBy = " ORDER BY gplus_poradi DESC";
            }

            if (filters == null)
            {
                throw new GArgumentNullException(23400323);// ("GSdde.GetData: 'filters' nemůže být null");
            }
            GRozUctSubradyDataSet.SeznamDataTable seznam = new GRozUctSubradyDataSet.SeznamDataTable();  
            GString sql = "SELECT " + ag + "ddde.subrada, " + ag + "ddde.nazev, " + ag + "ddde.ac_cislo_do ," + ag + "ddde.ac_cislo_od, " + ag + "ddde.aktivita " + select +
                  " FROM vas." + ag + "sdde " + ag + "sdde," + "vas." + ag + "ddde " + ag + "ddde," + "vas." + ag + "vude " + ag + "vude ," +
                                                                 "vas." + ag + "rdcz " + ag + "rdcz ";
            if (includeRozsobd)
                sql += ",vas." + ag + "sobd " + ag + "sobd ";

            FillDataTable(seznam, sql + " WHERE ", where, orderBy);
            return seznam;
        }
        private GWhereBuilder VytvorWhere(GFilter<FilterRozddde>[] filters, out bool includeRozsobd, out string ag, out string select)
        {
            GInt16 rokInt = 0;
            GInt16 mesic = 0;
            GInt16 drdInt = 0;
            GInt32 subradaAsInt = null;
            GInt16 uzmo = 0;
            GString Ico = EkoParams.Ico;
            GString nazev = "";
            GString ucs = "";
            includeRozsobd = true;
            select = "";

            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilterRozddde> filter in filters)
            {
                GWhere w = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterRozddde.rok:
                        rokInt = (GInt16)(filter.Value);
                        break;
                    case FilterRozddde.drd:
                        drdInt = (GInt16)filter.Value;
                        break;
                    case FilterRozddde.mesic:
                        mesic = (GInt16)filter.Value;
                        break;
                    case FilterRozddde.nazev:
                        nazev = (GString)filter.Value;
                        break;
                    case FilterRozddde.Uzmo:
                        uzmo = (GInt16)filter.Value;
                        break;

                    case FilterRozddde.subrada:
                        if (filter.Value.IsNull || filter.Value.ToString() == "")
                            break;

                        string Cislo = filter.Value.ToString();
                        filter.Value = new GString(Cislo);
                        if (Cislo.IndexOf('*') != -1)
                        {
                            subradaAsInt = TransformStringToInt(Cislo);
                        }
                        else
                        {
                            subradaAsInt = TransformStringToInt(Cislo);
                        }
                        break;

                    case FilterRozddde.ico:
                        Ico = (GString)filter.Value;
                        break;
                    case FilterRozddde.ucs:
                        ucs = (GString)filter.Value;
                        break;
                    case FilterRozddde.gplus:
                        GPlusdde GPluds = filter as GPlusdde;
                        string sqlPlusdde = null;
                        GWhereBuilder wherePlusdde = new GWhereBuilder();
                        sqlPlusdde = $"SELECT {DbFunctions.Nvl("sum(gp.cetnost)", "0")} FROM vas.ekoadde gp";
                        foreach (GInt16 trid in GPluds.SeznamTrideni)
                        {
                            switch ((short)trid)
                            {
                                case 10:
                                    wherePlusdde.Add($"ixs_fun=?", SessionInfo.IxsFun);
                                    break;
                                case 20:
                                    wherePlusdde.Add($"ixs_ref=?", SessionInfo.IxsRef);
                                    break;
                                case 30:
                                    wherePlusdde.Add($"ixp_den=?", EkoParams.IxpDen);
                                    break;
                                case 50:
                                    if (GPluds.IxsTyp != null && !GPluds.IxsTyp.IsNullOrWhiteSpace)
                                        wherePlusdde.Add($"ixs_typ=?", GPluds.IxsTyp);
                                    break;
                                default:
                                    break;
                            }
                        }
                        wherePlusdde.Add("typ_ag=?", SessionInfo.TypAg);
                        sqlPlusdde = sqlPlusdde + " WHERE " + wherePlusdde.Where + " AND gp.subrada=ddde.subrada";
                        if (sqlPlusdde != null)
                        {
                            switch (GPluds.CasoveRozliseni.BaseValue)
                            {
                                case 20:
                                    sqlPlusdde = sqlPlusdde.Replace("gp.cetnost", "gp.cetnost_mesic1+gp.cetnost_mesic2");
                                    break;
                                case 30:
                                    sqlPlusdde = sqlPlusdde.Replace("gp.cetnost", "gp.cetnost_mesic1+gp.cetnost_mesic2+gp.cetnost_mesic3");
                                    break;
                                case 50:
                                    sqlPlusdde = sqlPlusdde.Replace("gp.cetnost", "gp.cetnost_mesic1+gp.cetnost_mesic2+gp.cetnost_mesic3+gp.cetnost_mesic4+gp.cetnost_mesic5+gp.cetnost_mesic6+gp.cetnost_mesic7+gp.cetnost_mesic8+gp.cetnost_mesic9+gp.cetnost_mesic10+gp.cetnost_mesic11+gp.cetnost_mesic12");
                                    break;
                                case 0:
                                    break;
                            }
                            select = ", (" + sqlPlusdde + ") as gplus_poradi ";
                        }
                        // Musi se vypndout ani automaticka konverze na nadrazenych urovnich
                        w.Enabled = false;
                        break;
                }
            }

            string sqlUzmo = "SELECT priz_ur FROM vas.ekocdrd WHERE drd=?";
            GInt16 can_uzmo_in_db = SelectImmediateInt16(sqlUzmo, drdInt);
            if (can_uzmo_in_db == null || can_uzmo_in_db.IsNull)
            {
                //23400138;//"Neplatný kód druhu dokumentu {num8} číselníku v Oblasti ekonomiky!",
                throw new GNonFatalException(23400138, 23420024);
            }

            if (can_uzmo_in_db != 0)//Active Druh dokumentu se na UZMO vztahuje
            {
                ag = SharedLogic.GetZkrAg(rokInt, false).Trimmed;
            }
            else
            {
                ag = "uct";//Not active Druh dokumentu means AG = 'UCT'
            }

            if (String.IsNullOrEmpty(ag))
            {
                throw new GNonFatalException(23400331, 23420021);//neplatný AG pro kontext roku v tabelce vdor
            }

            String qryExpAktivity = "";
            if (Configuration.DatabaseParameterExists(ag.ToLowerInvariant() + "_rad_uzmo"))
            {
                if (can_uzmo_in_db == 0 || can_uzmo_in_db == 10 ||
                    can_uzmo_in_db == 20) //Aktivity na UZMO se vztahuji jen na Druhy dokumentu 0 a 10 a 20.
                {
                    if (drdInt != 6)      //Vyjimkou je navrhovana schvalena trvala pokryti
                    {
                        if (Configuration.GetDatabaseParameter(ag + "_rad_uzmo", false))
                        {
                            qryExpAktivity = ag + "sobd.priz_schv = 0";
                        }
                        else
                        {
                            qryExpAktivity = ag + "sobd.akt_obd = 100";
                        }
                    }
                }
            }

            String qryExpSubrrden = "";
            if (Configuration.GetDatabaseParameter(ag.ToLowerInvariant() + "_rad_subrden", false))
            {
                String sqlDurOfDplSubrada = "SELECT subrada_duz FROM vas." + ag + "sden where ixp_den=?";
                GInt32 dplSubradaInt;
                try
                {
                    dplSubradaInt = SelectImmediateInt32(sqlDurOfDplSubrada, EkoParams.IxpDen);
                }
                catch
                {
                    //23400332;// "Chyba při výpočtu relevantní výchozí hladiny PODR dokladu."
                    throw new GNonFatalException(23400332, 23420022);
                }

                if (dplSubradaInt.IsNull)
                {
                    //23400333;// "Neplatný PODR hlavičky dokladu, při výpočtu relevantní výchozí hladiny PODR dokladu."
                    throw new GNonFatalException(23400333, 23420023);
                }
                qryExpSubrrden = ag + "ddde.subrada = " + dplSubradaInt;
            }

            includeRozsobd = false;
            where.Add(ag + "vude.rok = ?", uzmo); 
            where.Add(ag + "vude.lic = ?", SessionInfo.LicAdr); 
            where.Add(ag + "vude.ico = ?", Ico); 
            where.Add(ag + "vude.ucs =?", ucs); 
            where.Add(ag + "vude.aktivita="+100); 
            where.Add(ag + "sdde.rok = " + ag + "vude.rok"); 
            where.Add(ag + "sdde.ico = " + ag + "vude.ico"); 
            where.Add(ag + "sdde.aktivita ="+100); 
            where.Add(ag + "ddde.rok = " + ag + "sdde.rok"); 
            where.Add(ag + "ddde.ico = " + ag + "sdde.ico"); 
            where.Add(ag + "ddde.aktivita = "+100); 
            
            if (nazev != "")
                where.Add(ag + "ddde.nazev LIKE ?", (GString)("%" + nazev + "%"));
            
            if (subradaAsInt != null)
                where.Add(ag + "ddde.subrada = ?", subradaAsInt); 
            
            where.Add(ag + "rdcz.rok = " + ag + "vude.rok"); 
            where.Add(ag + "rdcz.lic = " + ag + "vude.lic"); 
            where.Add(ag + "rdcz.ico = " + ag + "vude.ico"); 
            where.Add(ag + "rdcz.ucs = " + ag + "vude.ucs"); 
            where.Add(ag + "rdcz.subrada = " + ag + "ddde.subrada"); 
            where.Add(ag + "rdcz.mesic = ?", mesic); 
            where.Add(ag + "rdcz.ac_cislo_max < " + ag + "rdcz.ac_cislo_do"); 
            
            if (can_uzmo_in_db == 0 || can_uzmo_in_db == 10 || can_uzmo_in_db == 20 || can_uzmo_in_db == 22)
            {
                if (drdInt != 6)                              //Vyjimkou je navrhovana schvalena trvala pokryti
                {
                    includeRozsobd = true;                    //Join na tabulku rozsobd
                    where.Add(ag + "sobd.rok = " + ag + "rdcz.rok"); 
                    where.Add(ag + "sobd.lic = " + ag + "rdcz.lic"); 
                    where.Add(ag + "sobd.ico = " + ag + "rdcz.ico"); 
                    where.Add(ag + "sobd.ucs = " + ag + "rdcz.ucs"); 
                    where.Add(ag + "sobd.mesic = " + ag + "rdcz.mesic"); 
                    where.Add(ag + "sobd.drd = ?", drdInt); 
                }
            }
            
            if (!String.IsNullOrEmpty(qryExpSubrrden))
            {
                where.Add(qryExpSubrrden);
            }

            if (!String.IsNullOrEmpty(qryExpAktivity))
            {
                where.Add(qryExpAktivity);
            }

            string GetRozrdcz_vude = "SELECT * FROM vas." + ag + "vdur " + ag + "vdur WHERE ";
            GWhereBuilder wrdczII = new GWhereBuilder();
            wrdczII.Add(ag + "vdur.rok = ?", uzmo); 
            wrdczII.Add(ag + "vdur.lic = ?", SessionInfo.LicAdr); 
            wrdczII.Add(ag + "vdur.ico =?", Ico); 
            wrdczII.Add(ag + "vdur.ucs = ?", ucs); 
            wrdczII.Add(ag + "vdur.subrada = " + ag + "ddde.subrada"); 
            wrdczII.Add(ag + "vdur.aktivita ="+100); 

            GetRozrdcz_vude += wrdczII.Where;
            where.Add(" not exists (" + GetRozrdcz_vude + ")");
            return where;
        }
        private GInt32 TransformStringToInt(string value)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in value)
            {
                if (Char.IsDigit(c))
                {
                    sb.Append(c);
                }
            }
            
            if (sb.Length > 0)
            {
                return GInt32.Parse(sb.ToString());
            }
            
            return 0;
        }
    }
}
