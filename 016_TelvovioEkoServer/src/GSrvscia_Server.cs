using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Detail implementačního serveru pro transakční logiku. 
    /// 
    /// Metody pro práci s SQL.
    /// </summary>
    /// <seealso cref="GEkoBaseAppLogic"/>
    /// <seealso cref="GServerContext"/>
    /// <seealso cref="IGDbConnection"/>
    public partial class GSrvscia : GEkoBaseAppLogic, IGSrvscia, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GSrvscia()
        {
        }

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public DataTable GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce, GEKontrolaPolozkyPlanu parKontrolaPolozkyPlanu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetSrvsciaTable(cisloAkce, ico, rok, typ_akce, parKontrolaPolozkyPlanu);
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
        public DataTable GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce)
        {
            return GetSrvsciaTable(cisloAkce, ico, rok, typ_akce,new GKontrolaPolozkyPlanu().KontrolaORGNaPolozkuPlanu(Configuration), false);
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        DataTable IGSrvscia.GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce, GEKontrolaPolozkyPlanu parKontrolaPolozkyPlanu)
        {
            return this.GetSrvsciaTable(cisloAkce, ico, rok, typ_akce, parKontrolaPolozkyPlanu, true);
        }


        public DataTable Trans_GetSrvsciaTable(GString cisloAkce, GString ico, GInt16 rok, GInt16 typ_akce, GEKontrolaPolozkyPlanu parKontrolaPolozkyPlanu)
        {
            string strSql = "SELECT cislo, nazev, ktg_akce FROM vas.srvscia";

            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("srvscia.ico = ?", ico);
            builder.Add("srvscia.rok = ?", rok);

            if (parKontrolaPolozkyPlanu == GEKontrolaPolozkyPlanu.Ano_Vse)
            {
                builder.Add("srvscia.aktivita IN (100,300)");
            }
            else
            {
                builder.Add("srvscia.aktivita = 100");
            }

            if ((cisloAkce == null) || (cisloAkce.IsNullOrWhiteSpace))
            {
                builder.Add("srvscia.cislo > ' '");
            }
            else
            {
                builder.Add("srvscia.cislo = ?", cisloAkce);
            }

           // Typ akce -1 - zrušeno filtrování dle typu akce #32531, #37984
            if ( (typ_akce != null) && (!typ_akce.IsNull) &&
                 (typ_akce != (GInt16)(-1)) )
            {
                builder.Add("srvscia.typ = ?", typ_akce);                
            }

            // #30433 Filtrování akcí tak, aby patřily jenom do rozpracované rezervace
            if (parKontrolaPolozkyPlanu == GEKontrolaPolozkyPlanu.Ano_Aktiv)
            {
                GWhere whereExists = new GWhere();
                whereExists.SetExists("SELECT 1 FROM vas.srvdroz WHERE srvdroz.ico = srvscia.ico AND srvdroz.rok = srvscia.rok AND srvdroz.cislo = srvscia.cislo AND srvdroz.ixs_fun = ?", SessionInfo.IxsFun);
                builder.Add(whereExists);
            }

            DataTable table = new DataTable();

            base.FillDataTable(table, strSql, builder);

            return table;
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        GString IGSrvscia.GetCisloAkceFromOrg(GInt16 rok, GString uee, GString te1)
        {
            return GetCisloAkceFromOrg(rok, uee, te1, true);
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GString GetCisloAkceFromOrg(GInt16 rok, GString uee, GString te1, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetCisloAkceFromOrg(rok, uee, te1);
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

        public GString Trans_GetCisloAkceFromOrg(GInt16 rok, GString uee, GString te1)
        {
            gspg_srvsmsa procGetCisloAkceFromOrg = new gspg_srvsmsa(Database);
            procGetCisloAkceFromOrg.a_com_mode = 0;
            procGetCisloAkceFromOrg.a_log_por_cislo = SessionInfo.LogPorCislo;
            procGetCisloAkceFromOrg.in_ico = EkoParams.Ico;
            procGetCisloAkceFromOrg.in_ktg_akce = 0;
            procGetCisloAkceFromOrg.in_rok = rok;
            procGetCisloAkceFromOrg.in_te1 = te1;
            procGetCisloAkceFromOrg.in_uee = (uee.IsNullOrWhiteSpace) ? (GString)"0000" : uee;
            procGetCisloAkceFromOrg.Execute();
            if (procGetCisloAkceFromOrg.l_err_code == 0)
            {
                return procGetCisloAkceFromOrg.l_te1_out.Trim();
            }
            if (procGetCisloAkceFromOrg.l_err_code > 0)
            {
                return null;
            }
            if (this.ServerContext.DebugMode)
            {
              throw new GException(2670032, 2675104, procGetCisloAkceFromOrg.l_err_code, procGetCisloAkceFromOrg.l_sql_err, procGetCisloAkceFromOrg.l_isam_err, procGetCisloAkceFromOrg.l_lok_err, procGetCisloAkceFromOrg.l_err_txt);
            }
            else
            {
              throw new GException(2670028, 2675101);
            }
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        GString IGSrvscia.GetXpfPfFromAkce(GString cislo, GInt16 rok)
        {
            return GetXpfPfFromAkce(cislo, rok, true);
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GString GetXpfPfFromAkce(GString cislo, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetXpfPfFromAkce(cislo,rok);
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

        public GString Trans_GetXpfPfFromAkce(GString cislo, GInt16 rok)
        {
            GString strSql = "SELECT xpf_pf FROM vas.srvscia WHERE";
            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("rok=?", rok);
            builder.Add("ico=?", EkoParams.Ico); 
            builder.Add("cislo = ?", cislo);
            DataTable resultTable = new DataTable();
            try
            {

                FillDataTable(resultTable, strSql, builder);

                return SelectImmediateString(strSql, builder);
            }
            catch (Exception ex)
            {
                throw new GException(2670031, 2675103, ex.Message);
            }
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GString[] GetAkceFromXpfPf(GInt16 rok, GString ico,GString xpf_pf, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetAkceFromXpfPf(rok, ico,  xpf_pf);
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

        public GString[] Trans_GetAkceFromXpfPf(GInt16 rok, GString ico, GString xpf_pf)
        {
            DataTable result = new DataTable();
            GString strSql = "SELECT cislo FROM vas.srvscia WHERE ";

            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("xpf_pf=?", xpf_pf);
            builder.Add("rok=?", rok);
            builder.Add("ico=?", ico);
            
            FillDataTable(result, strSql, builder);

            List<GString> akce = new List<GString>();
            foreach (var row in result.Rows)
            {
                akce.Add((GString)((DataRow)row)["cislo"]);
            }

            return akce.Count < 1 ? null : akce.ToArray();
        }
        
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public void RozdpepDoRoztpdoProLimitky(List<GString> akce, GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_RozdpepDoRoztpdoProLimitky(akce, ixp);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }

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
        public void Trans_Commit_RozdpepDoRoztpdoProLimitky(List<GString> akce, GString ixp)
        {
            string strSql = "INSERT log_por_cislo, rok, lic, ico, ucs, mesic, ixp_den, ac, radek_z, nks, por_cislo, ixp, drd, aktivita, den, c0, c1, c0_new, c1_new, m0, m1, m0_new, m1_new, typ_ag, stav_kch, dat_zmena, zmenu_prov, " + VsechnySlovaVety("", "", "", false, false) + "ixs_kon, up_stav, ac_ixe, popis, typ_roz, zd, uus, ixp_srv, rok_srv, priz_poriz, ixs_uka, xpf_pf, ixp_sml, priz_bal  into vas.roztpdo VALUES(SELECT " + SessionInfo.LogPorCislo + " as log_por_cislo, rok, lic, ico, ucs, mesic, ixp_den, ac, radek_z, nks, por_cislo, ixp, drd, aktivita, den, c0, c1, c0_new, c1_new, m0, m1, m0_new, m1_new, typ_ag, stav_kch, dat_zmena, zmenu_prov," + VsechnySlovaVety("", "", "", false, false) + "ixs_kon, up_stav, ac_ixe, popis, typ_roz, zd, uus, ixp_srv, rok_srv, priz_poriz, ixs_uka, xpf_pf, ixp_sml, priz_bal FROM vas.rozdpep WHERE";
           
           GWhereBuilder builder = new GWhereBuilder();
           builder.Add("aktivita<>900");
  
            strSql = strSql + builder.Where + ")";
        }

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        DataTable IGSrvscia.GetSrvsciaMinimumTable(GInt16 rok)
        {
            return GetSrvsciaMinimumTable(rok, true);
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public DataTable GetSrvsciaMinimumTable(GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetSrvsciaMinimumTable(rok);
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


        public DataTable Trans_GetSrvsciaMinimumTable(GInt16 rok)
        {
            string strSql = "SELECT cislo, nazev FROM vas.srvscia ";

            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("rok = ?", rok);
            builder.Add("typ = ?", (GInt16)10); // #17902

            DataTable table = new DataTable();
            base.FillDataTable(table, strSql, builder);

            return table;
        }

        /// <summary>
        /// Výpočet akce posílané na TE1. Pokud je stejná jako v lokalitě, vrací se ta samá.
        /// #17974 Metoda se již nesnaží provádět konverzi akce v relaci s maskou akcí na TE1
        /// </summary>
        /// <param name="akce">Akce přenášená s ISIS</param>
        /// <returns>Číslo akce, která se přenese do lokality</returns>
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        GString IGSrvscia.CisloAkceNaTe1(GString akce, GInt16 ktg_akce)
        {
            return CisloAkceNaTe1(akce, ktg_akce, true);
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GString CisloAkceNaTe1(GString akce, GInt16 ktg_akce, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_CisloAkceNaTe1(akce, ktg_akce);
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

        public GString Trans_CisloAkceNaTe1(GString akce, GInt16 ktg_akce)
        {
            // Zjistění masky
            string strSql = "SELECT te1_msk FROM vas.srvsmsa WHERE ";

            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("ico=?", EkoParams.Ico);
            builder.Add("rok_od<=?", EkoParams.Rok);
            builder.Add("rok_do>=?", EkoParams.Rok);
            
            if ((ktg_akce != null) && (!ktg_akce.IsNull))
            {
                builder.Add("ktg_akce=?", ktg_akce);
            }
            else
            {
                builder.Add("ktg_akce=?", (GInt16)0);
            }

            GString strMaska = SelectImmediateString(strSql, builder);

            if ((strMaska == null) || (strMaska.IsNullOrEmpty))
            {
                throw new GException(2670030, 2675102);
            }

            strMaska = strMaska.Trim();
            int iPozFirst = strMaska.Value.IndexOf('A');
            int iPozLast = strMaska.Value.LastIndexOf('A');

            // Definice formátu TE1
            string akceTe1;

            if ((iPozFirst == 0) && (iPozLast == strMaska.Value.Length - 1))
            {
                // | A A A A A A |
                return akce;
            }
            else if (iPozFirst == 0)
            {
                // | A A A n n n |
                akceTe1 = akce.Value.PadRight(strMaska.Value.Length, '0');
            }
            else if (iPozLast == strMaska.Value.Length - 1)
            {
                // | n n n A A A |
                akceTe1 = akce.Value.PadLeft(strMaska.Value.Length, '0');
            }
            else
            {
                // | n n A A A n |
                string strPrefix = new string('0', iPozFirst);
                akceTe1 = strPrefix + akce;
                strPrefix = new string('0', strMaska.Value.Length - 1 - iPozLast);
                akceTe1 += strPrefix;
            }

            return (GString)(akceTe1);
        }


        /// <summary>
        /// Přidáváme kvůli potřebě rozlišovat rezervační systém v rámci jednoho řešitele #17902
        /// </summary>
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        GString IGSrvscia.GetMaskaAkceVOrgu(GInt16 ktg_akce)
        {
            return GetMaskaAkceVOrgu(ktg_akce, true);
        }


        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GString GetMaskaAkceVOrgu(GInt16 ktg_akce, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetMaskaAkceVOrgu(ktg_akce);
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

        public GString Trans_GetMaskaAkceVOrgu(GInt16 ktg_akce)
        {
            // Zjistění masky
            string strSql = "SELECT te1_msk FROM vas.srvsmsa ";

            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("ico=?", EkoParams.Ico);
            builder.Add("rok_od<=?", EkoParams.Rok);
            builder.Add("rok_do>=?", EkoParams.Rok);

            if ((ktg_akce != null) && (!ktg_akce.IsNull))
            {
                builder.Add("ktg_akce=?", ktg_akce);
            }
            else
            {
                builder.Add("ktg_akce=?", (GInt16)0);
            }

            GString strMaska = "";

            try
            {
                strMaska = SelectImmediateString(strSql, builder);
            }
            catch (Exception ex)
            {
                if (this.ServerContext.DebugMode)
                {        
                    throw new GException(2670026, 2675097, ex.Message, ex.StackTrace);
                }
                throw new GException(2670027, 2675098);
            }

            return strMaska;
        }
    }
}
