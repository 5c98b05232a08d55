using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer; 

namespace Telvovio.Wfl.Server
{
  public partial class GKontrolaMetadat
  {
    private GKontrolaMetadatDbParamsDto m_kontrolaMetadatDbParams;


    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900030, 23920002, typeof(GException))]
    GSpitkonDataSet.SeznamDataTable IGKontrolaMetadat.KontrolaATvorbaSeznamuNevyhovujicich(GInt16 _rezim, GInt16 _mod, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, params GFilter<FilSpitkon>[] filters)
    {
      return KontrolaATvorbaSeznamuNevyhovujicich(_rezim, _mod, _kontrolaMetadatDbParamsDto, filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900030, 23920002, typeof(GException))]
    public GSpitkonDataSet.SeznamDataTable KontrolaATvorbaSeznamuNevyhovujicich(GInt16 _rezim, GInt16 _mod, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, GFilter<FilSpitkon>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        GSpitkonDataSet.SeznamDataTable result = Trans_Commit_KontrolaATvorbaSeznamuNevyhovujicich(_rezim, _mod, _kontrolaMetadatDbParamsDto, filters);
        if (newTransaction) { Commit(); }

        return result;
      }
      catch (GException) { if (newTransaction) { Rollback(); } throw; }
      catch (Exception ex) { if (newTransaction) { Rollback(); } throw new GException(23900030, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900587, 23920002, typeof(GException))]
    public bool KontrolaMetadatPredUzavrenim(GString _ixsEntity, out string _hlaska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        bool result = Trans_Commit_KontrolaMetadatPredUzavrenim(_ixsEntity, out _hlaska);
        if (newTransaction) { Commit(); }

        return result;
      }
      catch (GException) { if (newTransaction) { Rollback(); } throw; }
      catch (Exception ex) { if (newTransaction) { Rollback(); } throw new GException(23900587, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900588, 23920002, typeof(GException))]
    public GSpitkonDataSet.SeznamDataTable GetNevalidniMetadataPoKontrole(GString _ixsEntity, TypWflObjektu _typWflObjektu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        return Trans_GetNevalidniMetadataPoKontrole(_ixsEntity, _typWflObjektu);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw new GException(23900588, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900810, 23920002, typeof(GException))]
    List<GResultInfo> IGKontrolaMetadat.KontrolaMetadatHromadna(GKontrolaMetadatReguestDto _rq)
    {
      return KontrolaMetadatHromadna(_rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900810, 23920002, typeof(GException))]
    public List<GResultInfo> KontrolaMetadatHromadna(GKontrolaMetadatReguestDto _rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }

        List<GResultInfo> result = Trans_Commit_KontrolaMetadatHromadna(_rq);

        if (newTransaction) { Commit(); }

        return result;
      }
      catch (GException) { if (newTransaction) { Rollback(); } throw; }
      catch (Exception ex) { if (newTransaction) { Rollback(); } throw new GException(23900810, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900032, 23920002, typeof(GException))]
    bool IGKontrolaMetadat.KontrolaMetadat(GString ixp, bool _jeVeSpisovne, TypWflObjektu _typWflObjektu, GInt16 _vymazat, GInt16 _rezimSPZ, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, out string _hlaska)
    {
      return KontrolaMetadat(ixp, _jeVeSpisovne, _typWflObjektu, _vymazat, _rezimSPZ, _kontrolaMetadatDbParamsDto, out _hlaska, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900032, 23920002, typeof(GException))]
    public bool KontrolaMetadat(GString ixp, bool _jeVeSpisovne, TypWflObjektu _typWflObjektu, GInt16 _vymazat, GInt16 _rezimSPZ, GKontrolaMetadatDbParamsDto _kontrolaMetadatDbParamsDto, out string _hlaska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        bool _result = Trans_Commit_KontrolaMetadat(ixp, _jeVeSpisovne, _typWflObjektu, _vymazat, _rezimSPZ, _kontrolaMetadatDbParamsDto, out _hlaska);
        if (newTransaction) { Commit(); }

        return _result;
      }
      catch (GException) { if (newTransaction) { Rollback(); } throw; }
      catch (Exception ex) { if (newTransaction) { Rollback(); } throw new GException(23900032, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900036, 23920002, typeof(GException))]
    GSpitkonDataSet.SeznamDataTable IGKontrolaMetadat.GetSpitkonDataBaliku(GString ixsBaliku)
    {
      return GetSpitkonDataBaliku(ixsBaliku, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900036, 23920002, typeof(GException))]
    public GSpitkonDataSet.SeznamDataTable GetSpitkonDataBaliku(GString ixsBaliku, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        return Trans_GetSpitkonDataBaliku(ixsBaliku);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw new GException(23900036, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900053, 23920002, typeof(GException))]
    GSpitkonDataSet.SeznamDataTable IGKontrolaMetadat.GetSpitkonData(TypWflObjektu _typWflObjektu)
    {
      return GetSpitkonData(_typWflObjektu, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900053, 23920002, typeof(GException))]
    public GSpitkonDataSet.SeznamDataTable GetSpitkonData(TypWflObjektu _typWflObjektu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        return Trans_GetSpitkonData(_typWflObjektu);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw new GException(23900053, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900656, 23920002, typeof(GException))]
    void IGKontrolaMetadat.DeleteSpitkon()
    {
      DeleteSpitkon(true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900656, 23920002, typeof(GException))]
    public void DeleteSpitkon(bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        Trans_Commit_DeleteSpitkon();
        if (newTransaction) { Commit(); }
      }
      catch (GException) { if (newTransaction) { Rollback(); } throw; }
      catch (Exception ex) { if (newTransaction) { Rollback(); } throw new GException(23900656, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900042, 23920002, typeof(GException))]
    GSpitkonDataSet.SeznamDataTable IGKontrolaMetadat.GetSpitkonData(GString ixs, TypWflObjektu _typWflObjektu, TypInfoIkony _typInfoIkony)
    {
      return GetSpitkonData(ixs, _typWflObjektu, _typInfoIkony, true);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900042, 23920002, typeof(GException))]
    public GSpitkonDataSet.SeznamDataTable GetSpitkonData(GString ixs, TypWflObjektu _typWflObjektu, TypInfoIkony _typInfoIkony, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        return Trans_GetSpitkonData(ixs, _typWflObjektu, _typInfoIkony);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw new GException(23900042, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900067, 23920002, typeof(GException))]
    GElSouboryDokSpisDataSet.SeznamDataTable IGKontrolaMetadat.SeznamElSouboruSPodpisemBezHistorieOvereni(GString _ixsSpisovny, GString ixp, GDateTime datZmenaOd, GDateTime datZmenaDo)
    {
      return SeznamElSouboruSPodpisemBezHistorieOvereni(_ixsSpisovny, ixp, datZmenaOd, datZmenaDo, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900067, 23920002, typeof(GException))]
    public GElSouboryDokSpisDataSet.SeznamDataTable SeznamElSouboruSPodpisemBezHistorieOvereni(GString _ixsSpisovny, GString ixp, GDateTime datZmenaOd, GDateTime datZmenaDo, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        return Trans_SeznamElSouboruSPodpisemBezHistorieOvereni(_ixsSpisovny, ixp, datZmenaOd, datZmenaDo);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw new GException(23900067, 23920002, ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GWflcerrDataSet.SeznamRow IGKontrolaMetadat.GetInfoOChybeMetadat(GInt32 _cisloChyby)
    {
      return GetInfoOChybeMetadat(_cisloChyby, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GWflcerrDataSet.SeznamRow GetInfoOChybeMetadat(GInt32 _cisloChyby, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) { ReinitServerContext(); }
        return Trans_GetInfoOChybeMetadat(_cisloChyby);
      }
      catch (GException) { throw; }
      catch (Exception ex) { throw GetUnexpectedException(ex); }
      finally { if (newTransaction) { CondDbDisconnect(); } }
    }
  
  }
}
