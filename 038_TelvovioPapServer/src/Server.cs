#region Imports

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Report.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

#endregion

namespace Telvovio.Pap.Server
{
  /// <summary>
  /// sluzba modulu Posílání NEN
  /// </summary>
  public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GSeznamZpOutDto ZiskejSeznamZp(GSeznamZpInp inp, bool insert, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_ZiskejSeznamZp(inp, insert);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GZpOutDto IGPapNen.ZiskejZp(GZpInp inp)
    {
      return this.ZiskejZp(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GZpOutDto ZiskejZp(GZpInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_ZiskejZp(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public string NaplnRza(GString id_int, GString id_nen, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_NaplnRza(id_int, id_nen);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GZpOutDto ZiskejZpPar(GZpInp inp, GString ElektronickyNastrojIdentifikator, bool volanoZUDem, GString UzivatelIdentifikator, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_ZiskejZpPar(inp, ElektronickyNastrojIdentifikator, volanoZUDem, UzivatelIdentifikator);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GDruhZadRizOutDto IGPapNen.ZiskejDruhyZadavacihoRizeni(GDruhyZRInp inp)
    {
      return this.ZiskejDruhyZadavacihoRizeni(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDruhZadRizOutDto ZiskejDruhyZadavacihoRizeni(GDruhyZRInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_ZiskejDruhyZadavacihoRizeni(inp);
        return rsp;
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
        if (newTransaction) CondDbDisconnect();
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString[] DejZmenyVZ(GDateTime datum_od, GDateTime datum_do, GString ElektronickyNastrojIdentifikator, GString UzivatelIdentifikator, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_DejZmenyVZ(datum_od, datum_do, ElektronickyNastrojIdentifikator, UzivatelIdentifikator);
        return rsp;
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
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public bool DejZakazku(GString nenIdentifikator, GString ElektronickyNastrojIdentifikator, GString UzivatelIdentifikator, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_DejZakazku(nenIdentifikator, ElektronickyNastrojIdentifikator, UzivatelIdentifikator);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GMzaKomunikaceDto IGPapNen.ZiskejKomunikaciZP(GKomunikaceZpInp inp)
    {
      return this.ZiskejKomunikaciZP(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GMzaKomunikaceDto ZiskejKomunikaciZP(GKomunikaceZpInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_ZiskejKomunikaciZP(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GZpOutDto IGPapNen.StahniDokument(GStahniDokumentInp inp)
    {
      return this.StahniDokument(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GZpOutDto StahniDokument(GStahniDokumentInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_StahniDokument(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GMzaKomunikaceDto IGPapNen.StahniDokumentKom(GStahniDokumentInp inp)
    {
      return this.StahniDokumentKom(inp, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GMzaKomunikaceDto StahniDokumentKom(GStahniDokumentInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_StahniDokumentKom(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GCommonReturnDto IGPapNen.ExportSoubNEN(List<GRzaseszDto> soubory, GString ixs_zak, GString vz_cislo_inen)
    {
      return this.ExportSoubNEN(soubory, ixs_zak, vz_cislo_inen, true);
    }
    

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GCommonReturnDto ExportSoubNEN(List<GRzaseszDto> soubory, GString ixs_zak, GString vz_cislo_inen, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_ExportSoubNEN(soubory, ixs_zak, vz_cislo_inen);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GCommonReturnDto IGPapNen.ExportNEN(GRzaspriDto zaznam)
    {
      return this.ExportNEN(zaznam, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GCommonReturnDto ExportNEN(GRzaspriDto zaznam, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_ExportNEN(zaznam);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GCommonReturnDto IGPapNen.Smazat(GSmazatInp inp)
    {
      return this.Smazat(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GCommonReturnDto Smazat(GSmazatInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_Smazat(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GMzaArchivOutDto IGPapNen.Zpracovat(GZpracovatInp inp)
    {
      return this.Zpracovat(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GMzaArchivOutDto Zpracovat(GZpracovatInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_Zpracovat(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GMzaArchivOutDto IGPapNen.ZiskejDavku(GArchivInp inp)
    {
      return this.ZiskejDavku(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GMzaArchivOutDto ZiskejDavku(GArchivInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_ZiskejDavku(inp);
        return rsp;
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
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GMzaArchivOutDto ZiskejDavkuExe(GArchivInp inp, bool vymazFileDon, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_ZiskejDavkuExe(inp, vymazFileDon);
        return rsp;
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
        if (newTransaction) CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GMzaKomunikaceDto NactiKomunikaciZp(GArchivInp inp, bool vymazFileDon, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_NactiKomunikaciZp(inp, vymazFileDon);
        return rsp;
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
        if (newTransaction) CondDbDisconnect();
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GZpOutDto IGPapNen.StahniDokumentyDavky(GStahniDokumentyInp inp)
    {
      return this.StahniDokumentyDavky(inp, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GZpOutDto StahniDokumentyDavky(GStahniDokumentyInp inp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        var rsp = Trans_Commit_StahniDokumentyDavky(inp);
        if (newTransaction) Commit();
        return rsp;
      }
      catch (GException)
      {
        if (newTransaction) Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction) Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
    #region private data

    private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

    public GString Neurceno = (GString)GResources.GetResourceText(26650266);

    public GString ElNastroj = new GString("");

    public GString Uzivatel = new GString("");

    #endregion
  }

  /// <summary>
  /// konfigurace komunikacních parametru s NENem
  /// </summary>
  internal sealed class NenAppLogicExternalConfiguration: GAppLogicExternalConfiguration
  {
    public readonly string NENUrl;

    public readonly string DnsIdentity;

    public NenAppLogicExternalConfiguration(string nenUrl, string dnsIdentity)
    {
      NENUrl = nenUrl;
      DnsIdentity = dnsIdentity;
    }
  }
}
