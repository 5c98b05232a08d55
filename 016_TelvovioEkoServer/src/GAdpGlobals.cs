/*
 * Supplies the economic module's ADP settings from a per-context cache, rebuilding them when the
 * cached copy no longer matches the session. Trans_Read first looks up the cache key in
 * ServerContext and discards the entry if the year, IxsFun, UCS, UUS or NKS differ from the
 * current values. On a miss it copies the current EkoParams and reads database parameters and
 * licence certificates, turning integer settings into enums before caching the result. Read wraps
 * this in optional context setup and teardown, while Save overwrites the cached object directly.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Eko.Server
{
  public class GAdpGlobals : GAdpAppLogic, IGAdpGlobals, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Shared by Save and Trans_Read, so anything stored by Save is what Trans_Read checks and
    /// returns.
    /// </summary>
    private const string m_csCacheKey = "ADP05";

    /// <summary>
    /// Stores the given object as is; a later Trans_Read still drops it if its year or other key
    /// fields differ from the current context.
    /// </summary>
    public void Save(GAdpGlobalsDto adpParams)
    {
      ServerContext.SetObject(m_csCacheKey, adpParams);
    }

    /// <summary>
    /// The interface entry point always runs as its own transaction, reinitialising the context and
    /// disconnecting afterwards.
    /// </summary>
    GAdpGlobalsDto IGAdpGlobals.Read()
    {
      return Read(true);
    }

    /// <summary>
    /// With the default false, the read runs inside the caller's context and leaves the connection
    /// alone; with true, the finally block disconnects even when the read throws.
    /// </summary>
    public GAdpGlobalsDto Read(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return Trans_Read();
      }
      catch (GException)
      {
        // GException passes through unchanged, and any other exception is wrapped by
        // GetUnexpectedException.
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

    /// <summary>
    /// Assumes the server context is already set up, since it reads EkoParams, SessionInfo and the
    /// database directly.
    /// </summary>
    public GAdpGlobalsDto Trans_Read()
    {
      // Nacteni nastaveni ze ServerContext Cache ...
      var adpParams = ServerContext.GetObject(m_csCacheKey) as GAdpGlobalsDto;

      // Pokud adpParams neni v cache, nebo je, ale zmenil se rok nebo jiny parametr, je potreba to znovu nacist ...
      if (adpParams != null)
      {
        // Changes to ICO, Subrada, NKSVL or AktivitaKnihy alone do not invalidate the cached
        // entry.
        if (adpParams.EkoParams.Rok != EkoParams.Rok
            || adpParams.IxsFun != SessionInfo.IxsFun
            || adpParams.EkoParams.UCS != EkoParams.Ucs
            || adpParams.EkoParams.UUS != EkoParams.Uus
            || adpParams.EkoParams.NKS != EkoParams.Nks)
          adpParams = null;
      }

      // Nacteni nastaveni z databaze ...
      if (adpParams == null)
      {
        // The key fields are taken from the current EkoParams and SessionInfo, so a freshly built
        // entry passes the check above on the next call in the same context.
        adpParams = new GAdpGlobalsDto
        {
          EkoParams = new GAdpEkoParamsDto
          {
            ICO = (GString)EkoParams.Ico.Clone(),
            Rok = (GInt16)EkoParams.Rok.Clone(),
            Subrada = (GInt16)EkoParams.Subrada.Clone(),
            UCS = (GString)EkoParams.Ucs.Clone(),
            UUS = (GString)EkoParams.Uus.Clone(),
            NKS = (GString)EkoParams.Nks.Clone(),
            NKSVL = (GString)EkoParams.NksVl.Clone(),
            AktivitaKnihy = (GInt16)EkoParams.AktSubrady.Clone()
          },
          Params = new GAdpParamsDto(),
          IxsFun = SessionInfo.IxsFun
        };

        adpParams.Params.PouzivaniVariantUCT = Configuration.GetDatabaseParameter("adp_rad_uctpvar", false);
        adpParams.Params.PouzivaniVariantROZ = Configuration.GetDatabaseParameter("adp_rad_rozpvar", false);

        // The two checks differ only in their first code, and their results feed the per-type
        // downgrade below.
        adpParams.Params.JeCertifikatProUzivROZ = SharedLogic.LicencniCertifikatExists("1240", "301");
        adpParams.Params.JeCertifikatProUzivUCT = SharedLogic.LicencniCertifikatExists("1250", "301");

        var prNastaveni1 = Configuration.GetDatabaseParameter("eko_pr_uzi", 0);
        GEPovoleniUzivatelskePredkontace prUzivPrekontace;
        // Database value 2 allows, 1 forbids, and any other value, including the default 0, maps
        // to VlastniAVerejne.
        switch (prNastaveni1)
        {
          case 2:
            prUzivPrekontace = GEPovoleniUzivatelskePredkontace.Vsechny;
            break;
          case 1:
            prUzivPrekontace = GEPovoleniUzivatelskePredkontace.Nepovoleno;
            break;
          default:
            prUzivPrekontace = GEPovoleniUzivatelskePredkontace.VlastniAVerejne;
            break;
        }
        adpParams.Params.JePovolenaUzivatelskaPrekontace = (GEPovoleniUzivatelskePredkontace)prUzivPrekontace;
        // Type 280 keeps the configured permission regardless of licence; types 40 and 50 are
        // downgraded to Nepovoleno when the matching certificate is missing.
        if (SessionInfo.TypAg != 280)
        {
          if (SessionInfo.TypAg == 40) // UCT
          {
            if (!adpParams.Params.JeCertifikatProUzivUCT)
              adpParams.Params.JePovolenaUzivatelskaPrekontace = GEPovoleniUzivatelskePredkontace.Nepovoleno;
          }
          else if (SessionInfo.TypAg == 50) // ROZ
          {
            if (!adpParams.Params.JeCertifikatProUzivROZ)
              adpParams.Params.JePovolenaUzivatelskaPrekontace = GEPovoleniUzivatelskePredkontace.Nepovoleno;
          }
        }

        prNastaveni1 = Configuration.GetDatabaseParameter("eko_pr_tr", 0);
        // Same pattern as the previous setting: for example, a stored value of 5 falls to the
        // default arm and gives PouzeVlastni.
        adpParams.Params.JePovolenoZverejniUzivPredkontaci = prNastaveni1 switch
        {
          2 => GEPovoleniPrevoduPredkontace.VlastniACizi,
          1 => GEPovoleniPrevoduPredkontace.Nepovoleno,
          _ => GEPovoleniPrevoduPredkontace.PouzeVlastni
        };

        prNastaveni1 = Configuration.GetDatabaseParameter("adp_rad_uctzpz", 0);
        // The UCT and ROZ access modes use identical mappings and differ only in the parameter
        // name read.
        adpParams.Params.RezimPristupuUCT = prNastaveni1 switch
        {
          2 => GEPredkotaceUrovewPristupu.PorizovaniAOprava,
          1 => GEPredkotaceUrovewPristupu.Prohlizeni,
          _ => GEPredkotaceUrovewPristupu.Oprava
        };

        prNastaveni1 = Configuration.GetDatabaseParameter("adp_rad_rozzpz", 0);
        adpParams.Params.RezimPristupuROZ = prNastaveni1 switch
        {
          2 => GEPredkotaceUrovewPristupu.PorizovaniAOprava,
          1 => GEPredkotaceUrovewPristupu.Prohlizeni,
          _ => GEPredkotaceUrovewPristupu.Oprava
        };

        adpParams.Params.PovoleniUkladaniHistorie = Configuration.GetDatabaseParameter("adp_rad_hist", "");

        // Written only on a rebuild, so cache hits return the stored instance without touching the
        // database.
        ServerContext.SetObject(m_csCacheKey, adpParams);
      }

      return adpParams;
    }
  }
}
