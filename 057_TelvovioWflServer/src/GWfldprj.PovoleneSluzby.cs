using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  public partial class GWfldprj : GWflCommon, ELDENIAServerGenerator482, IGWfldprj
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900327, 23920002, typeof(GException))]
    public bool PosledniPoziceACisloStrankyPodacihoArchuFunkce(GString _ixsFun, out GInt32 _stranka, out GInt32 _poradi, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_PosledniPoziceACisloStrankyPodacihoArchuFunkce(_ixsFun, out _stranka, out _poradi);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900327, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900328, 23920002, typeof(GException))]
    public void ZapisPoziciACisloStrankyPodacihoArchuFunkce(GString _ixsFun, GInt32 _stranka, GInt32 _poradi, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_ZapisPoziciACisloStrankyPodacihoArchuFunkce(_ixsFun, _stranka, _poradi);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900328, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900326, 23920002, typeof(GException))]
    void IGWfldprj.NovaPoziceACisloStrankyPodacihoArchuFunkce(GString ixsFun, GInt32 stranka, GInt32 poradi)
    {
      NovaPoziceACisloStrankyPodacihoArchuFunkce(ixsFun, stranka, poradi, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900326, 23920002, typeof(GException))]
    public void NovaPoziceACisloStrankyPodacihoArchuFunkce(GString ixsFun, GInt32 stranka, GInt32 poradi, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_NovaPoziceACisloStrankyPodacihoArchuFunkce(ixsFun, stranka, poradi);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900326, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GString IGWfldprj.GetKombSluzebTxt(GInt16 DruhZas, GString KombSluzeb)
    {
      return GetKombSluzebTxt(DruhZas, KombSluzeb, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GString GetKombSluzebTxt(GInt16 DruhZas, GString KombSluzeb, bool newTransaction)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        GString result = Trans_Commit_GetKombSluzebTxt(DruhZas, KombSluzeb, newTransaction);
        if (newTransaction)
          base.Commit();
        return result;
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw base.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900184, 23920002, typeof(GException))]
    bool IGWfldprj.KontrolaZasilekPredHromadnouOpravou(GZasilkaEditListDto[] _data, GPolozkyZasilkyKOpraveDto _polozky, out string _hlaska)
    {
      return KontrolaZasilekPredHromadnouOpravou(_data, _polozky, out _hlaska, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900184, 23920002, typeof(GException))]
    public bool KontrolaZasilekPredHromadnouOpravou(GZasilkaEditListDto[] _data, GPolozkyZasilkyKOpraveDto _polozky, out string _hlaska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_KontrolaZasilekPredHromadnouOpravou(_data, _polozky, out _hlaska);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900184, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900185, 23920002, typeof(GException))]
    bool IGWfldprj.KontrolaZahranicnihoOdeslani(GString _ixsEsu, GInt16 _druhZas, out string _hlaska)
    {
      return KontrolaZahranicnihoOdeslani(_ixsEsu, _druhZas, out _hlaska, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900185, 23920002, typeof(GException))]
    public bool KontrolaZahranicnihoOdeslani(GString _ixsEsu, GInt16 _druhZas, out string _hlaska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_KontrolaZahranicnihoOdeslani(_ixsEsu, _druhZas, out _hlaska);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900185, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900196, 23920002, typeof(GException))]
    public bool KontrolaPovolenychDoplnkovychSluzeb(GString _kombSluzeb, GInt16 _zpusobDor, GInt16 _druhZas, out string _hlaska, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_KontrolaPovolenychDoplnkovychSluzeb(_kombSluzeb, _zpusobDor, _druhZas, out _hlaska);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900196, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900216, 23920002, typeof(GException))]
    void IGWfldprj.OznacZasilkuJakoZnovuzpracovanou(GSxs _sxs)
    {
      OznacZasilkuJakoZnovuzpracovanou(_sxs, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900216, 23920002, typeof(GException))]
    public void OznacZasilkuJakoZnovuzpracovanou(GSxs _sxs, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_OznacZasilkuJakoZnovuzpracovanou(_sxs);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900216, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900377, 23920002, typeof(GException))]
    void IGWfldprj.UpdateZasilky(GZasilkaDto _dto)
    {
      UpdateZasilky(_dto, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900377, 23920002, typeof(GException))]
    public void UpdateZasilky(GZasilkaDto _dto, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_UpdateZasilky(_dto);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900377, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900552, 23920002, typeof(GException))]
    public void VymazIxbDorucenkyZasilky(GSxs _sxs, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_VymazIxbDorucenkyZasilky(_sxs);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900552, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900575, 23920002, typeof(GException))]
    public void VymazDorucenkuZasilky(GSxs _sxs, GVerzeElDokDto _verze, WflctddEnum _duvod, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_VymazDorucenkuZasilky(_sxs, _verze, _duvod);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900575, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900168, 23920002, typeof(GException))]
    void IGWfldprj.HromadneOpravitZasilkyVSsltpro(GPolozkyZasilkyKOpraveDto _polozky)
    {
      HromadneOpravitZasilkyVSsltpro(_polozky, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900168, 23920002, typeof(GException))]
    public void HromadneOpravitZasilkyVSsltpro(GPolozkyZasilkyKOpraveDto _polozky, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_HromadneOpravitZasilkyVSsltpro(_polozky);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900168, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900170, 23920002, typeof(GException))]
    public void UpdateVahuAPoplatek(GString _ixp, GString _lic, GInt32 _por_cislo, GPolozkyZasilkyKOpraveDto _polozky, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        Trans_Commit_UpdateVahuAPoplatek(_ixp, _lic, _por_cislo, _polozky);
        if (newTransaction)
          base.Commit();
      }
      catch (GException)
      {
        if (newTransaction)
          base.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          base.Rollback();
        throw new GException(23900170, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900176, 23920002, typeof(GException))]
    public WflcpzaEnum GetPrizZahr(GInt16 _druhZas, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetPrizZahr(_druhZas);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900176, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900630, 23920002, typeof(GException))]
    GString IGWfldprj.GetIxbDorucenky(GSxs _sxs)
    {
      return GetIxbDorucenky(_sxs, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900630, 23920002, typeof(GException))]
    public GString GetIxbDorucenky(GSxs _sxs, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetIxbDorucenky(_sxs);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900630, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23100394, 23100243, typeof(GException))]
    GDateTime IGWfldprj.GetMaxDatDorucDokumentu(GString ixp)
    {
      return GetMaxDatDorucDokumentu(ixp, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23100394, 23100243, typeof(GException))]
    public GDateTime GetMaxDatDorucDokumentu(GString ixp, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetMaxDatDorucDokumentu(ixp);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23100394, 23100243, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900178, 23920002, typeof(GException))]
    public GInt16 GetStatEsu(GString _ixsEsu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetStatEsu(_ixsEsu);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900178, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900192, 23920002, typeof(GException))]
    public GString GetPovoleneSluzbyByZpusobDoruc(GInt16 _zpusobDor, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetPovoleneSluzbyByZpusobDoruc(_zpusobDor);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900192, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23100383, 23920002, typeof(GException))]
    GInt16 IGWfldprj.GetKtgZpusobDor(GInt16 _zpusobDor)
    {
      return GetKtgZpusobDor(_zpusobDor, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23100383, 23920002, typeof(GException))]
    public GInt16 GetKtgZpusobDor(GInt16 _zpusobDor, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetKtgZpusobDor(_zpusobDor);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23100383, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900195, 23920002, typeof(GException))]
    public GString GetPovoleneSluzbyByDruhZasilky(GInt16 _druhZas, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_GetPovoleneSluzbyByDruhZasilky(_druhZas);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900195, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900211, 23920031, typeof(GException))]
    public bool IsPovoleneSluzbyByZpusobDoruc(GInt16 _zpusobDor, GString _postSluzbyVycet, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_IsPovoleneSluzbyByZpusobDoruc(_zpusobDor, _postSluzbyVycet);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900211, 23920031, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900205, 23920030, typeof(GException))]
    public bool IsPovoleneSluzbyByDruhZas(GInt16 _druhZas, GString _postSluzbyVycet, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_IsPovoleneSluzbyByDruhZas(_druhZas, _postSluzbyVycet);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900205, 23920030, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900206, 23920002, typeof(GException))]
    public bool IsPovolenaSluzba(GInt16 _zpusobDor, GString _postSluzba, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_IsPovolenaSluzba(_zpusobDor, _postSluzba);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900206, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900566, 23920002, typeof(GException))]
    Dictionary<GString, Image> IGWfldprj.LoadSouborObrMSablonZasilek()
    {
      return LoadSouborObrMSablonZasilek(true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900566, 23920002, typeof(GException))]
    public Dictionary<GString, Image> LoadSouborObrMSablonZasilek(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          base.ReinitServerContext();
        return Trans_LoadSouborObrMSablonZasilek();
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new GException(23900566, 23920002, ex, Array.Empty<object>());
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    [GTransactionException(23900293, 23920002, typeof(GException))]
    void IGWfldprj.UpdateVWfldprj(GString _ixp, GString _lic, GInt32 _porCislo, GInt16 _druhZas, GString _podCislo,
      GDecimal _poplatek, GDecimal _vaha, GDecimal _cena, GString _kombSluzeb, out GString _kombSluzebTxt, out GInt16 _prizDoruc)
    {
      UpdateVWfldprj(_ixp, _lic, _porCislo, _druhZas, _podCislo, _poplatek, _vaha, _cena, _kombSluzeb, out _kombSluzebTxt, out _prizDoruc, true);
    }
  }
}
