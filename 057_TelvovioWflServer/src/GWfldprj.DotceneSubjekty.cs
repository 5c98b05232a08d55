using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Report.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server;

public partial class GWfldprj : GWflCommon, ELDENIAServerGenerator482, IGWfldprj
{
    [GTransactionException(23900293, 23920002, typeof(GException))]
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void UpdateVWfldprj(GString _ixp, GString _lic, GInt32 _porCislo, GInt16 _druhZas, GString _podCislo, GDecimal _poplatek, GDecimal _vaha, GDecimal _cena, GString _kombSluzeb, out GString _kombSluzebTxt, out GInt16 _prizDoruc, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            Trans_Commit_UpdateVWfldprj(_ixp, _lic, _porCislo, _druhZas, _podCislo, _poplatek, _vaha, _cena, _kombSluzeb, out _kombSluzebTxt, out _prizDoruc);
            if (newTransaction)
            {
                Commit();
            }
        }
        catch (GException)
        {
            if (newTransaction)
            {
                Rollback();
            }

            throw;
        }
        catch (Exception e)
        {
            if (newTransaction)
            {
                Rollback();
            }

            throw new GException(23900293, 23920002, e);
        }
        finally
        {
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }

    [GTransactionException(23100085, 23920002, typeof(GException))]
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void SetStavZasilky(GString aIxp, GString aLic, GInt32 aPorCislo, GInt16 aStavDor, bool _zapisDoHistorie, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            Trans_Commit_SetStavZasilky(aIxp, aLic, aPorCislo, aStavDor, _zapisDoHistorie);
            if (newTransaction)
            {
                Commit();
            }
        }
        catch (GException)
        {
            if (newTransaction)
            {
                Rollback();
            }

            throw;
        }
        catch (Exception e)
        {
            if (newTransaction)
            {
                Rollback();
            }

            throw new GException(23100085, 23920002, e);
        }
        finally
        {
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }

    [GTransactionException(23100379, 23920002, typeof(GException))]
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    void IGWfldprj.UlozitPoctyNaZasilku(GString _ixp, GString _lic, GInt32 _por_cislo, GInt32 odeslano_listu, GString odeslano_nl_priloh)
    {
        UlozitPoctyNaZasilku(_ixp, _lic, _por_cislo, odeslano_listu, odeslano_nl_priloh, true);
    }

    [GTransactionException(23100379, 23920002, typeof(GException))]
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void UlozitPoctyNaZasilku(GString _ixp, GString _lic, GInt32 _por_cislo, GInt32 odeslano_listu, GString odeslano_nl_priloh, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            Trans_Commit_UlozitPoctyNaZasilku(_ixp, _lic, _por_cislo, odeslano_listu, odeslano_nl_priloh);
            if (newTransaction)
            {
                Commit();
            }
        }
        catch (GException)
        {
            if (newTransaction)
            {
                Rollback();
            }

            throw;
        }
        catch (Exception e)
        {
            if (newTransaction)
            {
                Rollback();
            }

            throw new GException(23100379, 23920002, e);
        }
        finally
        {
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }

    [GTransactionException(29500109, 29550049, typeof(GException))]
    private GString Trans_Commit_DalsiSpisUzelNaCesteKVypravne()
    {
        gspg_get_step_vyp gspgGetStepVyp = new gspg_get_step_vyp(Database);
        gspgGetStepVyp.SetInParams(SessionInfo.LogPorCislo, ComMode(commit: false));
        gspgGetStepVyp.Execute();
        return gspgGetStepVyp.o_ixs_su;
    }

    [GTransactionException(23900635, 23420022, typeof(GException))]
    private GInt16 Trans_GetPocetZnovupodani(GString ixp, bool newTransaction)
    {
        if ((object)ixp == null || ixp.IsNullOrEmpty)
        {
            throw new GArgumentNullException(23400324);
        }

        return (GInt16) Database.SQL.SelectCount("SELECT  Count(*)  FROM  vas.wflhpis wflhpis  WHERE  wflhpis.ixp = ?  AND zmena_ktg = '1012'", ixp);
    }

    public SeznamOdeslaniDataSet SeznamOdeslani(GString ixp)
    {
        return SeznamOdeslani(ixp, null, null);
    }

