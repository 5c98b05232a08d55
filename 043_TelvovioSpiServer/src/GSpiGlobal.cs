using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;
using Newtonsoft.Json;
using System.Reflection;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
//using Telvovio.Ssl.Server; // namespace declared by no part
//using Telvovio.Ssl.Interface; // namespace declared by no part

namespace Telvovio.Spi.Server
{  
  public class GSpiGlobal: GSpiServerBase, IGSpiGlobal, ELDENIAServerGenerator482
  {
    private const string PrizMULTISPI = "MULTISPI";

    #region public methodes

    /// <summary>
    /// Finds out whether the storage place is allowed 
    /// to a current user
    /// </summary>
    /// <param name="_ixsSpi">internal code of a storage place</param>
    /// <returns>TRUE - allowed</returns>
    public bool IsPovolenaSpisovna(GString _ixsSpi)
    {
      bool result = false;
      try
      {
        // Codes are compared with ==, so a null or empty list returns false.
        foreach (GSpisspiDataSet.SeznamRow r in GetAktualniSpisovny(true))
        {
          if (r.ixs_spi == _ixsSpi)
          { result = true; break; }
        }
      }
      catch (GException)
      { throw; } // general exception is transmitted further in hierarchy
      catch (Exception e)
      { throw new GException(23900450, 23420069, e); }
      return result;
    }

    public GString GetIxsSpiPrvni(out string _nazev, out string _hlaska)
    {
      GString result = GString.Null;
      _nazev = string.Empty;
      _hlaska = string.Empty;
      GSpisspiDataSet.SeznamDataTable l_spisovny = GetAktualniSpisovny(true);
      // The first row of the current rooms list is the default room. _nazev is left empty and the
      // result is Null when the list is empty.
      if (l_spisovny.Rows.Count > 0)
      {
        result = l_spisovny[0].ixs_spi;
        _nazev = l_spisovny[0].nazev.Trimmed;
        // A message naming the chosen room is set only when several rooms exist, so the caller can
        // see that a choice was made.
        if (l_spisovny.Rows.Count > 1)
          _hlaska = GResources.GetResourceText(23920106, _nazev);
      }
      return result;
    }

    /// <summary>
    /// Metoda rozhodne zda je možné měnit záznam ve skartačním ráru
    /// Do 4. verze okolí správy registraturního střediska byly záznamy pro skartaci uloženy
    /// v jedné tabulce, ve verzi 5 jsou z tabulky vytaženy záznamy, které byly skartovány.
    /// U skartovaných záznamů nelze měnit žádné atributy a jsou zobrazeny pouze v seznamech 
    /// skartačního řízení, proto se neotevírají ani v editačních oknech.
    /// </summary>
    /// <param name="_skarZnak">Znak záznamu spisu ve skartačním návrhu</param>
    /// <returns>Lze měnit záznam</returns>
    public bool LzeMenitSkartZnak(GString _skarZnak)
    {
      GWflCommon l_wflCommon = new GWflCommon();
      // In a GDU installation, retention marks are never changeable, whatever the mark is.
      if (l_wflCommon.IsGDUInstalace())
        return false;

      // Null or missing input becomes "X", which is not in the allowed set, so the mark is then
      // not changeable.
      string l_skarZnak = "X";
      if (_skarZnak != null && !_skarZnak.IsNull)
        l_skarZnak = _skarZnak.Value.Trim().ToUpper();

      // Only the marks V, VA and VS may change, after trimming and upper-casing; for example " va
      // " is allowed.
      if (l_skarZnak == "V" || l_skarZnak == "VA" || l_skarZnak == "VS")
        return true;

      return false;
    }

    /// <summary>
    /// Metoda rozhodne zda lze zrušit předání spisu do spisovny
    /// Záznam spisu muže být předán i do GDU.
    /// v tomto režimu je nebyl vypůjčen a lze zrušit předání do archivu.
    /// </summary>
    public bool LzeZrusitPredani(GInt16 prizVyp, GInt16 stavSul)
    {
      // In a GDU installation or when the file is borrowed, handover cannot be cancelled, even in
      // an otherwise allowed state.
      if (base.IsGDUInstalace())
        return false;
      if (IGSpiCommon.Vypujceno(prizVyp))
        return false;
      if (IGSpiCommon.GetSpicsulByStavSul(stavSul.Value) == SpicsulEnum.PropojenoSeSpisovou || IGSpiCommon.GetSpicsulByStavSul(stavSul.Value) == SpicsulEnum.NaGDU)
        return true;
      return false;
    }

    /// <summary>
    /// Funkce služby SpiGlobal pro zjišťování povolení mazání skartovaných dokumentů na spisovně
    /// pro GDU instalaci i pro hIS RES je mazání povoleno
    /// v hIS NSESS je možnost povolit mazání skartovaných dokumentů pomocí parametru spi_rp_mazani_s
    /// </summary>
    /// <returns>mazání povoleno</returns>
    public bool IsPovolenoMazaniSkartovanychDokSpis()
    {
      FazeGinisuEnum l_faze = WflGlobalInst.FazeGinisuTyp;
      // In these two phases deletion is always allowed. Otherwise the database parameter
      // spi_rp_mazani_s must equal 1, and it counts as 0 when absent.
      if (l_faze == FazeGinisuEnum.ReanalyzaIS || l_faze == FazeGinisuEnum.Technologicka)
        return true;
      else
        return (this.Configuration.GetDatabaseParameter("spi_rp_mazani_s", 0) == 1) ? true : false;
    }

