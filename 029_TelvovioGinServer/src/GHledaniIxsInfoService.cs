using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Služba slouží pro získání dat
  /// </summary>
  public class GHledaniIxsInfoService : GAppLogicService<GHledaniIxsInfoDto, GHledaniIxsInfoFilter>,
    IGHledaniIxsInfo, ELDENIAServerGenerator482
  {
    public GServiceReadResponse<GHledaniIxsInfoDto> Trans_FindIxs(GServiceReadRequest<GHledaniIxsInfoDto> rq)
    {
      ZjistiTypIxs(rq.Data);

      return rq.Data;
    }

    private void ZjistiTypIxs(GHledaniIxsInfoDto hledaniDto)
    {
      if (hledaniDto == null || hledaniDto.ixs == null || hledaniDto.ixs.IsNullOrWhiteSpace)
      {
        throw new GException(32125001, 32125001);
      }

      hledaniDto.ixs = hledaniDto.ixs.Value.ToUpper();

      IGApplicationInfo appInfo = this.ServerContext.GetApplicationInfo();
      
      hledaniDto.AktualniFaze = appInfo.Faze;
      
      if (IsWflPisemnost(hledaniDto))
      {
        return;
      }

      if (IsWflZasilka(hledaniDto))
      {
        return;
      }

      IsIxsValid(hledaniDto);
    }

    /// <summary>
    /// Zjišťuje IXS v tabulce WFLSIXP
    /// </summary>
    private bool IsWflPisemnost(GHledaniIxsInfoDto hledaniDto)
    {
      if (GValidation.ValidatePid((string)hledaniDto.ixs) && ProhledejWflsixp(hledaniDto))
      {
        hledaniDto.typIxs = GHledaniTypIxs.WflPisemnost;
        hledaniDto.typIxsZjisten = true;
        return true;
      }

      return false;
    }

    private bool IsWflZasilka(GHledaniIxsInfoDto hledaniDto)
    {
      GString ixsZasilkyProHledani = hledaniDto.ixs;
      bool zjistenaZasilka = false;

      if (ixsZasilkyProHledani.Value.Length > (12 + 4))
      {
        GString zaicatekPisemnosti = new GString(ixsZasilkyProHledani.Value.Substring(0, 12));
        if (GValidation.ValidatePid((string)zaicatekPisemnosti))
        {
          GString cisloSpisovy = new GString(ixsZasilkyProHledani.Value.Substring(12, 4));
          if (cisloSpisovy != null && int.TryParse(ixsZasilkyProHledani.Value.Substring(16,
            ixsZasilkyProHledani.Value.Length - (12 + 4)), out int cisloZasilky))
          {
            zjistenaZasilka = ProhledejWfldprjDleSxs(ref hledaniDto, zaicatekPisemnosti, cisloSpisovy, cisloZasilky);
          }
        }
      }

      if (!zjistenaZasilka)
      {
        zjistenaZasilka = ProhledejWfldprjDleDorucenky(ref hledaniDto, ixsZasilkyProHledani);
      }

      if (zjistenaZasilka)
      {
        hledaniDto.typIxs = GHledaniTypIxs.WflZasilka;
        hledaniDto.typIxsZjisten = true;
        return true;
      }

      return false;
    }

    private bool IsIxsValid(GHledaniIxsInfoDto hledaniDto)
    {
      if (GValidation.ValidateIxs((string)hledaniDto.ixs))
      {
        hledaniDto.typIxs = GHledaniTypIxs.ValidniIxs;
        hledaniDto.typIxsZjisten = true;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Najde IXS z hledaného řetězce v databázi, převezme typ agendy a fázi
    /// </summary>
    /// <param name="hledaniDto">Textový řetězec, který se hledá </param>
    private bool ProhledejWflsixp(GHledaniIxsInfoDto hledaniDto)
    {
      GString ixpOut = new GString(12);
      GInt16 typAgOut = new GInt16();
      GInt16 ssl = new GInt16();

      var res = this.Database.SQL.SelectImmediate(
        "SELECT ixp,(SELECT wflspid.typ_ag FROM vas.wflspid  WHERE wflspid.ixp = wflsixp.ixp) AS typ_ag, " +
        "(SELECT wflspid.s_ssl FROM vas.wflspid  WHERE wflspid.ixp = wflsixp.ixp) AS s_ssl " +
        " FROM vas.wflsixp  WHERE  ixp = ?", new IGDbType[] { hledaniDto.ixs }, new IGDbType[]
        {
          ixpOut , typAgOut, ssl
      });

      if (typAgOut != null && !typAgOut.IsNull)
      {
        hledaniDto.typ_ag = typAgOut;
        hledaniDto.s_ssl = ssl;
        ZjistiKonecnouFazy(hledaniDto);
      }

      return res;
    }


    private bool ZjistiKonecnouFazy(GHledaniIxsInfoDto hledaniDto)
    {
      GInt16 typAg = hledaniDto.typ_ag;
      GString zjistenaFaze = new GString(8);
      GString zjistenySubmodel = new GString(3);

      var res = this.Database.SQL.SelectImmediate(
        "SELECT faze, submodel  FROM vas.gincfaz  WHERE ( typ_ag = ? ) AND ( faze LIKE 'GWA%')", new IGDbType[] { typAg },
        new IGDbType[]
        {
          zjistenaFaze, zjistenySubmodel
      });
      hledaniDto.ZjistenaFaze = zjistenaFaze;
      hledaniDto.ZjistenySubmodel = zjistenySubmodel;
      return res;
    }


    private bool ProhledejWfldprjDleDorucenky(ref GHledaniIxsInfoDto hledaniDto, GString idDorcenky)
    {
      GString ixp = new GString();
      GString lic = new GString();
      GInt32 porCislo = new GInt32();

      var res = this.Database.SQL.SelectImmediate(
        "SELECT ixp, lic, por_cislo FROM vas.wfldprj  WHERE id_dorucenky = ?"
        , new IGDbType[] { idDorcenky },
        new IGDbType[]
        {
          ixp, lic, porCislo
      });

      if (res && !ixp.IsNullOrWhiteSpace && !lic.IsNullOrWhiteSpace && !porCislo.IsNull)
      {
        hledaniDto.ixs = ixp + lic + porCislo.ToString();
      }

      return res;
    }

    private bool ProhledejWfldprjDleSxs(ref GHledaniIxsInfoDto hledaniDto, GString ixp, GString lic,
      GInt32 porCislo)
    {
      GString ixpOut = new GString();
      GString licOut = new GString();
      GInt32 porCisloOut = new GInt32();
      
      var res = this.Database.SQL.SelectImmediate(
        "SELECT ixp, lic, por_cislo FROM vas.wfldprj  WHERE ixp = ? AND lic = ? AND por_cislo = ?"
        , new IGDbType[]
        {
          ixp, lic, new GString(porCislo.ToString())
        }, new IGDbType[]
        {
          ixpOut, licOut, porCisloOut
        });

      if (res && !ixpOut.IsNullOrWhiteSpace && !licOut.IsNullOrWhiteSpace && !porCisloOut.IsNull)
      {
        hledaniDto.ixs = ixpOut + licOut + porCisloOut.ToString();
      }

      return res;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
    GServiceReadResponse<GHledaniIxsInfoDto> IGHledaniIxsInfo.FindIxs(GServiceReadRequest<GHledaniIxsInfoDto> rq)
    {
      return this.FindIxs(rq, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
    public GServiceReadResponse<GHledaniIxsInfoDto> FindIxs(
      GServiceReadRequest<GHledaniIxsInfoDto> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        return this.Trans_FindIxs(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }
  }
}
