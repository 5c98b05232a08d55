using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Description;

using Telvovio;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server {
  public partial class GPapCommon : GPapServer, ELDENIAServerGenerator482, IGPapCommon, IGAppLogic, IGObject {
    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 GetIxsPriEsuVyhodnocen(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetIxsPriEsuVyhodnocen(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetIxsPriEsuVyhodnocen

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.RunKrkNasalg(GString a_tab, GString a_hod) {
      return RunKrkNasalg(a_tab, a_hod, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString RunKrkNasalg(GString a_tab, GString a_hod, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_RunKrkNasalg(a_tab, a_hod);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // RunKrkNasalg

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt32 IGPapCommon.VratEsuOvceVyu(GString a_hodnota) {
      return VratEsuOvceVyu(a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratEsuOvceVyu(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_VratEsuOvceVyu(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // VratEsuOvceVyu

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GDate IGPapCommon.VratIxsPriDatPri(GString a_hodnota) {
      return VratIxsPriDatPri(a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDate VratIxsPriDatPri(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_VratIxsPriDatPri(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // VratIxsPriDatPri

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GDate IGPapCommon.VratIxsPriDatPriDprij(GString a_hodnota) {
      return VratIxsPriDatPriDprij(a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDate VratIxsPriDatPriDprij(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_VratIxsPriDatPriDprij(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // VratIxsPriDatPriDprij

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.UpdProPravaEle(GString a_pid) {
      return UpdProPravaEle(a_pid, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdProPravaEle(GString a_pid, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        GInt16 result = Trans_Commit_UpdProPravaEle(a_pid);
        if (newTransaction) {
          this.Commit();
        }
        return result;
      }
      catch (GException) {
        if (newTransaction) {
          this.Rollback();
        }
        throw;
      }
      catch (System.Exception exc) {
        if (newTransaction) {
          this.Rollback();
        }
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // UpdProPravaEle

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.OpravDatPri(GString a_hodnota, GInt16 a_priznak) {
      return OpravDatPri(a_hodnota, a_priznak, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 OpravDatPri(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        GInt16 result = Trans_Commit_OpravDatPri(a_hodnota, a_priznak);
        if (newTransaction) {
          this.Commit();
        }
        return result;
      }
      catch (GException) {
        if (newTransaction) {
          this.Rollback();
        }
        throw;
      }
      catch (System.Exception exc) {
        if (newTransaction) {
          this.Rollback();
        }
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // OpravDatPri

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.AboutIxCentrAdr(GString a_ixs, GInt16 a_priznak) {
      return AboutIxCentrAdr(a_ixs, a_priznak, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString AboutIxCentrAdr(GString a_ixs, GInt16 a_priznak, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_AboutIxCentrAdr(a_ixs, a_priznak);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // AboutIxCentrAdr

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GXxxspolDto LoadPol(GString ixs, GInt32 por_cis, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_LoadPol(ixs, por_cis);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // LoadPol

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 UlozPol(GXxxspolDto row, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        GInt32 result = Trans_Commit_UlozPol(row);
        if (newTransaction) {
          this.Commit();
        }
        return result;
      }
      catch (GException) {
        if (newTransaction) {
          this.Rollback();
        }
        throw;
      }
      catch (System.Exception exc) {
        if (newTransaction) {
          this.Rollback();
        }
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // UlozPol

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GSmlspidDto NactiSmlPid(GString ixp, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_NactiSmlPid(ixp);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // NactiSmlPid

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetIxpSmlPri(GString ixp) {
      return GetIxpSmlPri(ixp, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetIxpSmlPri(GString ixp, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetIxpSmlPri(ixp);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetIxpSmlPri

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetGlobEsuJmeno(GString a_ixs_esu) {
      return GetGlobEsuJmeno(a_ixs_esu, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetGlobEsuJmeno(GString a_ixs_esu, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetGlobEsuJmeno(a_ixs_esu);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetGlobEsuJmeno

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.VratKtgTypZSsl(GString a_hodnota) {
      return VratKtgTypZSsl(a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 VratKtgTypZSsl(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_VratKtgTypZSsl(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // VratKtgTypZSsl

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.ZjistiEpk(GString a_ixs_pri, GString a_ixp, GString a_hodnota) {
      return ZjistiEpk(a_ixs_pri, a_ixp, a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 ZjistiEpk(GString a_ixs_pri, GString a_ixp, GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_ZjistiEpk(a_ixs_pri, a_ixp, a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // ZjistiEpk

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.ObsluzPrizGenSml(GString a_pid, GInt16 a_por_cis_nab, GInt16 a_priznak) {
      return ObsluzPrizGenSml(a_pid, a_por_cis_nab, a_priznak, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 ObsluzPrizGenSml(GString a_pid, GInt16 a_por_cis_nab, GInt16 a_priznak, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        GInt16 result = Trans_Commit_ObsluzPrizGenSml(a_pid, a_por_cis_nab, a_priznak);
        if (newTransaction) {
          this.Commit();
        }
        return result;
      }
      catch (GException) {
        if (newTransaction) {
          this.Rollback();
        }
        throw;
      }
      catch (System.Exception exc) {
        if (newTransaction) {
          this.Rollback();
        }
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // ObsluzPrizGenSml

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratAc(GString a_ixs_pri) {
      return VratAc(a_ixs_pri, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratAc(GString a_ixs_pri, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_VratAc(a_ixs_pri);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // VratAc

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratIxsTypZSsl(GString a_hodnota) {
      return VratIxsTypZSsl(a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsTypZSsl(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_VratIxsTypZSsl(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // VratIxsTypZSsl

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.InitaplSel01503(GString a_pid, GInt16 a_priznak) {
      return InitaplSel01503(a_pid, a_priznak, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString InitaplSel01503(GString a_pid, GInt16 a_priznak, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_InitaplSel01503(a_pid, a_priznak);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // InitaplSel01503

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetIxsOrj(GString a_hodnota) {
      return GetIxsOrj(a_hodnota, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetIxsOrj(GString a_hodnota, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetIxsOrj(a_hodnota);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetIxsOrj

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt32 IGPapCommon.SpgWflElpPrist(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr) {
      return SpgWflElpPrist(a_ixp, ref a_typ_prist, ref a_typ_prist_txt, ref a_typ_prist_zkr, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 SpgWflElpPrist(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_SpgWflElpPrist(a_ixp, ref a_typ_prist, ref a_typ_prist_txt, ref a_typ_prist_zkr);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // SpgWflElpPrist

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt32 IGPapCommon.GetWflOpravneni(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr) {
      return GetWflOpravneni(a_ixp, ref a_typ_prist, ref a_typ_prist_txt, ref a_typ_prist_zkr, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 GetWflOpravneni(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetWflOpravneni(a_ixp, ref a_typ_prist, ref a_typ_prist_txt, ref a_typ_prist_zkr);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetWflOpravneni

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt32 IGPapCommon.GetWflOpravneni(GString a_ixp) {
      return GetWflOpravneni(a_ixp, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 GetWflOpravneni(GString a_ixp, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetWflOpravneni(a_ixp);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetWflOpravneni

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetEsuInfo(GString a_hodnota, GInt16 a_priznak) {
      return GetEsuInfo(a_hodnota, a_priznak, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetEsuInfo(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetEsuInfo(a_hodnota, a_priznak);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetEsuInfo

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetVlastnikWflNaz(GString a_pid) {
      return GetVlastnikWflNaz(a_pid, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetVlastnikWflNaz(GString a_pid, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetVlastnikWflNaz(a_pid);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetVlastnikWflNaz

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetVlastnikWflParam(GString a_pid) {
      return GetVlastnikWflParam(a_pid, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetVlastnikWflParam(GString a_pid, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetVlastnikWflParam(a_pid);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetVlastnikWflParam

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.GetKlSlova(GString a_pids) {
      return GetKlSlova(a_pids, newTransaction: true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetKlSlova(GString a_pids, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_GetKlSlova(a_pids);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // GetKlSlova

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GSmlsiabDto NactiSmlsiab(GString a_IxpExt, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_NactiSmlsiab(a_IxpExt);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // NactiSmlsiab

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GSmldsblDto NactiSmldsbl(GString a_IxsSte, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        return Trans_NactiSmldsbl(a_IxsSte);
      }
      catch (GException) {
        throw;
      }
      catch (System.Exception exc) {
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // NactiSmldsbl

    [System.Diagnostics.DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UlozSmldsbl(GSmldsblDto l_dsbl, string rezim, bool newTransaction = false) {
      try {
        if (newTransaction) {
          this.ReinitServerContext(); // Creates new context.
        }
        GInt16 result = Trans_Commit_UlozSmldsbl(l_dsbl, rezim);
        if (newTransaction) {
          this.Commit();
        }
        return result;
      }
      catch (GException) {
        if (newTransaction) {
          this.Rollback();
        }
        throw;
      }
      catch (System.Exception exc) {
        if (newTransaction) {
          this.Rollback();
        }
        throw GetUnexpectedException(exc);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
    } // UlozSmldsbl
  }
}
