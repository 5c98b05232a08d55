using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server;

/// <summary>
/// Aplikacni logika pro spravu rozvrhovych ciselniku
/// </summary>
public partial class GRozvrhovyCiselnikServis
    : GAppLogicService<GEkosrciDto, GFilter<FilterRozvrhovyCiselnikEnum>>, IGISLRozvrhovyCiselnik, ELDENIAServerGenerator482
{
    //==================================================================================================
    /// <summary>
    /// Vraci seznam vsch ciselniku v adresari
    /// </summary>
    GServiceListResponse<GEkosrciDto> Trans_List(
        [GFilterDto(typeof(GRozvrhovyCiselnikFilterDto))] GServiceListRequest<FilterRozvrhovyCiselnikEnum> rq)
    {
        try
        {
            GString ixs_fun = SessionInfo.IxsFun;
            GWhereBuilder whereBuilder = new GWhereBuilder();
            // podminky pro ico, zmenove provedeni, typ rozvrhoveho ciselniku
            whereBuilder.Add("e.ico", OperatorEnum.Equals, EkoParams.Ico);
            whereBuilder.Add("e.aktivita", OperatorEnum.LessThan, new GInt16(900));
            whereBuilder.Add("e.zmenu_prov = g.ixs_zmp");
            whereBuilder.Add("e.typ_rci = c.typ_rci");
            foreach (var filter in rq.Filters)
            {
                if (filter == null)
                {
                    continue;
                }
                switch (filter.FilterId)
                {
                    case FilterRozvrhovyCiselnikEnum.maxDelka:
                        whereBuilder.Add("e.delka", OperatorEnum.EqualsOrLessThan, filter.Value);
                        break;
                }
            }

            string from = "";

            GSelectBuilder selectBuilder = new GSelectBuilder<GEkosrciDto>()
                .Distinct()
                .Add("e.ixs_rci")
                .Add("e.nazev")
                .Add("e.ico")
                .Add("e.typ_rci")
                .Add("e.s_akt_rzv")
                .Add("e.dat_akt_rzv")
                .Add("e.dat_synch_sc")
                .Add("e.aktivita")
                .Add("e.dat_zmena")
                .Add("e.zmenu_prov")
                .Add("e.typ_synch")
                .Add("e.zarovnani")
                .Add("e.delka")
                .Add("g.nazev_ref")
                .Add("c.typ_rci_txt");

            string uctRzvIns = Configuration.GetDatabaseParameter("uct_rzv_ins", "").ToUpper();
            string rozRzvIns = Configuration.GetDatabaseParameter("roz_rzv_ins", "").ToUpper();
            if (uctRzvIns != "A" && rozRzvIns != "A")
            {
                //rozvrhove ciselmiky na urovni jednotlivych financnich uctu
                whereBuilder.Add("e.ixs_rci = p.ixs_rci");
                whereBuilder.Add("p.ixs_fun", OperatorEnum.Equals, ixs_fun);
                whereBuilder.Add("p.aktivita", OperatorEnum.LessThan, new GInt16(900));
                selectBuilder.Add("p.prava_rci");
                from = "vas.ekosrci e, vas.ginszmp g, vas.ekoctrc c, vas.ekovrcp p";
            }
            else
            {
                from = "vas.ekosrci e, vas.ginszmp g, vas.ekoctrc c";
            }

            selectBuilder.From(from).Where(whereBuilder).OrderBy("nazev");

            GServiceListResponse<GEkosrciDto> response = selectBuilder.ExecuteRequest<GEkosrciDto>(Database, rq);
            return response;
        }
        catch (Exception ex)
        {
            throw new GException(2680054, 2680052, ex);
        }
    }

    //==================================================================================================  
    /// <summary>
    /// Vlozi novy ciselnik
    /// </summary>
    GServiceSaveResponse<GEkosrciDto> Trans_Commit_Create(GServiceSaveRequest<GEkosrciDto> rq)
    {
        try
        {
            InsertUpdateCiselnik(rq.Data);
        }
        catch (Exception ex)
        {
            throw new GException(2680055, 2680053, ex);
        }

        return new GServiceSaveResponse<GEkosrciDto>(rq);
    }

    //==================================================================================================  
    /// <summary>
    /// Nastavi aktivitu ciselniku na 'Smazano'
    /// </summary>
    GServiceSaveResponse<GEkosrciDto> Trans_Commit_Delete(
        GServiceSaveRequest<GEkosrciDto> rq)
    {
        try
        {
            InsertUpdateCiselnik(rq.Data, new GInt16(900));
        }
        catch (Exception ex)
        {
            throw new GException(2680056, 2680054, ex);
        }

        return new GServiceSaveResponse<GEkosrciDto>(rq);
    }

    /// <summary>
    /// Vlozi nebo updatuje rozvrhovy ciselnik
    /// </summary>
    public void InsertUpdateCiselnik(GEkosrciDto ciselnik, GInt16 aktivita = null)
    {
        if (aktivita != null)
        {
            ciselnik.aktivita = aktivita;
        }

        if (ciselnik.ixs_rci == null || ciselnik.ixs_rci.IsNullOrEmpty)
        {
            ciselnik.ixs_rci = GenerateIxx("ekorrci");
        }

        // builder InsertUpdate
        GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
        builder.AddKey("ixs_rci", ciselnik.ixs_rci);
        builder.Add("nazev", ciselnik.nazev);
        builder.Add("ico", EkoParams.Ico);
        builder.Add("typ_rci", ciselnik.typ_rci);
        builder.Add("s_akt_rzv", ciselnik.s_akt_rzv ?? new GInt16(0));
        if (ciselnik.dat_akt_rzv != null)
        {
            builder.Add("dat_akt_rzv", ciselnik.dat_akt_rzv);
        }
        if (ciselnik.dat_synch_sc != null)
        {
            builder.Add("dat_synch_sc", ciselnik.dat_synch_sc);
        }
        builder.Add("typ_synch", ciselnik.typ_synch);
        builder.Add("delka", ciselnik.delka);
        builder.Add("zarovnani", ciselnik.zarovnani);
        builder.AddDZ(ciselnik.aktivita ?? new GInt16(100));
        builder.RunInsertOrUpdate(Database, "vas.ekosrci", true);
    }

    //==================================================================================================
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GServiceListResponse<GEkosrciDto> IGISLRozvrhovyCiselnik.List(GServiceListRequest<FilterRozvrhovyCiselnikEnum> rq)
    {
        return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GServiceListResponse<GEkosrciDto> List(GServiceListRequest<FilterRozvrhovyCiselnikEnum> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            return Trans_List(rq);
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GServiceSaveResponse<GEkosrciDto> IGISLRozvrhovyCiselnik.Create(GServiceSaveRequest<GEkosrciDto> rq)
    {
        return Create(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GServiceSaveResponse<GEkosrciDto> Create(GServiceSaveRequest<GEkosrciDto> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            GServiceSaveResponse<GEkosrciDto> response = Trans_Commit_Create(rq);
            if (newTransaction)
            {
                Commit();
            }
            return response;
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GServiceSaveResponse<GEkosrciDto> IGISLRozvrhovyCiselnik.Delete(GServiceSaveRequest<GEkosrciDto> rq)
    {
        return Delete(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GServiceSaveResponse<GEkosrciDto> Delete(GServiceSaveRequest<GEkosrciDto> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            GServiceSaveResponse<GEkosrciDto> response = Trans_Commit_Delete(rq);
            if (newTransaction)
            {
                Commit();
            }
            return response;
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
}
