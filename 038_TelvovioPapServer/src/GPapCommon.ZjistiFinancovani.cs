using System;

using Telvovio.General;

/// common generated server methods
namespace Telvovio.Pap.Server
{
  public partial class GPapCommon
  {
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString ZjistiAcVerZak(GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiAcVerZak(a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 ZjistiVzrad(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiVzrad();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 ZjistiVzradu(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiVzradu();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 ZjistiVzc(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiVzc();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 ZjistiVzcu(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiVzcu();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString ZjistiRadTxt(GString a_ixp_den, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiRadTxt(a_ixp_den);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal ZjistiCSch(GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiCSch(a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal ZjistiC(GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiC(a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal ZjistiCPol(GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiCPol(a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal ZjistiSmlC(GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiSmlC(a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal ZjistiSmlCPol(GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiSmlCPol(a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 ZjistiSmlCPolRadku(GString a_ixs_pri, GInt32 a_por_cis, ref GDecimal c_pol, ref GDecimal c_smlPol, ref GDecimal c_smlPolSuma, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ZjistiSmlCPolRadku(a_ixs_pri, a_por_cis, ref c_pol, ref c_smlPol, ref c_smlPolSuma);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 ReleaseCommitment(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GDecimal a_c, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GInt16 ret = Trans_Commit_Uvolneni(a_pid, a_schv, a_storno, a_por_cis, a_c);

        if (newTransaction)
          Commit();

        return ret;
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();

        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();

        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 UpdateStatusFlag(GString a_pid, GString a_schv, GInt16 a_priznak, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_Aaatuj(a_pid, a_schv, a_priznak);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public System.Data.DataTable NalejElvz1(GString a_pid, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_NalejElvz1(a_pid);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public System.Data.DataTable NalejElvz2(GString a_pid, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_NalejElvz2(a_pid);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratTypParam(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratTypParam();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public string VratTypKomplet(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratTypKomplet();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsPriPocZad(GString ixsPri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriPocZad(ixsPri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public void NastavFin(Interface.GPapFinancovaniConstDto fin, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        Trans_NastavFin(fin);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    Telvovio.Pap.Interface.GPapFinancovaniConstDto Telvovio.Pap.Interface.IGPapCommon.NastavFinancovaniConst(GString ixs_pri, GString agenda)
    {
      return NastavFinancovaniConst(ixs_pri, agenda, true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public Telvovio.Pap.Interface.GPapFinancovaniConstDto NastavFinancovaniConst(GString ixs_pri, GString agenda, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_NastavFinancovaniConst(ixs_pri, agenda);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    Telvovio.Pap.Interface.GRozpocetDto Telvovio.Pap.Interface.IGPapCommon.NaplnUniqueZaznam(GString prixxxspid)
    {
      return NaplnUniqueZaznam(prixxxspid, true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public Telvovio.Pap.Interface.GRozpocetDto NaplnUniqueZaznam(GString prixxxspid, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_NaplnUniqueZaznam(prixxxspid);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public Telvovio.Pap.Interface.GEvzvvzcDto NactiEvzvvzcPap(GString ixs_pri, GInt16 por_cis, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_NactiEvzvvzcPap(ixs_pri, por_cis);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public Boolean UpdateEvzvvzcPap(Telvovio.Pap.Interface.GEvzvvzcDto zaznam, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        Boolean ret = Trans_Commit_UpdateEvzvvzcPap(zaznam);

        if (newTransaction)
          Commit();

        return ret;
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();

        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();

        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public Boolean InsertEvzvvzcPap(Telvovio.Pap.Interface.GEvzvvzcDto zaznam, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        Boolean ret = Trans_Commit_InsertEvzvvzcPap(zaznam);

        if (newTransaction)
          Commit();

        return ret;
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();

        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();

        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsPriCountZuk(GString a_pid, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriCountZuk(a_pid);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString DejSpravnyPid(GString a_privz, ref GString a_LastIxsKrk, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_DejSpravnyPid(a_privz, ref a_LastIxsKrk);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsKrkSpFinal(GInt32 a_hodnota, GString a_soutez, GString a_ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsKrkSpFinal(a_hodnota, a_soutez, a_ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString RunKrkNasalg2016(GString a_hod, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_RunKrkNasalg2016(a_hod);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString DejCjPri(GString ixs_pri, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_DejCjPri(ixs_pri);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsPriSerCisDupVopa(GString ixs_pri, GInt32 por_cis_nab, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriSerCisDupVopa(ixs_pri, por_cis_nab);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsPriSerCisVopa(GString ixs_pri, GInt32 por_cis_nab, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriSerCisVopa(ixs_pri, por_cis_nab);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GDecimal VratIxsPriSerCisCVopa(GString ixs_pri, GInt32 por_cis_nab, GInt32 ser_cis, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriSerCisCVopa(ixs_pri, por_cis_nab, ser_cis);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt16 VratEsuStat(GString ixs_esu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratEsuStat(ixs_esu);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuIco(GString ixs_esu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratEsuIco(ixs_esu);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuRC(GString ixs_esu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratEsuRC(ixs_esu);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString VratEsuDic(GString ixs_esu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratEsuDic(ixs_esu);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public bool ObsluzTpSkutecnePo(GString a_ixs_pri, GDate a_datum, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_ObsluzTpSkutecnePo(a_ixs_pri, a_datum);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString DejIxsKrk(GInt16 ktg_typ, GString soutez, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_DejIxsKrk(ktg_typ, soutez);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString DejIxsTyp(GInt16 ktg_typ, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_DejIxsTyp(ktg_typ);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString DejCisReal(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_DejCisReal();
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public Telvovio.Pap.Interface.GCommonReturnDto PlnSouvDok(GString ixs_pri, GString ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        Telvovio.Pap.Interface.GCommonReturnDto ret = Trans_Commit_PlnSouvDok(ixs_pri, ixp);

        if (newTransaction)
          Commit();

        return ret;
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();

        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();

        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsPriCountKdnKat(GString ixs_pri, GString ixs_pri_nad, GInt16 por_cis_nab, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriCountKdnKat(ixs_pri, ixs_pri_nad, por_cis_nab);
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
          CondDbDisconnect();
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GInt32 VratIxsPriCountKdn(GString ixs_pri, GString ixs_pri_nad, GInt16 por_cis_nab, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_VratIxsPriCountKdn(ixs_pri, ixs_pri_nad, por_cis_nab);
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
          CondDbDisconnect();
      }
    }
  }
}
