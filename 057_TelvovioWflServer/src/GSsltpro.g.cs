namespace Telvovio.Wfl.Server
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;
	using Telvovio.General.GeneratedBy;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Esu.Interface;
    using Telvovio.Wfl.Interface;
	#endregion

    #region Server generated code
    
    
    ///<summary>
    ///Serverová třída pro práci se seznamem zásilek v dočasné tabulce <c>ssltpro</c>.
    ///</summary>
    public class GSsltpro : GSsltprx, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGSsltpro
    {
        #region Constructor(s)

        /// <summary>
        /// Konstruktor třídy <see cref="GSsltpro"/>. 
        /// </summary>
        public GSsltpro()
        {
        } 

        #endregion 

        #region Operations

        #region SeznamSsltpro

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        [GTransactionException(23900543, 23920002, typeof(GException))]
        GSeznamZasilekDataSet.SeznamDataTable IGSsltpro.SeznamSsltpro(bool _triditSsltproSestupne, GFilter<ColSsltpro>[] filters)
        {


            return SeznamSsltpro(_triditSsltproSestupne, filters, true);
        }

        /// <summary> 
        /// Metoda načte seznam zásilek z dočasné tabulky <c>ssltpro</c>.
        /// </summary>
        /// <param name="_triditSsltproSestupne">Příznak, zda chce uživatel mít data z tabulky seřazena sestupně. </param>
        /// <param name="filters">Pole filtrů pro vyhledávání zásilek. </param>
        /// <returns> 
        /// Tabulka <c>SeznamZasilekDataSet.SeznamDataTable</c> se zásilkami přihlášeného uživatele.
        /// </returns> 
        /// <seealso cref="GSeznamZasilekDataSet.SeznamDataTable"/>
        /// <seealso cref="ColSsltpro"/>
        [DebuggerNonUserCode]
        [GTransactionException(23900543, 23920002, typeof(GException))]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GSeznamZasilekDataSet.SeznamDataTable SeznamSsltpro(bool _triditSsltproSestupne, GFilter<ColSsltpro>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GSeznamZasilekDataSet.SeznamDataTable l_oVysledek = Trans_SeznamSsltpro(_triditSsltproSestupne, filters);

                return l_oVysledek;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception pEx)
            {
                throw new GException(23900543, 23920002, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region Transakční implementace

        /// <summary>
        /// Načte zásilky přihlášeného uživatele z tabulky <c>ssltpro</c> s použitím filtrů a zvoleného směru řazení.
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="SeznamSsltpro"/>.
        /// </returns>
        [GTransactionException(23900543, 23920002, typeof(GException))]
        private GSeznamZasilekDataSet.SeznamDataTable Trans_SeznamSsltpro(bool _triditSsltproSestupne, params GFilter<ColSsltpro>[] filters)
        {
            GWhereBuilder lc_WhereBuilder = new GWflLists().PrepareSsltproFilters(filters);

            string lc_CommandString =
                "SELECT ssltpro.log_por_cislo,ssltpro.ixp,ssltpro.lic,ssltpro.por_cislo,ssltpro.sxs,ssltpro.zpusob_dor,ssltpro.druh_zas,ssltpro.druh_zas_zach,"
                + GetSelectFieldZpusobDorTxt("ssltpro")
                + GetSelectFieldDruhZasTxt("ssltpro")
                + GetSelectFieldDruhZasZachTxt("ssltpro")
                + "ssltpro.id_dorucenky,ssltpro.ixs_esu,"
                + "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltpro.ixs_esu) as typ_esu, "
                + "ssltpro.lic_zast,ssltpro.por_zast,"
                + "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltpro.ixs_esu) as esu_txt, "
                + "ssltpro.akt_ixs_su,ssltpro.nazev_start_su,ssltpro.nazev_akt_start,ssltpro.sxs_obal,ssltpro.priz_obal,ssltpro.s_orig,"
                + "ssltpro.st0,ssltpro.st1,ssltpro.st2,ssltpro.st3,ssltpro.st4,ssltpro.st5,ssltpro.st6,ssltpro.st7,"
                + "ssltpro.typ_obs_ob,ssltpro.poznamka,ssltpro.trid_vyp,ssltpro.k_v,ssltpro.cj,ssltpro.dat_pod,ssltpro.dat_zmena,"
                + "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE wflspid.ixp = ssltpro.ixp AND sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,"
                + "ssltpro.m_vyber,ssltpro.priz_red ,"
                + "(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = ssltpro.ixs_esu AND gdpr_gindesu.lic = ssltpro.lic_zast AND gdpr_gindesu.por_zast = ssltpro.por_zast ) as zast_txt, "
                + "ssltpro.priz_hro_sdr, ssltpro.komb_sluzeb, ssltpro.komb_sluzeb_txt, "

                //Textová reprezentace příznaku doručení na zásilce.
                + GetSelectFieldPrizDorucTxt("ssltpro")

                //Textová informace o poslední chybě na zásilce.
                + GetErrorTextSelect("ssltpro")
                + "ssltpro.priz_doruc, "

                // Soubor se šablonou obálky podle druhu zásilky a kombinace služeb.
                + "(SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = ssltpro.druh_zas AND wflsssl.sablona_sluzeb = ssltpro.komb_sluzeb) as soubor_obr_m "
                + " FROM vas.ssltpro ssltpro WHERE ";

            lc_WhereBuilder.Add("ssltpro.log_por_cislo",
            OperatorEnum.Equals, SessionInfo.LogPorCislo);

            GSeznamZasilekDataSet.SeznamDataTable l_oSeznam = new GSeznamZasilekDataSet()
            {
                EnforceConstraints = false
            }.Seznam;

            string lc_CommandStringComple = String.Concat(
                                            " ORDER BY ssltpro.trid_vyp",
                                            (_triditSsltproSestupne ? " DESC" : " ASC"),
                                            ", ssltpro.k_v",
                                            (_triditSsltproSestupne ? " DESC" : " ASC"),
                                            ", ssltpro.druh_zas_zach DESC, ssltpro.dat_pod ASC, ssltpro.por_cislo ASC");
            FillDataTable(l_oSeznam, lc_CommandString, lc_WhereBuilder, lc_CommandStringComple);
            foreach (GSeznamZasilekDataSet.SeznamRow _row in l_oSeznam)
            {
                if (_row.priz_red.IsNull)
                    _row.priz_red = new GInt16(0);
                if (_row.priz_obal.IsNull)
                    _row.priz_obal = new GInt16(0);

                _row.doctype_bitmap = (GInt32)(int)IkonaZasilky((int)_row.priz_red, (int)_row.priz_obal);

                GWflCommon.SetAdresatJmeno(_row);
                GWflCommon.SetAdresatPosta(_row);
            }
            //Logování přístupu klienta k osobním údajům.
            ZalogujGdpr(l_oSeznam,
                                (EsuZmenaHistorie)420
                               , ""
                               , ""
                               , ""
                               , "lic_zast"
                               , "por_zast"
                               , "typ_zo"
                               , ""
                               , "AEJNP"
                               , ""
                               );

            return l_oSeznam;
        }

        #endregion Transakční implementace
        protected override Telvovio.Wfl.Interface.TableOperationEnum GetTableOperatonEnum()
        {
            return Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled;
        }

        #region metody přešlé z GSpG

        #region Přidání identifikátoru zásilky

        public void PridejIdZasilky(GString ixp, GString lic, GInt32 poradi)
        {
            this.PridejIdZasilky(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled, ixp, lic, poradi, true);
        }

        public void PridejIdZasilky(GString ixp, GString lic, GInt32 poradi, bool newTransaction)
        {
            this.PridejIdZasilky(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled, ixp, lic, poradi, newTransaction);
        }

        #endregion

        #region Přidání zásilky do SSLTPRO

        // <summary> Vyvolá <see cref="PridejZasilku(GString,bool,bool)"/>. </summary> 
        public void PridejZasilku(GString sxs, bool dropTempData)
        {
            this.PridejZasilku(sxs, dropTempData, true);
        }

        // <summary> Vyvolá <see cref="PridejZasilku(GString,GString,GInt32,bool,bool)"/>. </summary> 
        public void PridejZasilku(GString sxs, bool dropTempData, bool newTransaction)
        {  
            GString l_sIxp, l_sLic;
            GInt32 l_nPoradi;

            l_sIxp = new GString(sxs.BaseValueTrimmed.Substring(0, 12)); 
            l_sLic = new GString(sxs.BaseValueTrimmed.Substring(12, 4)); 
            l_nPoradi = GInt32.Parse(sxs.BaseValueTrimmed.Substring(16));
            this.PridejZasilku(l_sIxp, l_sLic, l_nPoradi, dropTempData, newTransaction);
        }

        // <summary> Vyvolá <see cref="PridejZasilku(GString,GString,GInt32,bool,bool)"/>. </summary> 
        public void PridejZasilku(GString ixp, GString lic, GInt32 porCislo, bool dropTempData)
        {
            this.PridejZasilku(ixp, lic, porCislo, dropTempData, true);
        }

        public void PridejZasilku(GString ixp, GString lic, GInt32 porCislo, bool dropTempData, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400681);
            }
            if (lic == null || lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400682);
            }
            if (porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23400683);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            gspg_pri_sez_zas_01 l_oUOL = new gspg_pri_sez_zas_01(Database);
            try
            {
                l_oUOL.SetInParams(SessionInfo.LogPorCislo, ((newTransaction) ? new GInt16(1) : new GInt16(0)),
                    ixp, lic, porCislo, ((dropTempData) ? new GInt16(1) : new GInt16(0)));
                l_oUOL.Execute();
            }
            catch (GFatalSplException e)
            {
                throw new GWflServerException(23400670, 23420046,
                    new Exception((string)l_oUOL.o_lok_err.Trimmed, e), ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString());
            }
            catch (GNonFatalSplException e)
            {
                throw new GNonFatalException(23400671, 23400000,
                    new Exception((string)l_oUOL.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400672, 23420046, e, ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region Hromadne pridani zasilek
        // <summary> Vyvolá <see cref="HromadnePridejZasilky(GString[],bool)"/>. </summary> 
        public GGroupResult HromadnePridejZasilky(GString[] sxsZasilek)
        {
            return this.HromadnePridejZasilky(sxsZasilek, true);
        }

        public GGroupResult HromadnePridejZasilky(GString[] sxsZasilek, bool newTransaction)
        {
            GGroupResult l_oGross1 = new GGroupResult();

            GString l_sIxp, l_sLic; GInt32 l_nPoradi;
            try
            {
                foreach (GString sxs in sxsZasilek)
                {
                    try
                    {
                        if (newTransaction)
                        {
                            ReinitServerContext();
                        }
                        l_sIxp = new GString(sxs.BaseValueTrimmed.Substring(0, 12)); 
                        l_sLic = new GString(sxs.BaseValueTrimmed.Substring(12, 4)); 
                        l_nPoradi = GInt32.Parse(sxs.BaseValueTrimmed.Substring(16));
                        this.PridejZasilku(l_sIxp, l_sLic, l_nPoradi, false, false);
                        if (newTransaction)
                        {
                            Database.Commit();   
                        }
                        l_oGross1.Add(sxs);
                    }
                    catch (GNonFatalException e)
                    {
                        if (newTransaction)
                        {
                            Database.Rollback();
                        }
                        l_oGross1.Add(sxs, (GString)e.Message);
                        continue;
                    }
                }
                return l_oGross1;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Database.Rollback();
                }
                throw new GWflServerException(23401248, 23421069, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region Vymazání obsahu tabulky ssltprx
        // <summary> Vyvolá <see cref="SmazVsechnyZaznamy(TableOperationEnum,bool)"/>. </summary> 
        public void SmazVsechnyZaznamy()
        {
            this.SmazVsechnyZaznamy(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled, true);
        }

        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            this.SmazVsechnyZaznamy(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled, newTransaction);
        }
        #endregion 
        #region Seřazení seznamu názvů zásilek

        // <summary> Vyvolá <see cref="Serad(bool,GSsltproSort[])"/>. </summary> 
        public void Serad(params GSsltproSort[] orderBy)
        {
            this.Serad(true, orderBy);
        }

        public void Serad(bool newTransaction, params GSsltproSort[] orderBy)
        {
            string lc_ssltprxColumnNamesDescSufix = string.Empty;
            string lc_ssltprxColumnNamesNoNamesCz = string.Empty;
            bool lb_AreSortFiledOnFirstPosittion = true;
            foreach (GSsltproSort gss in orderBy)
            {
                if (lb_AreSortFiledOnFirstPosittion != true)
                {
                    lc_ssltprxColumnNamesDescSufix += ", ";
                }
                lc_ssltprxColumnNamesDescSufix += gss.ToString();

                if (gss.OrderBy != Telvovio.Wfl.Interface.ColSsltpro.trid_vyp &&
                    gss.OrderBy != Telvovio.Wfl.Interface.ColSsltpro.k_v &&
                    gss.OrderBy != Telvovio.Wfl.Interface.ColSsltpro.zpusob_dor &&
                    gss.OrderBy != Telvovio.Wfl.Interface.ColSsltpro.s_orig &&
                    gss.OrderBy != Telvovio.Wfl.Interface.ColSsltpro.m_vyber &&
                    gss.OrderBy != Telvovio.Wfl.Interface.ColSsltpro.priz_red 
                    )
                {
                    lc_ssltprxColumnNamesNoNamesCz += ", " + gss.OrderBy.ToString();
                }
                lb_AreSortFiledOnFirstPosittion = false;
            }
            base.Serad(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled,
                        lc_ssltprxColumnNamesNoNamesCz, 
                        lc_ssltprxColumnNamesDescSufix, 
                        newTransaction);
        }
        #endregion

        #region Uložení nového pořadí
        // <summary> Vyvolá <see cref="UlozRazeni(bool)"/>. </summary> 
        public void UlozRazeni()
        {
            this.UlozRazeni(true);
        }

        public void UlozRazeni(bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();       
            }
            gspg_trid_obal_01 l_oUOL = new gspg_trid_obal_01(Database);
            try
            {
                l_oUOL.SetInParams(SessionInfo.LogPorCislo,  ComMode(newTransaction));
                l_oUOL.Execute();
            }
            catch (GFatalSplException e)
            {
                Database.Rollback();
                throw new GWflServerException(23401270, 23421073, new Exception((string)l_oUOL.o_lok_err.Trimmed, e));
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(23401271, 23400000, new Exception((string)l_oUOL.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401272, 23421073, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region nastavení označení všem řádkům posledního seznamu. 
        // <summary> Vyvolá <see cref="NastavOznaceniVsemRadkumPoslednihoSeznamu(bool,bool)"/>. </summary> 
        public void NastavOznaceniVsemRadkumPoslednihoSeznamu(bool oznac)
        {
            this.NastavOznaceniVsemRadkumPoslednihoSeznamu(oznac, true);
        }

        public void NastavOznaceniVsemRadkumPoslednihoSeznamu(bool oznac, bool newTransaction)
        {
            this.NastavOznaceniVsemRadkumPoslednihoSeznamu(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled, oznac, newTransaction);
        }
        #endregion

        #region Výběr zásilky v tabulce VPR
        // <summary> Vyvolá <see cref="JeVybranRadek(bool)"/>. </summary> 
        public bool JeVybranRadek()
        {
            return this.JeVybranRadek(true);
        }

        public bool JeVybranRadek(bool newTransaction)
        {
            return this.JeVybranRadek(Telvovio.Wfl.Interface.TableOperationEnum.NazevZasilkyTabled, newTransaction);
        }

        #endregion
        #region ZmenVyberRadku
        // <summary> Vyvolá <see cref="ZmenVyberRadku(GInt16,GInt16,bool)"/>. </summary> 
        public void ZmenVyberRadku(GInt16 puvodniMVyber, GInt16 novyMVyber)
        {
            this.ZmenVyberRadku(puvodniMVyber, novyMVyber, true);
        }

        public void ZmenVyberRadku(GInt16 puvodniMVyber, GInt16 novyMVyber, bool newTransaction)
        {
            GSsltprxWork l_work = new GSsltprxWork();
            l_work.ZmenVyberRadku(GetTableOperatonEnum(), puvodniMVyber, novyMVyber, newTransaction);
        }
        #endregion 
        #region metody z SSTpro 
        #region Příprava dočasné tabulky
        public void PripravaDatDoSsltpro(GString ixsSu, GString ixsFun, GInt16 rezim, GInt16 vlastnik, bool newTransaction)
        {
            if (rezim == null || rezim.IsNull)
            {
                throw new GArgumentNullException(23401205, 23421040);
            }
            if (vlastnik == null || vlastnik.IsNull)
            {
                throw new GArgumentNullException(23401206, 23421041);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            gspg_pripre_odes_04 l_oUOL = new gspg_pripre_odes_04(Database);
            try
            {
                l_oUOL.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixsSu, ixsFun, rezim, vlastnik);
                l_oUOL.Execute();
            }
            catch (GFatalSplException fatal)
            {
                Database.Rollback();
                throw new GWflServerException(23401112, 23421042, fatal);
            }
            catch (GNonFatalSplException nonfatal)
            {
                Database.Rollback();
                throw new GNonFatalException(23401113, 23421043, nonfatal, nonfatal.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401114, 23421044, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region Uložení zadaných informací
        // <summary> Vyvolá <see cref="ZapisZmenyVTabulceDoSsltpro(System.Data.DataTable,bool)"/>. </summary> 
        public void ZapisZmenyVTabulceDoSsltpro(System.Data.DataTable l_oTable)
        {
            this.ZapisZmenyVTabulceDoSsltpro(l_oTable, true);
        }

        public void ZapisZmenyVTabulceDoSsltpro(System.Data.DataTable table, bool newTransaction)
        {
            if (table == null)
            {
                throw new GArgumentNullException(23401533, "table");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GSsltprxWork work = new GSsltprxWork();

                #region zoraveni tabulky podle "zmena"
                foreach (DataRow row in table.Rows)
                {
                    if (GInt16.Parse(row["zmena"]) != (GInt16)0)
                    {
                        work.NastavVyberATrideniZasilky(
                            GetTableOperatonEnum(),
                            GString.Parse(row["ixp"]),
                            GString.Parse(row["lic"]),
                            GInt32.Parse(row["por_cislo"]),
                            GInt16.Parse(row["m_vyber"]),
                            null,                                       //zadna modifikace zrovna
                            GInt16.Parse(row[m_sSloupecTrideni]),
                            false);
                    }
                }
                #endregion

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                Database.Rollback();
                throw;
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401339, 23421101, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
        #endregion 
        #endregion
        #endregion Operations
    }
    #endregion Server generated code
}