    /// <summary>
    /// Zjistění zda lze připravit vybraný spis k předání.
    /// </summary>
    /// <param name="_prizVyp">příznak vypůjčení</param>
    /// <param name="_stavSul">stav uložení</param>
    public bool LzePripravitKPredani(GInt16 _prizVyp, GInt16 _stavSul)
    {
      if (base.IsGDUInstalace())
        return false;
      if (IGSpiCommon.Vypujceno(_prizVyp))
        return false;

      SpicsulEnum l_csul = IGSpiCommon.GetSpicsulByStavSul(_stavSul.Value);
      GString l_ixsSpi;
      string l_nazev;
      
      switch (l_csul)
      {
        case SpicsulEnum.NaNActyliumNeniPotrebaSpis:
          return !IsPouzeJednaSpisovna(false, out l_ixsSpi, out l_nazev);
        case SpicsulEnum.PropojenoSeSpisovou:
        case SpicsulEnum.ArchivovatParametr:
        case SpicsulEnum.Skartovat:
        case SpicsulEnum.NaNoveUlozisteSkart :
        case SpicsulEnum.NeniUcelovySkartacniDokument:
        case SpicsulEnum.VyrazenoSkartaci:
        case SpicsulEnum.PredanoDoArchivu:
        case SpicsulEnum.NaGDU:
        case SpicsulEnum.Archivovano:
        case SpicsulEnum.Skartovano:
        case SpicsulEnum.Zruseno:
          return false;
        // Any state not listed above falls through and permits preparing the file for handover.
        default:
          break;
      }
      return true;
    }

    /// <summary>
    /// Define only spis in case 
    /// that a current will be working with the only on spis in configuration file
    /// </summary>
    /// <param name="_ixsSpi">Internal code of a spis</param>
    /// <param name="_nazevSpi">Spis name</param>
    /// <returns>Spis can be defined</returns>    
    public bool IsPouzeJednaSpisovna(bool _sPristupemFunkce, out GString _ixsSpi, out string _nazevSpi)
    {
      try
      {
        bool result = false;
        _ixsSpi = GString.Null;
        _nazevSpi = string.Empty;
        GSpisspi l_spisspi = new GSpisspi();
        List<GFilter<FilterSpisspi>> filters = new List<GFilter<FilterSpisspi>>();
        if (_sPristupemFunkce)
          filters.Add(FilterSpisspi.PrizPristupProIxsFun, OperatorEnum.Equals, SessionInfo.IxsFun);
        // Only rooms of type 100 are counted. When _sPristupemFunkce is true, the rooms are also
        // limited to the session's function code.
        filters.Add(FilterSpisspi.typ_spi, OperatorEnum.Equals, new GInt16(100));
        GSpisspiDataSet.SeznamDataTable l_spisovny = l_spisspi.GetData(filters.ToArray(), false);
        Log.Debug("IsPouzeJednaSpisovna 23900628/1 l_spisovny.Rows.Count:", 
          l_spisovny.Rows.Count.ToString() +", _sPristupemFunkce: " +_sPristupemFunkce.ToString());
        // pokud existuje pouze jedna spisovna pak se pri inicializaci spisovky
        // nastavi vnitni kod spisovny na defaultni (public)
        if (l_spisovny.Rows.Count == 1)
        {
          result = true;
          _ixsSpi = l_spisovny[0].ixs_spi;
          _nazevSpi = l_spisovny[0].nazev.Trimmed;
          // Saving the room type here changes TypSpisovny for the whole user session, not just for
          // this call.
          TypSpisovny = l_spisovny[0].typ_spi;
          Log.Debug("IsPouzeJednaSpisovna 23900628/2 _ixsSpi: " + _ixsSpi.ToString() + ", _nazevSpi: " + _nazevSpi.ToString());
        }
        // The global single-room value is updated only on the unrestricted query. It becomes the
        // room code when exactly one room exists and the MULTISPI marker otherwise, including when
        // none exist.
        if(!_sPristupemFunkce)
          WflGlobalInst.PouzeJedinaSpisovna = result ? _ixsSpi : GString.Parse(PrizMULTISPI);
        
        Log.Debug("IsPouzeJednaSpisovna 23900628/3 l_bReturn: {0}", result);
        return result;
      }
      catch (GException)
      { throw; } // general exception is transmitted further in hierarchy
      catch (Exception e)
      { throw new GException(32145005, 23420069, e); }
    }

    /// <summary>
    /// returns name of ballicek
    /// </summary>
    public GString GetNazevBaliku(GString _ixsZup)
    {
      // The one-argument form always passes true for the second argument.
      return GetNazevBaliku(_ixsZup, true);
    }
    #endregion

    #region properties
    /// <summary>
    /// Type of a storage place
    /// </summary>
    public GInt16 TypSpisovny
    {
      // When the user parameter is unset, it defaults to type 10.
      get { return GInt16.Parse(base.WflGlobalInst.GetGlobalUserParametr("TypSpisovny", "10")); }
      set { base.WflGlobalInst.SetGlobalUserParametr("TypSpisovny", value.ToString()); }
    }

    internal static Assembly ThisAssembly { get { return typeof(GSpiGlobal).Assembly; } }
    #endregion
  }
}
