using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Server
{
  public partial class GPapCommon : GPapServer, ELDENIAServerGenerator482, IGPapCommon, IGAppLogic, IGObject
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 ObsluzPrizView(GString a_pid, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_Commit_ObsluzPrizView(a_pid, a_priznak);

        if (newTransaction) Commit();
        return result;
      }
      catch (GException) { if (newTransaction) Rollback(); throw; }
      catch (Exception e) { if (newTransaction) Rollback(); throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratIxsKrkRidici(GString a_hodnota)
    {
      return VratIxsKrkRidici(a_hodnota, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsKrkRidici(GString a_hodnota, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratIxsKrkRidici(a_hodnota);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratIxsKrkRidici2(GString a_hodnota)
    {
      return VratIxsKrkRidici2(a_hodnota, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsKrkRidici2(GString a_hodnota, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratIxsKrkRidici2(a_hodnota);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratInspidOtherKtgTxt(GInt16 a_ktg_typ, GInt16 a_priznak)
    {
      return VratInspidOtherKtgTxt(a_ktg_typ, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratInspidOtherKtgTxt(GInt16 a_ktg_typ, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratInspidOtherKtgTxt(a_ktg_typ, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratInspidOtherKtg(GString a_ixp, GInt16 a_priznak)
    {
      return VratInspidOtherKtg(a_ixp, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratInspidOtherKtg(GString a_ixp, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratInspidOtherKtg(a_ixp, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratIxsPriElvzOdu(GString a_hodnota)
    {
      return VratIxsPriElvzOdu(a_hodnota, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsPriElvzOdu(GString a_hodnota, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratIxsPriElvzOdu(a_hodnota);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GDate IGPapCommon.VratIxsPriTrmPln(GString a_hodnota, GInt16 a_priznak)
    {
      return VratIxsPriTrmPln(a_hodnota, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDate VratIxsPriTrmPln(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GDate result = Trans_VratIxsPriTrmPln(a_hodnota, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.VratIxsPriRok(GString a_hodnota, GString a_hodnota2)
    {
      return VratIxsPriRok(a_hodnota, a_hodnota2, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 VratIxsPriRok(GString a_hodnota, GString a_hodnota2, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_VratIxsPriRok(a_hodnota, a_hodnota2);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 VratXxxKtgTyp(GString a_ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_VratXxxKtgTyp(a_ixp);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.GinLSer(GString a_hodnota, GInt16 a_priznak)
    {
      return GinLSer(a_hodnota, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 GinLSer(GString a_hodnota, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_GinLSer(a_hodnota, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratIxsSu(GString a_pid)
    {
      return VratIxsSu(a_pid, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsSu(GString a_pid, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratIxsSu(a_pid);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratEsuBuskValid(GString a_hodnota, GString a_hodnota2, GString a_hodnota3)
    {
      return VratEsuBuskValid(a_hodnota, a_hodnota2, a_hodnota3, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuBuskValid(GString a_hodnota, GString a_hodnota2, GString a_hodnota3, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratEsuBuskValid(a_hodnota, a_hodnota2, a_hodnota3);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratEsuSk(GString a_hodnota)
    {
      return VratEsuSk(a_hodnota, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuSk(GString a_hodnota, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratEsuSk(a_hodnota);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratEsuSk2(GString a_hodnota, GString a_hodnota2)
    {
      return VratEsuSk2(a_hodnota, a_hodnota2, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuSk2(GString a_hodnota, GString a_hodnota2, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratEsuSk2(a_hodnota, a_hodnota2);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.UpdApza(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak)
    {
      return UpdApza(a_ixs, a_cislo, a_por_cis_nab, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdApza(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_Commit_UpdApza(a_ixs, a_cislo, a_por_cis_nab, a_priznak);

        if (newTransaction) Commit();
        return result;
      }
      catch (GException) { if (newTransaction) Rollback(); throw; }
      catch (Exception e) { if (newTransaction) Rollback(); throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.UpdVkprG(GString a_ixs, GString a_cislo, GString a_mj, GDecimal a_pmj_sk, GString a_pop)
    {
      return UpdVkprG(a_ixs, a_cislo, a_mj, a_pmj_sk, a_pop, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdVkprG(GString a_ixs, GString a_cislo, GString a_mj, GDecimal a_pmj_sk, GString a_pop, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_Commit_UpdVkprG(a_ixs, a_cislo, a_mj, a_pmj_sk, a_pop);

        if (newTransaction) Commit();
        return result;
      }
      catch (GException) { if (newTransaction) Rollback(); throw; }
      catch (Exception e) { if (newTransaction) Rollback(); throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.UpdApzaG(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GDecimal a_c_poz, GDecimal a_c_vyd, GDecimal a_c_predp, GDecimal a_c_real, GDecimal a_c_dmi, GDecimal a_c_bvy_eu, GDecimal a_c_vyp, GString a_popis_pza)
    {
      return UpdApzaG(a_ixs, a_cislo, a_por_cis_nab, a_c_poz, a_c_vyd, a_c_predp, a_c_real, a_c_dmi, a_c_bvy_eu, a_c_vyp, a_popis_pza, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdApzaG(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GDecimal a_c_poz, GDecimal a_c_vyd, GDecimal a_c_predp, GDecimal a_c_real, GDecimal a_c_dmi, GDecimal a_c_bvy_eu, GDecimal a_c_vyp, GString a_popis_pza, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_Commit_UpdApzaG(a_ixs, a_cislo, a_por_cis_nab, a_c_poz, a_c_vyd, a_c_predp, a_c_real, a_c_dmi, a_c_bvy_eu, a_c_vyp, a_popis_pza);

        if (newTransaction) Commit();
        return result;
      }
      catch (GException) { if (newTransaction) Rollback(); throw; }
      catch (Exception e) { if (newTransaction) Rollback(); throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak)
    {
      return VratApza(a_ixs_pri, a_cislo, a_por_cis_nab, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratApza(a_ixs_pri, a_cislo, a_por_cis_nab, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratIxsPriVyzvy2(GString a_hodnota)
    {
      return VratIxsPriVyzvy2(a_hodnota, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratIxsPriVyzvy2(GString a_hodnota, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratIxsPriVyzvy2(a_hodnota);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratVoks(GString a_ixs_pri, GInt32 a_cislo, GString a_ixp, GInt16 a_priznak)
    {
      return VratVoks(a_ixs_pri, a_cislo, a_ixp, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratVoks(GString a_ixs_pri, GInt32 a_cislo, GString a_ixp, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratVoks(a_ixs_pri, a_cislo, a_ixp, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.UpdVoksG(GString a_ixs, GInt32 a_cislo, GString a_ixp, GString a_ixs_oko, GInt16 a_id_tks, GInt16 a_id_uks, GString a_popis_oks)
    {
      return UpdVoksG(a_ixs, a_cislo, a_ixp, a_ixs_oko, a_id_tks, a_id_uks, a_popis_oks, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdVoksG(GString a_ixs, GInt32 a_cislo, GString a_ixp, GString a_ixs_oko, GInt16 a_id_tks, GInt16 a_id_uks, GString a_popis_oks, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_Commit_UpdVoksG(a_ixs, a_cislo, a_ixp, a_ixs_oko, a_id_tks, a_id_uks, a_popis_oks);

        if (newTransaction) Commit();
        return result;
      }
      catch (GException) { if (newTransaction) Rollback(); throw; }
      catch (Exception e) { if (newTransaction) Rollback(); throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratEsuBu(GString a_hodnota)
    {
      return VratEsuBu(a_hodnota, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuBu(GString a_hodnota, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratEsuBu(a_hodnota);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.UpdChybaCisPor(GString a_ixs_pri, GInt16 a_por_cis_nab)
    {
      return UpdChybaCisPor(a_ixs_pri, a_por_cis_nab, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdChybaCisPor(GString a_ixs_pri, GInt16 a_por_cis_nab, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 result = Trans_Commit_UpdChybaCisPor(a_ixs_pri, a_por_cis_nab);

        if (newTransaction) Commit();
        return result;
      }
      catch (GException) { if (newTransaction) Rollback(); throw; }
      catch (Exception e) { if (newTransaction) Rollback(); throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal VratArok(GString a_ixs_pri, GInt16 a_rok, string a_pripona, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GDecimal result = Trans_VratArok(a_ixs_pri, a_rok, a_pripona);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal VratArokXxx(GString a_ixs_pri, GInt16 a_rok, string a_agenda, string a_pripona, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GDecimal result = Trans_VratArokXxx(a_ixs_pri, a_rok, a_agenda, a_pripona);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGPapCommon.VratSmlAllAbout(GString a_pid, GInt16 a_priznak)
    {
      return VratSmlAllAbout(a_pid, a_priznak, true); // use overloaded method
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratSmlAllAbout(GString a_pid, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GString result = Trans_VratSmlAllAbout(a_pid, a_priznak);

        return result;
      }
      catch (GException) { throw; }
      catch (Exception e) { throw GetUnexpectedException(e); }
      finally { if (newTransaction) CondDbDisconnect(); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GInt16 IGPapCommon.VratIxsPriLim(GString a_hodnota)
    {
      return VratIxsPriLim(a_hodnota, true); // use overloaded method
    }
  }
}