    public SeznamOdeslaniDataSet SeznamOdeslani(GString ixp, bool newTransaction)
    {
        return SeznamOdeslani(ixp, null, null, newTransaction);
    }

    public SeznamOdeslaniDataSet SeznamOdeslani(GString ixp, GString lic, GInt32 porCislo)
    {
        return SeznamOdeslani(ixp, lic, porCislo, newTransaction: true);
    }

    public SeznamOdeslaniDataSet SeznamOdeslani(GString ixp, GString lic, GInt32 porCislo, bool newTransaction)
    {
        if ((object)ixp == null || ixp.IsNullOrEmpty)
        {
            throw new GArgumentNullException(23400301, nameof(ixp));
        }

        string whereZasilka;
        IGDbType[] parameters;
        if ((object)lic == null || lic.IsNullOrEmpty || (object)porCislo == null || porCislo.IsNull)
        {
            whereZasilka = "";
            parameters = new IGDbType[] { ixp };
        }
        else
        {
            whereZasilka = "wfldprj.lic = ? and wfldprj.por_cislo = ? and ";
            parameters = new IGDbType[] { ixp, lic, porCislo };
        }

        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            string alias = "wfldprj";
            string sql = "SELECT wfldprj.ixp,wfldprj.lic,wfldprj.por_cislo,wfldprj.dat_odes, wfldprj.pod_cislo, wfldprj.zpusob_dor, " + GetSelectFieldZpusobDorTxt(alias) + GetSelectFieldDruhZasTxt(alias) + GetSelectFieldDruhZasZachTxt(alias) + GetSelectFieldSDorTxt(alias) + GetSelectFieldTypObsObTxt(alias) + "wfldprj.druh_zas, wfldprj.druh_zas_zach, wfldprj.obalka,wfldprj.id_dorucenky,wfldprj.ixs_esu,ginsesu.typ_esu,wfldprj.lic_zast,wfldprj.por_zast,ginsesu.esu_txt," + "(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, (TRIM(ginsfun.nazev_rf) || ', ' || TRIM(ginsfun.nazev_su)) AS nazev_akt_start,TRIM(ginsfunb.nazev_su) AS nazev_SU, TRIM(ginsfunb.nazev_ref) AS nazev_ref, wfldprj.s_dor,wfldprj.dat_potvrz,wfldprj.sxs_obal,wfldprj.priz_obal,wfldprj.s_orig,wfldprj.st0, wfldprj.st1, wfldprj.st2, wfldprj.st3, wfldprj.st4, wfldprj.st5, wfldprj.st6, wfldprj.st7, wfldprj.dat_zmena,wfldprj.typ_obs_ob, wfldprj.poznamka, wfldprj.poznamka_dor, wfldprj.dat_pod, wfldprj.lic_mail, wfldprj.por_cislo_mail, wfldprj.komb_sluzeb as komb_sluzeb,  wfldprj.komb_sluzeb_txt as komb_sluzeb_txt,  wfldprj.priz_doruc as priz_doruc, wfldprj.cj, 0 as pri_print, ginsesu.stupen_ver, (SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = wfldprj.druh_zas AND wflsssl.sablona_sluzeb = wfldprj.komb_sluzeb) as soubor_obr_m ";
            sql += ", wfldprj.priz_dor ";
            if (Configuration.GetDatabaseParameter("gin_iszr_povole", 0) != 0 && Configuration.GetDatabaseParameter("gin_iszr_rozin", 0) != 0)
            {
                sql += ", (select max( s.cas_odpovedi ) from vas.szrvrob v, vas.szrsrob s where s.aifo = v.aifo AND v.ixs_esu = wfldprj.ixs_esu) as dat_akt_rob , (select max( oso.cas_odpovedi ) from vas.szrsoso oso, vas.ginsesu esu3 where oso.ico_ch = esu3.ico AND esu3.ixs_esu = wfldprj.ixs_esu) as dat_akt_ros ";
            }

            sql += ",(SELECT wflczpd.ktg_zp_dor FROM vas.wflczpd wflczpd WHERE wflczpd.zpusob_dor = wfldprj.zpusob_dor) AS ktg_zp_dor";
            if (Configuration.GetDatabaseParameter("gin_ssl_datschr", 0) == 1)
            {
                sql += ", (SELECT mai1.id_vnitr_adr FROM vas.wfllmai mai1 WHERE mai1.lic = wfldprj.lic AND mai1.por_cislo = wfldprj.por_cislo) as id_vnitr_adr ";
            }

            sql += ", ginsesu.id_ds";
            sql += ", ginsesu.id_gex";
            sql += ", ginsesu.priz_int as priz_isu";
            sql += ", ginsesu.ico";
            sql += ", ginsesu.dat_nar";
            sql += ", ginsesu.ixs_prev as ixs_esu_prev";
            sql += ", wfldprj.priz_fyz";
            sql += ", wfldprj.priz_ele";
            if (Configuration.GetDatabaseParameter("ssl_pouulolisd", 0) == 1)
            {
                sql += ", (SELECT c.odeslano_listu FROM vas.wfldprp c WHERE c.ixp = wfldprj.ixp AND c.lic = wfldprj.lic AND c.por_cislo = wfldprj.por_cislo) as odeslano_listu ";
                sql += ", (SELECT c.odeslano_nl_priloh FROM vas.wfldprp c WHERE c.ixp = wfldprj.ixp AND c.lic = wfldprj.lic AND c.por_cislo = wfldprj.por_cislo) as odeslano_nl_priloh ";
            }

            if (Configuration.GetDatabaseParameter("gin_odeshkp_dat", 0) == 1)
            {
                sql += ", (SELECT c.dat_odes FROM vas.wfldprj c WHERE c.sxs_obal_nad = (wfldprj.ixp || wfldprj.lic || vas.fn_int_to_string(wfldprj.por_cislo))) as dat_odes_nad ";
            }

            string whereObal = "";
            whereObal = " (wfldprj.sxs_obal_nad is null or wfldprj.sxs_obal_nad = '') and ";
            sql = sql + " FROM vas.wfldprj wfldprj, vas.ginsfun ginsfun, vas.ginsfun ginsfunb, vas.ginsesu ginsesu  WHERE wfldprj.ixp = ? and " + whereZasilka + whereObal + "wfldprj.akt_ixs_fun = ginsfun.ixs_fun and " + "wfldprj.start_ixs_fun = ginsfunb.ixs_fun AND ginsesu.ixs_esu = wfldprj.ixs_esu";
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                sql = sql.Replace("||", "+");
            }

            if (Database.Setup.ActiveDatabase != GDBCommon.DatabaseType.Postgres)
            {
                sql = sql.Replace("TRIM", "");
            }
            SeznamOdeslaniDataSet seznamOdeslaniDataSet = new SeznamOdeslaniDataSet();
            Database.SQL.FillDataTable(seznamOdeslaniDataSet.SeznamOdeslani, string.Concat(sql, " ORDER BY wfldprj.por_cislo ASC"), parameters);
            foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow item in seznamOdeslaniDataSet.SeznamOdeslani.Rows)
            {
                SetAdresatJmeno(item);
                SetAdresatPosta(item);
                if (item.s_dor.IsNull || item.s_dor == 0)
                {
                    if (item.ixs_esu != item.ixs_esu_prev)
                    {
                        GString ixsEsu = new GString("0000SE00000M", 12);
                        GInt16 typEsu = new GInt16(0);
                        GString nazev = new GString(100, true);
                        GString rodneCislo = new GString(16, true);
                        GString esuTxt = new GString(254, true);
                        GInt16 pohlavi = new GInt16(0);
                        GInt16 statniPrisl = new GInt16(42);
                        GInt16 statNarozeni = new GInt16(42);
                        GString dic = new GString(12, true);
                        GString jmeno = new GString(48, true);
                        GString prijmeni = new GString(48, true);
                        GString rodnePrijmeni = new GString(48, true);
                        GString titulPred = new GString(6, true);
                        GString titulZa = new GString(8, true);
                        GString psc = new GString(10, true);
                        GString cisloPopisne = new GString(8, true);
                        GString ulice = new GString(33, true);
                        GString obec = new GString(254, true);
                        GString castObce = new GString(33, true);
                        GString poznamka = new GString(254, true);
                        GInt16 prizInt = new GInt16(0);
                        GString ico = new GString(14, true);
                        GString telefon = new GString(15, true);
                        GString cisloOrientacni = new GString(10, true);
                        GString email = new GString(100, true);
                        GString mestskaCast = new GString(100, true);
                        GString okres = new GString(35, true);
                        GString kodStatu = new GString(10, true);
                        GString stat = new GString("", 50);
                        GString kraj = new GString("", 50);
                        GString posta = new GString("", 50);
                        GString dodaciPosta = new GString("", 50);
                        GString adresniMisto = new GString("", 50);
                        GString adresaRadek1 = new GString("", 50);
                        GString adresaRadek2 = new GString("", 50);
                        GString adresaRadek3 = new GString("", 50);
                        GInt16 prizAdresy = new GInt16(0);
                        GString adresaTxt = new GString(254, true);
                        GInt16 prizZahr = new GInt16(0);
                        GInt16 prizOvereni = new GInt16(0);
                        GString zastTxt = new GString("", 254);
                        GDate datNarozeni = new GDate();
                        GDecimal stupenVer = new GDecimal(0m);
                        GInt32 idRuian = new GInt32(0);
                        GInt32 idAdrMisto = new GInt32(0);
                        GString idOsoby = new GString("", 12);
                        GInt16 prizSzr = new GInt16(0);
                        GDateTime datZmena = new GDateTime();
                        GString aifo = new GString("", 12);
                        GString mistoNarozeni = new GString("", 254);
                        GString zpusobDor = new GString("", 50);
                        GString licEsu = new GString("", 12);
                        GString ixsPrev = new GString("", 12);
                        GString ixsNext = new GString("", 12);
                        GString ixsSpr = new GString("", 12);
                        GInt16 prizPlatnost = new GInt16(0);
                        GDate datUmrti = new GDate();
                        GString datovaSchranka = new GString("", 30);
                        GInt16 typDs = new GInt16(0);
                        GInt16 prizDs = new GInt16(0);
                        GInt16 prizGex = new GInt16(0);
                        GString kontaktniOsoba = new GString("", 100);
                        GString identifikator = new GString("", 48);
                        GString adresaEl = new GString("", 254);
                        GString ixsAdr = new GString("", 12);
                        GString idDs = new GString("", 100);
                        GString idGex = new GString("", 100);
                        GDateTime datAktualizace = new GDateTime();
                        GInt16 prizIsu = new GInt16(0);
                        new GDetGinsesu().ReadGinsesuDetail(item.ixs_esu_prev, ref ixsEsu, ref typEsu, ref nazev, ref rodneCislo, ref esuTxt, ref pohlavi, ref statniPrisl, ref dic, ref jmeno, ref prijmeni, ref rodnePrijmeni, ref titulPred, ref titulZa, ref psc, ref cisloPopisne, ref ulice, ref obec, ref castObce, ref poznamka, ref prizInt, ref ico, ref telefon, ref cisloOrientacni, ref email, ref mestskaCast, ref okres, ref kodStatu, ref stat, ref kraj, ref posta, ref dodaciPosta, ref adresniMisto, ref adresaRadek1, ref adresaRadek2, ref adresaRadek3, ref prizAdresy, ref adresaTxt, ref prizZahr, ref prizOvereni, ref zastTxt, ref datNarozeni, ref stupenVer, ref idRuian, ref idAdrMisto, ref idOsoby, ref prizSzr, ref datZmena, ref aifo, ref zpusobDor, ref mistoNarozeni, ref licEsu, ref statNarozeni, ref ixsNext, ref ixsSpr, ref prizPlatnost, ref datUmrti, ref datovaSchranka, ref typDs, ref prizDs, ref prizGex, ref kontaktniOsoba, ref identifikator, ref adresaEl, ref ixsAdr, ref idDs, ref idGex, ref datAktualizace, ref ixsPrev, ref prizIsu, false);
                        item.ico = ico;
                        item.id_ds = idDs;
                        item.id_gex = idGex;
                        item.priz_isu = prizIsu;
                    }
                }

                if (SessionInfo.Ico != item.ico && !SessionInfo.Ico.IsNullOrEmpty && !item.ico.IsNullOrEmpty)
                {
                    item.priz_isu = new GInt16(0);
                }

                if (!item.id_ds.IsNull && item.id_ds.BaseValue.Length == 0)
                {
                    item.id_ds = GString.Null;
                }

                if (!item.id_gex.IsNull && item.id_gex.BaseValue.Length == 0)
                {
                    item.id_gex = GString.Null;
                }
            }

            ZalogujGdpr(seznamOdeslaniDataSet.SeznamOdeslani, EsuZmenaHistorie.ZmenaVlivPLE, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNPH", "");
            return seznamOdeslaniDataSet;
        }
        catch (Exception e)
        {
            throw new GWflServerException(23500002, 23420059, e, ixp.BaseValueTrimmed);
        }
        finally
        {
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }

    private void PridejKlicRadkuDoSeznamuDotcenych(SeznamOdeslaniDataSet l_oDataSet, GString ixsEsu, GInt16 porZast, GString licZast)
    {
        SeznamOdeslaniDataSet.SeznamOdeslaniRow seznamOdeslaniRow = l_oDataSet.SeznamOdeslani.NewSeznamOdeslaniRow();
        if (porZast.IsNull)
        {
            porZast = 0;
        }

        seznamOdeslaniRow.ixs_esu = ixsEsu;
        seznamOdeslaniRow.por_zast = porZast;
        seznamOdeslaniRow.lic_zast = licZast;
        l_oDataSet.SeznamOdeslani.AddSeznamOdeslaniRow(seznamOdeslaniRow);
    }

    public SeznamOdeslaniDataSet DotceneSubjektyDokumentu(GString ixp)
    {
        return DotceneSubjektyDokumentu(ixp, newTransaction: true);
    }

    public SeznamOdeslaniDataSet DotceneSubjektyDokumentu(GString ixp, bool newTransaction)
    {
        if ((object)ixp == null || ixp.IsNullOrEmpty)
        {
            throw new GArgumentNullException(23400303, nameof(ixp));
        }

        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            SeznamOdeslaniDataSet seznamOdeslaniDataSet = new SeznamOdeslaniDataSet();
            SeznamOdeslaniDataSet.SeznamOdeslaniDataTable seznamOdeslani = seznamOdeslaniDataSet.SeznamOdeslani;
            PridejDotceneSubjektyDokumentu(seznamOdeslaniDataSet, ixp);
            Log.Debug("GWfldprj.DotceneSubjektyDokumentu:DotceneSubjektyDokumentu 1 count: {0}", seznamOdeslaniDataSet.SeznamOdeslani.Rows.Count);
            GString ixpVazany = new GWflsdcj().NactiIxpDokumentuVazanehoPrezCj(ixp, newTransaction: false);
            if (!ixpVazany.IsNullOrEmpty)
            {
                PridejDotceneSubjektyDokumentu(seznamOdeslaniDataSet, ixpVazany);
            }

            OdstranDuplicitniDotceneSubjekty(seznamOdeslani);
            NeaktivniDotceneSubjektyNaNove(seznamOdeslani);
            Log.Debug("GWfldprj.DotceneSubjektyDokumentu:DotceneSubjektyDokumentu 2 count: {0}", seznamOdeslani.Rows.Count);
            OdstranDuplicitniDotceneSubjekty(seznamOdeslani);
            DoctiDetailyDotcenychSubjektu(seznamOdeslani);
            Log.Debug("GWfldprj.DotceneSubjektyDokumentu:DotceneSubjektyDokumentu 3 count: {0}", seznamOdeslani.Rows.Count);
            if (Configuration.GetDatabaseParameter("gin_odes_doresu", 0) == 1)
            {
                GDetGinsesu gDetGinsesu = new GDetGinsesu();
                foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow radekOdeslani in seznamOdeslani)
                {
                    if (radekOdeslani.id_ds.IsNullOrEmpty && radekOdeslani.id_gex.IsNullOrEmpty)
                    {
                        GInt32 pozicePriZmene = new GInt32();
                        GString ixsEsuDoruc = gDetGinsesu.NajdiDorucAdresuEsu(radekOdeslani.ixs_esu, out pozicePriZmene, ends_sysalix: false);
                        if (!ixsEsuDoruc.Trimmed.IsNullOrEmpty)
                        {
                            radekOdeslani.ixs_esu = ixsEsuDoruc;
                            GetDefaultRow(ixsEsuDoruc, GString.Null, GInt16.Null, radekOdeslani, newTransaction: false);
                        }
                    }
                }
            }

            Log.Debug("GWfldprj.DotceneSubjektyDokumentu:DotceneSubjektyDokumentu return count: {0}", seznamOdeslaniDataSet.SeznamOdeslani.Rows.Count);
            return seznamOdeslaniDataSet;
        }
        catch (GException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw new GWflServerException(23500030, 23500030, e);
        }
        finally
        {
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }

    private void PridejDotceneSubjektyDokumentu(SeznamOdeslaniDataSet resultDataSet, GString ixp)
    {
        bool odlityDokument = new GWflsixp().GetStatusPisemnosti(ixp, newTransaction: false) == 1;
        NactiInformaceOSpisuDokumentu(ixp, odlityDokument, out var ixp_spis, out var prizSpis);
        NactiDotceneSubjekty(resultDataSet, ixp, prizSpis, ixp_spis, odlityDokument);
        NactiOdesilateleDokumentu(resultDataSet, ixp, odlityDokument);
        NactiOdesilateleIniciacnihoDokumentuSpisu(resultDataSet, ixp, prizSpis, ixp_spis, odlityDokument);
    }

    private void NactiDotceneSubjekty(SeznamOdeslaniDataSet dataSet, GString ixp, GInt16 prizSpis, GString ixpSpis, bool odlityDokument)
    {
        try
        {
            string selectText = "SELECT wflvspe.ixs_esu, wflvspe.por_cislo, (SELECT Max(gindesu.por_zast) FROM vas.gindesu gindesu WHERE gindesu.por_zast = wflvspe.por_zast AND gindesu.ixs_esu=wflvspe.ixs_esu AND gindesu.lic  = wflvspe.lic_zast) as por_zast, wflvspe.lic_zast, ' ' as ixs_esu_puv  FROM vas.wflvspe wflvspe  WHERE ";
            GWhereBuilder gWhereBuilder = new GWhereBuilder();
            if (prizSpis.Value == 2)
            {
                gWhereBuilder.AddIn("wflvspe.ixp", ixp, ixpSpis);
            }
            else
            {
                gWhereBuilder.Add("wflvspe.ixp", OperatorEnum.Equals, ixp);
            }

            gWhereBuilder.Add("wflvspe.aktivita", OperatorEnum.Equals, new GInt16(100));
            base.FillDataTable(dataSet.SeznamOdeslani, selectText, gWhereBuilder, "ORDER BY wflvspe.por_cislo");
        }
        catch (Exception e)
        {
            throw new GWflServerException(23500011, 23500011, e);
        }
    }

    private void NactiOdesilateleDokumentu(SeznamOdeslaniDataSet dataSet, GString ixp, bool odlityDokument)
    {
        try
        {
            GString ixsEsu = new GString(12, true);
            GInt16 porZast = new GInt16();
            GString licZast = new GString(4, true);
            string sql = "SELECT wflspio.ixs_esu,wflspio.por_zast,wflspio.lic_zast " +
                          " FROM vas.wflspio wflspio " +
                          " WHERE wflspio.ixp = ? " +
                          "AND wflspio.ixs_esu <> '0000SE00000M' ";
            if (odlityDokument)
            {
                sql = sql.Replace("wflspio", "wflspioxx");
            }

            Database.SQL.SelectImmediate(sql, new IGDbType[]
            {
                ixp
            }, new IGDbType[]
            {
                ixsEsu,
                porZast,
                licZast
            });
            ixsEsu = ixsEsu.Trimmed;
            licZast = licZast.Trimmed;
            if (!ixsEsu.IsNullOrEmpty)
            {
                PridejKlicRadkuDoSeznamuDotcenych(dataSet, ixsEsu, porZast, licZast);
            }
        }
        catch (Exception e)
        {
            throw new GWflServerException(23500012, 23500012, e);
        }
    }
}
