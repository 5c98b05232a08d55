/*
 * Computes a summary of record counts for the user's current archive and fills them into a
 * GSpiSouhrnInfoDto, plus some single counts exposed on their own. Each public or interface method
 * is a thin wrapper that, when asked to, reinitialises the server context, calls a private Trans_
 * method, turns non-GException failures into a GException carrying that method's ids, and
 * disconnects afterwards. The Trans_ methods run COUNT(*) queries against the vas tables, most of
 * them filtered by AktualniSpisovna. Trans_SetPoctySouhrnu calls the public count methods with
 * newTransaction false, so the whole summary is gathered within one context and connection.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.WebService;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Holds no fields of its own; every count is read from the database at call time through members
  /// of GSpiServerBase (Database, AktualniSpisovna, SessionInfo, WflGlobalInst, Configuration).
  /// </summary>
  public class GInfoSouhrn : Telvovio.Spi.Server.GSpiServerBase, Telvovio.Spi.Interface.IGInfoSouhrn
  {

#region operation implementation

    /// <summary>
    /// Entry through the interface always passes newTransaction true, so an external caller gets a
    /// freshly reinitialised server context that is released again when the call ends.
    /// </summary>
    [GTransactionException(ExHi.Id23900476, ExLo.Id23420069, typeof(GException))]
    Telvovio.Spi.Interface.GSpiSouhrnInfoDto
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPoctySouhrnu()
    {
      return GetPoctySouhrnu(true);
    }

    /// <summary>
    /// Every public wrapper in this region follows the same scheme: true opens its own context,
    /// while false runs inside whatever context and connection the caller already holds, as
    /// Trans_SetPoctySouhrnu relies on.
    /// </summary>
    [GTransactionException(ExHi.Id23900476, ExLo.Id23420069, typeof(GException))]
    public Telvovio.Spi.Interface.GSpiSouhrnInfoDto GetPoctySouhrnu(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          // Runs before any query, so the Trans_ method below sees a fresh context for this call.
          ReinitServerContext();
        }
        return Trans_GetPoctySouhrnu();
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        // Any non-GException failure is wrapped with the same ids as the attribute above, so
        // callers receive one exception type per operation; a GException is rethrown unchanged so
        // its own ids survive.
        throw new GException(ExHi.Id23900476, ExLo.Id23420069, e);
      }
      finally
      {
        // Disconnects only when this call did the reinitialising; with false, the connection
        // belongs to the caller and must stay open for its next queries.
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// The DTO passed by ref is filled in place; fields that the current phase does not cover keep
    /// whatever values they came in with.
    /// </summary>
    [GTransactionException(ExHi.Id23900650, ExLo.Id23420069, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.SetPoctySouhrnu(ref Telvovio.Spi.Interface.GSpiSouhrnInfoDto _ret)
    {
      SetPoctySouhrnu(ref _ret, true);
    }

    [GTransactionException(ExHi.Id23900650, ExLo.Id23420069, typeof(GException))]
    public void SetPoctySouhrnu(ref Telvovio.Spi.Interface.GSpiSouhrnInfoDto _ret, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        // Trans_SetPoctySouhrnu itself calls the other public counters with false, so they all
        // share the context set up here.
        Trans_SetPoctySouhrnu(ref _ret);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900650, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// The three counts are returned through out parameters and are computed by
    /// Trans_GetPocetVypujcekKVraceni from the server's current date.
    /// </summary>
    [GTransactionException(ExHi.Id23400536, ExLo.Id23420084, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPocetVypujcekKVraceni(out int pocetPoTerminu, out int pocetDnes, out int pocetDoTriDnu)
    {
      GetPocetVypujcekKVraceni(out pocetPoTerminu, out pocetDnes, out pocetDoTriDnu, true);
    }

    [GTransactionException(ExHi.Id23400536, ExLo.Id23420084, typeof(GException))]
    public void GetPocetVypujcekKVraceni(out int pocetPoTerminu, out int pocetDnes, out int pocetDoTriDnu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetVypujcekKVraceni(out pocetPoTerminu, out pocetDnes, out pocetDoTriDnu);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23400536, ExLo.Id23420084, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Has no explicit interface implementation in this class; within this class it is called from
    /// Trans_SetPoctySouhrnu with false.
    /// </summary>
    [GTransactionException(ExHi.Id23900504, ExLo.Id23420084, typeof(GException))]
    public void GetPocetZadostiOVypujcku(out int pocetKeSchvaleni, out int pocetSchvalenech, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetZadostiOVypujcku(out pocetKeSchvaleni, out pocetSchvalenech);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900504, ExLo.Id23420084, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Counts packages addressed to the current archive as destination with stav_sul 20, through
    /// Trans_GetPocetBalikuKPrevzetiZJineSpisovny.
    /// </summary>
    [GTransactionException(ExHi.Id23900656, ExLo.Id23420084, typeof(GException))]
    public int GetPocetBalikuKPrevzetiZJineSpisovny(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetPocetBalikuKPrevzetiZJineSpisovny();
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900656, ExLo.Id23420084, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Not called from elsewhere in this class; its Trans_ method runs the same query text and
    /// parameter as Trans_GetPocetBalikuKPrevzetiZJineSpisovny.
    /// </summary>
    [GTransactionException(ExHi.Id23900657, ExLo.Id23420084, typeof(GException))]
    public int GetPocetNekativni(bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetPocetNekativni();
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900657, ExLo.Id23420084, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Both results, documents and packages waiting to be stored, come from Trans_GetPocetKUlozeni.
    /// </summary>
    [GTransactionException(ExHi.Id23400651, ExLo.Id23420069, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPocetKUlozeni(out int pocetDokSpis, out int pocetBaliku)
    {
      GetPocetKUlozeni(out pocetDokSpis, out pocetBaliku, true);
    }

    [GTransactionException(ExHi.Id23400651, ExLo.Id23420069, typeof(GException))]
    public void GetPocetKUlozeni(out int pocetDokSpis, out int pocetBaliku, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetKUlozeni(out pocetDokSpis, out pocetBaliku);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23400651, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Has no explicit interface implementation in this class; its count is keyed by
    /// SessionInfo.IxsSu and not by AktualniSpisovna.
    /// </summary>
    [GTransactionException(ExHi.Id23900484, ExLo.Id23420069, typeof(GException))]
    public void GetPocetBalikuVeVlastnictvi(out int pocet, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetBalikuVeVlastnictvi(out pocet);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900484, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Counts shredding proposals through Trans_GetPocetSkartNavrhu.
    /// </summary>
    [GTransactionException(ExHi.Id23400658, ExLo.Id23420069, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPocetSkartNavrhu(out int pocetSkNavrhu)
    {
      GetPocetSkartNavrhu(out pocetSkNavrhu, true);
    }

    [GTransactionException(ExHi.Id23400658, ExLo.Id23420069, typeof(GException))]
    public void GetPocetSkartNavrhu(out int pocetSkNavrhu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetSkartNavrhu(out pocetSkNavrhu);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23400658, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// Counts packages addressed to the current archive with stav_sul 75, through
    /// Trans_GetPocetBalikuKPrevzeti.
    /// </summary>
    [GTransactionException(ExHi.Id23400683, ExLo.Id23420069, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPocetBalikuKPrevzeti(out int pocet)
    {
      GetPocetBalikuKPrevzeti(out pocet, true);
    }

    [GTransactionException(ExHi.Id23400683, ExLo.Id23420069, typeof(GException))]
    public void GetPocetBalikuKPrevzeti(out int pocet, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetBalikuKPrevzeti(out pocet);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23400683, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// The _rok argument is an upper bound on rok_skartace, not an exact match;
    /// Trans_SetPoctySouhrnu passes the server's current year.
    /// </summary>
    [GTransactionException(ExHi.Id23900296, ExLo.Id23420069, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPocetKeSkartRizeniVRoce(GInt16 _rok, out int pocetBaliku, out int pocetBalikuINeuzavrene, out int pocetSamostatnychDok)
    {
      GetPocetKeSkartRizeniVRoce(_rok, out pocetBaliku, out pocetBalikuINeuzavrene, out pocetSamostatnychDok, true);
    }

    [GTransactionException(ExHi.Id23900296, ExLo.Id23420069, typeof(GException))]
    public void GetPocetKeSkartRizeniVRoce(GInt16 _rok, out int pocetBaliku, out int pocetBalikuINeuzavrene, out int pocetSamostatnychDok, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetKeSkartRizeniVRoce(_rok, out pocetBaliku, out pocetBalikuINeuzavrene, out pocetSamostatnychDok);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900296, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// The three counts are computed by Trans_GetPocetBezSpousteciUdalosti; the summary asks for
    /// them only when the ssl_spouuda database parameter is 1.
    /// </summary>
    [GTransactionException(ExHi.Id23900297, ExLo.Id23420069, typeof(GException))]
    void
    Telvovio.Spi.Interface.IGInfoSouhrn.GetPocetBezSpousteciUdalosti(out int pocetBaliku, out int pocetDokVBaliku, out int pocetSamostatnychDok)
    {
      GetPocetBezSpousteciUdalosti(out pocetBaliku, out pocetDokVBaliku, out pocetSamostatnychDok, true);
    }

    [GTransactionException(ExHi.Id23900297, ExLo.Id23420069, typeof(GException))]
    public void GetPocetBezSpousteciUdalosti(out int pocetBaliku, out int pocetDokVBaliku, out int pocetSamostatnychDok, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        Trans_GetPocetBezSpousteciUdalosti(out pocetBaliku, out pocetDokVBaliku, out pocetSamostatnychDok);
        return;
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23900297, ExLo.Id23420069, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }

    /// <summary>
    /// The filter array goes straight to Trans_PocetBalikuVeSpisovne, which rejects null with
    /// GArgumentNullException and reports its own query failures as 0 rather than throwing.
    /// </summary>
    [GTransactionException(ExHi.Id23400687, ExLo.Id23420063, typeof(GException))]
    int
    Telvovio.Spi.Interface.IGInfoSouhrn.PocetBalikuVeSpisovne(Telvovio.General.GFilter<Telvovio.Spi.Interface.FilSpiszup>[] filters)
    {
      return PocetBalikuVeSpisovne(filters, true);
    }

    [GTransactionException(ExHi.Id23400687, ExLo.Id23420063, typeof(GException))]
    public int PocetBalikuVeSpisovne(Telvovio.General.GFilter<Telvovio.Spi.Interface.FilSpiszup>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_PocetBalikuVeSpisovne(filters);
      }
      catch (GException)
      {
        /* remember to throw */
        throw;
      }
      catch (Exception e)
      {
        throw new GException(ExHi.Id23400687, ExLo.Id23420063, e);
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }
#endregion

#region operation transacted implementation

    /// <summary>
    /// Builds an empty DTO and lets SetPoctySouhrnu fill it with newTransaction false, so the
    /// context opened by GetPoctySouhrnu(true) is reused rather than reopened and disconnected
    /// early.
    /// </summary>
    [GTransactionException(ExHi.Id23900476, ExLo.Id23420069, typeof(GException))]
    private
    Telvovio.Spi.Interface.GSpiSouhrnInfoDto Trans_GetPoctySouhrnu()
    {
      Telvovio.Spi.Interface.GSpiSouhrnInfoDto l_dtoReturn = new Telvovio.Spi.Interface.GSpiSouhrnInfoDto();
      SetPoctySouhrnu(ref l_dtoReturn, newTransaction: false);
      return l_dtoReturn;
    }

    /// <summary>
    /// Fills the summary in two independent passes chosen by WflGlobalInst.FazeGinisuTyp; in any
    /// phase not listed in either switch, no field of _ret is written at all.
    /// </summary>
    [GTransactionException(ExHi.Id23900650, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_SetPoctySouhrnu(ref Telvovio.Spi.Interface.GSpiSouhrnInfoDto _ret)
    {
      // Start at zero so the out arguments below have a defined value even before the calls assign
      // them.
      int l_loPocetPoTerminu = default(int);
      int l_loPocetDnes = default(int);
      int l_loPocetDoTriDnu = default(int);

      // First pass: loan, storage, ownership and takeover counts are gathered only in the Insert
      // and Edit phases.
      switch (WflGlobalInst.FazeGinisuTyp)
      {
        case Telvovio.Gin.Interface.FazeGinisuEnum.Insert:
        case Telvovio.Gin.Interface.FazeGinisuEnum.Edit:

          // Passing false keeps each nested call inside the current context; true would
          // reinitialise it and disconnect in the middle of building the summary.
          GetPocetVypujcekKVraceni(out l_loPocetPoTerminu, out l_loPocetDnes, out l_loPocetDoTriDnu, false);

          _ret.VypujckyKeVraceniPoTerminu = l_loPocetPoTerminu;
          _ret.VypujckyKeVraceniDnes = l_loPocetDnes;
          _ret.VypujckyKeVraceniDoTriDnu = l_loPocetDoTriDnu;

          // The loan request counts are queried only when requests are allowed; otherwise
          // ZadostiOVypujceniKeSchvaleni and ZadostiOVypujceniSchvaleneKVypujceni keep their
          // incoming values.
          if (WflGlobalInst.PovolenoZadostiOVypujcky())
          {
            int l_loPocetKeSchvaleni = default(int);
            int l_loPocetSchvalenech = default(int);
            GetPocetZadostiOVypujcku(out l_loPocetKeSchvaleni, out l_loPocetSchvalenech, false);

            _ret.ZadostiOVypujceniKeSchvaleni = l_loPocetKeSchvaleni;
            _ret.ZadostiOVypujceniSchvaleneKVypujceni = l_loPocetSchvalenech;
          }

          int l_loPocetDokSpis = default(int);
          int l_loPocetBaliku = default(int);
          GetPocetKUlozeni(out l_loPocetDokSpis, out l_loPocetBaliku, false);

          _ret.KUlozeniDokSpis = l_loPocetDokSpis;
          _ret.KUlozeniBaliku = l_loPocetBaliku;

          int l_loPocetVProtektorech = default(int);
          // Unlike the other counts, this one is keyed by the session's IxsSu rather than by
          // AktualniSpisovna.
          GetPocetBalikuVeVlastnictvi(out l_loPocetVProtektorech, false);
          _ret.BalikyVeVlastnictvi = l_loPocetVProtektorech;

          int l_loPocetKPrevzeti = default(int);
          GetPocetBalikuKPrevzeti(out l_loPocetKPrevzeti, false);
          _ret.KPrevzetiBaliku = l_loPocetKPrevzeti;

          // Returned directly, not through an out parameter, so it is assigned straight to the
          // DTO.
          _ret.KPrevzetiBalikuZJineSpisovny = GetPocetBalikuKPrevzetiZJineSpisovny(false);
          break;
      }

      // Second pass: the shredding counts apply to Insert and Edit and also to the two Vyrad
      // phases, so in those two phases only these fields are filled.
      switch (WflGlobalInst.FazeGinisuTyp)
      {
        case Telvovio.Gin.Interface.FazeGinisuEnum.Insert:
        case Telvovio.Gin.Interface.FazeGinisuEnum.Edit:
        case Telvovio.Gin.Interface.FazeGinisuEnum.VyradDokumentSpisu:
        case Telvovio.Gin.Interface.FazeGinisuEnum.VyradBalik:

          int l_loPocetSkartNavrhu;
          GetPocetSkartNavrhu(out l_loPocetSkartNavrhu, false);

          int l_loPocetKeSkartRizeniBaliku;
          int l_loPocetKeSkartRizeniBalikuINeuzavrene;
          int l_loPocetKeSkartRizeniSamostDokSpis;
          // Uses the year of the server clock, not the client's; packages and documents with
          // rok_skartace at or below that year are counted.
          GetPocetKeSkartRizeniVRoce(
            new GInt16(GetServerDateTime().Year),
            out l_loPocetKeSkartRizeniBaliku,
            out l_loPocetKeSkartRizeniBalikuINeuzavrene,
            out l_loPocetKeSkartRizeniSamostDokSpis,
            false);

          _ret.KeSkartRizeniBaliku = l_loPocetKeSkartRizeniBaliku;
          _ret.KeSkartRizeniBalikuINeuzavrene = l_loPocetKeSkartRizeniBalikuINeuzavrene;
          _ret.KeSkartRizeniSamostDokSpis = l_loPocetKeSkartRizeniSamostDokSpis;

          // The fields without a triggering event are filled only when the database parameter read
          // with 0 as second argument equals 1; for any other value they keep their incoming
          // values.
          if (Configuration.GetDatabaseParameter("ssl_spouuda", 0) == 1)
          {
            int l_loPocetBezSpousteciUdalosti;
            int l_loPocetDokVBaliku;
            int l_loPocetDokBezBaliku;
            GetPocetBezSpousteciUdalosti(out l_loPocetBezSpousteciUdalosti, out l_loPocetDokVBaliku, out l_loPocetDokBezBaliku, false);

            _ret.BezSpoustecichUdalostiBaliku = l_loPocetBezSpousteciUdalosti;
            _ret.BezSpoustecichUdalostiDokSpisVBaliku = l_loPocetDokVBaliku;
            _ret.BezSpoustecichUdalostiSamostDokSpis = l_loPocetDokBezBaliku;
          }

          // SkartNavrhu is assigned only here, after the optional block, although it was queried
          // first.
          _ret.SkartNavrhu = l_loPocetSkartNavrhu;
          break;
      }
    }

    /// <summary>
    /// Splits active loans (priz_vyp = 1) from the current archive into three overlapping windows
    /// around today's server date.
    /// </summary>
    [GTransactionException(ExHi.Id23400536, ExLo.Id23420084, typeof(GException))]
    private
    void Trans_GetPocetVypujcekKVraceni(out int pocetPoTerminu, out int pocetDnes, out int pocetDoTriDnu)
    {
      // Truncating to midnight makes every window start at the beginning of today, whatever the
      // time of the call.
      DateTime l_dteDat_vrac = GetServerDateTime().Date;
      GDateTime l_oMin = new GDateTime(l_dteDat_vrac);
      // The upper bound for today is whatever ResolveDateTimeDo derives from today's date; the
      // same helper derives the three-day bound from today plus 3 days.
      GDateTime l_oMax = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(l_dteDat_vrac.Date);
      GDateTime l_oMaxTri = Telvovio.Wfl.Interface.IGWflCommon.ResolveDateTimeDo(new GDateTime(l_dteDat_vrac.AddDays(3)));

      // Overdue means dat_vrac strictly before today's midnight; a loan due at 00:00 today counts
      // as due today instead.
      pocetPoTerminu = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                      " FROM vas.spisvyl " +
                                                      " WHERE ixs_spi_od = ? AND priz_vyp = 1 AND " +
                                                      " dat_vrac < ? ",
                                                     AktualniSpisovna,
                                                     l_oMin);
      // Today's window runs from today's midnight up to and including l_oMax.
      pocetDnes = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                      " FROM vas.spisvyl " +
                                                      " WHERE ixs_spi_od = ? AND priz_vyp = 1 AND " +
                                                      " dat_vrac >= ? AND dat_vrac <= ? ",
                                                     AktualniSpisovna,
                                                     l_oMin, l_oMax);
      // Example: a call at 14:30 on day D gives a window from D 00:00 to the bound derived from
      // D+3, so loans due today are counted here as well as in pocetDnes; the two counts are not
      // disjoint.
      pocetDoTriDnu = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                      " FROM vas.spisvyl " +
                                                      " WHERE ixs_spi_od = ? AND priz_vyp = 1 AND " +
                                                      " dat_vrac >= ? AND dat_vrac <= ? ",
                                                     AktualniSpisovna,
                                                     l_oMin, l_oMaxTri);
    }

    /// <summary>
    /// Both counts read the same loan table for the current archive and differ only in priz_vyp, 10
    /// for pocetKeSchvaleni and 15 for pocetSchvalenech.
    /// </summary>
    [GTransactionException(ExHi.Id23900504, ExLo.Id23420084, typeof(GException))]
    private
    void Trans_GetPocetZadostiOVypujcku(out int pocetKeSchvaleni, out int pocetSchvalenech)
    {
      // Read once into a local so both queries use the same archive key.
      GString l_oSpisovna = AktualniSpisovna;

      pocetKeSchvaleni = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                            " FROM vas.spisvyl " +
                                            " WHERE ixs_spi_od = ? AND priz_vyp =  10 ",
                                           l_oSpisovna);
      pocetSchvalenech = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                            " FROM vas.spisvyl " +
                                            " WHERE ixs_spi_od = ? AND priz_vyp =  15 ",
                                           l_oSpisovna);
    }

    /// <summary>
    /// Filters on ixs_spi_do, the destination archive, rather than ixs_spi_akt, the archive that
    /// currently holds the package.
    /// </summary>
    [GTransactionException(ExHi.Id23900656, ExLo.Id23420084, typeof(GException))]
    private
    int Trans_GetPocetBalikuKPrevzetiZJineSpisovny()
    {
      int l_loReturn = default(int);
      l_loReturn = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                     " FROM vas.spiszup " +
                                                     " WHERE ixs_spi_do = ? AND stav_sul = 20 ",
                                                    AktualniSpisovna);
      return l_loReturn;
    }

    /// <summary>
    /// Same query text and parameter as Trans_GetPocetBalikuKPrevzetiZJineSpisovny, so the two
    /// always return the same number at the same moment.
    /// </summary>
    [GTransactionException(ExHi.Id23900657, ExLo.Id23420084, typeof(GException))]
    private
    int Trans_GetPocetNekativni()
    {
      int l_loReturn = default(int);
      l_loReturn = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                     " FROM vas.spiszup " +
                                                     " WHERE ixs_spi_do = ? AND stav_sul = 20 ",
                                                    AktualniSpisovna);
      return l_loReturn;
    }

    /// <summary>
    /// Counts items with stav_sul 0 in the current archive, separately for documents outside a
    /// package and for packages.
    /// </summary>
    [GTransactionException(ExHi.Id23400651, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_GetPocetKUlozeni(out int pocetDokSpis, out int pocetBaliku)
    {
      // priz_zup = 0 keeps only documents not placed in a package, and priz_spis in (0,1) limits
      // the kinds of record counted.
      pocetDokSpis = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                     " FROM vas.spivzup " +
                                                     " WHERE ixs_spi = ? AND stav_sul = 0" +
                                                       " AND priz_zup = 0" +
                                                       " AND priz_spis in (0,1) ",
                                                    AktualniSpisovna);

      // Packages are matched by the archive that currently holds them, with priz_skn limited to 0
      // or 3.
      pocetBaliku = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                     " FROM vas.spiszup " +
                                                     " WHERE ixs_spi_akt = ?" + " AND stav_sul = 0" +
                                                       " AND priz_skn in (0,3) ",
                                                    AktualniSpisovna);
    }

    /// <summary>
    /// Counts packages in stav_sul 70 or 75 whose ixs_spi_akt equals the session's IxsSu;
    /// AktualniSpisovna is not used here.
    /// </summary>
    [GTransactionException(ExHi.Id23900484, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_GetPocetBalikuVeVlastnictvi(out int pocet)
    {
      pocet = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                             " FROM vas.spiszup " +
                                             " WHERE ixs_spi_akt = ?" +
                                               " AND stav_sul IN (70, 75)" +
                                               " AND priz_skn in (0,3) ",
                                            this.SessionInfo.IxsSu);
    }

    [GTransactionException(ExHi.Id23400658, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_GetPocetSkartNavrhu(out int pocetSkNavrhu)
    {
      // Counts spisska rows for the current archive that have aktivita 100 and priz_skar 0; the
      // trailing blank string only pads the SQL text.
      pocetSkNavrhu = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                             " FROM vas.spisska " +
                                             " WHERE ixs_spi = ? AND aktivita = 100" +
                                             " AND priz_skar = 0" +
                                            " ",
                                            AktualniSpisovna);
    }

    [GTransactionException(ExHi.Id23400683, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_GetPocetBalikuKPrevzeti(out int pocet)
    {
      // Counts packages whose destination archive is the current one and whose stav_sul is 75.
      pocet = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                             " FROM vas.spiszup " +
                                             " WHERE ixs_spi_do = ? AND stav_sul = 75 ",
                                            AktualniSpisovna);
    }

    /// <summary>
    /// Returns three counts of items eligible for shredding review up to year _rok; both package
    /// counts are built on one shared base query.
    /// </summary>
    [GTransactionException(ExHi.Id23900296, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_GetPocetKeSkartRizeniVRoce(GInt16 _rok, out int pocetBaliku, out int pocetBalikuINeuzavrene, out int pocetSamostatnychDok)
    {
      // Base query: packages held by the current archive with stav_sul 0, 10 or 20, priz_skn 0,
      // rok_skartace at most _rok, and a kod_tyz that is either below 200 or above 200 with
      // aktivita 100, so code 200 itself never qualifies.
      string strFilter0 = @"SELECT COUNT(*) " +
                                             " FROM vas.spiszup " +
                                             " WHERE ixs_spi_akt = ?" +
                                             " AND " + "stav_sul" + " in (0,10,20)" +
                                               " AND " + "priz_skn" + " = 0" +
                                               " AND " + "rok_skartace" + " <= ? " +
                                               " AND " + "kod_tyz" + " in (Select a.kod_tyz FROM vas.spictyz a WHERE a.kod_tyz < 200 OR (a.kod_tyz > 200 AND a.aktivita = 100)) "
                                            ;

      // The parameters bind in order to the two question marks: AktualniSpisovna first, then _rok.
      pocetBalikuINeuzavrene = this.Database.SQL.SelectCount(strFilter0, AktualniSpisovna, _rok);

      // Adds a NOT EXISTS that drops any package still holding a document with s_uzav = 0, so
      // pocetBaliku is always less than or equal to pocetBalikuINeuzavrene from the same base.
      pocetBaliku = this.Database.SQL.SelectCount(strFilter0 +
                                            " AND Not Exists (Select b.ixp FROM vas.spivzup b WHERE b.ixs_zup = spiszup.ixs_zup AND b.priz_spis in (0,1) AND b.s_uzav = 0) ",
                                           AktualniSpisovna,
                                           _rok);

      // Documents outside packages (priz_zup = 0) are counted separately from spivzup, with the
      // same rok_skartace limit but only stav_sul 0.
      pocetSamostatnychDok = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                                      " FROM vas.spivzup " +
                                                                      " WHERE ixs_spi = ?" +
                                                                      " AND " + "stav_sul" + " = 0" +
                                                                      " AND " + "priz_skn" + " = 0" +
                                                                      " AND " + "priz_spis" + " in (0,1) " +
                                                                      " AND " + "rok_skartace" + " <= ?" +
                                                                      " AND " + "priz_zup" + " = 0 ",
                                                                     AktualniSpisovna, _rok);
    }

    /// <summary>
    /// Counts packages, documents inside packages and documents outside packages that have no
    /// shredding year filled in yet.
    /// </summary>
    [GTransactionException(ExHi.Id23900297, ExLo.Id23420069, typeof(GException))]
    private
    void Trans_GetPocetBezSpousteciUdalosti(out int pocetBaliku, out int pocetDokVBaliku, out int pocetSamostatnychDok)
    {
      // The package query is built with GWhereBuilder, and WhereQM and WhereValues must come from
      // the same builder so the placeholders and values line up.
      GWhereBuilder l_oWhereBuilder = new GWhereBuilder();
      l_oWhereBuilder.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, AktualniSpisovna);
      l_oWhereBuilder.Add("spiszup.stav_sul in (0,10,20)");
      l_oWhereBuilder.Add("spiszup.priz_skn = 0");
      // Unlike the year query, this requires rok_skartace to equal 0 exactly; packages with any
      // year set are excluded.
      l_oWhereBuilder.Add("spiszup.rok_skartace = 0");
      l_oWhereBuilder.Add("spiszup.kod_tyz in (Select a.kod_tyz FROM vas.spictyz a WHERE a.kod_tyz < 200 OR (a.kod_tyz > 200 AND a.aktivita = 100)) ");

      // The two document queries that follow are plain SQL with their own parameters; the second
      // of them binds AktualniSpisovna twice, once for each question mark.
      pocetBaliku = this.Database.SQL.SelectCount("SELECT COUNT(*) " +
                                             " FROM vas.spiszup spiszup WHERE " + l_oWhereBuilder.WhereQM, l_oWhereBuilder.WhereValues);



      /* Dokumenty, u kterých má být proveden první skartační návrh */
      pocetDokVBaliku = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                             " FROM vas.spivzup a, vas.wflspid b, vas.spiszup c " +
                                             " WHERE ixs_spi_akt = ? " +
                                             " AND " + "a.stav_sul" + " in (60,65)" +
                                               " AND " + "a.priz_skn" + " = 0" +
                                               " AND " + "a.priz_spis" + " in (0,1) " +
                                               " AND (" + "a.rok_skartace" + " is null or " + "a.rok_skartace" + " = 0 ) " +
                                               " AND " + "a.priz_zup" + " = 1" +
                                               /* Přidání kontroly, zda existuje připravená nebo navržená akce z nějaké úlohy, na kterou se nelze dotazvat
                                               * Tato podmínka by měla odstranit EXTENSIONy, které se zobrazí v prohlížeči utilit
                                               */
                                               " AND " + "a.ixp" + " = " + "b.ixp" +
                                               " AND " + "b.rok_spo_uda" + " = 0 AND b.rok_skartace = 0 " + // BUG 60313: doplnění podmínek, aby se zobrazovaly i akce, které nemají naplněný rok. Může k tomu dojít např. v případě změny roku vzniku události
                                               " AND " + "a.ixs_zup" + " = " + "c.ixs_zup" +
                                               // BUG 60101 - nebudeme se dívat do IXU, ale na spisovnu, kde ten spiszup aktuálně fyzicky je
                                               " AND " + "c.ixs_spi_akt" + " = ?" +
                                               " AND " + "c.stav_sul" + " in (0,10,20)" +
                                               " AND " + "c.priz_skn" + " = 0" +
                                               " AND " + "c.kod_tyz" + " in (Select k.kod_tyz FROM vas.spictyz k WHERE k.kod_tyz < 200 OR (k.kod_tyz > 200 AND k.aktivita = 100)) "
                                              ,
                                            AktualniSpisovna, AktualniSpisovna);

      /* Samostatné dokumenty mimo balík podléhající skartačnímu režimu */
      pocetSamostatnychDok = this.Database.SQL.SelectCount(@"SELECT COUNT(*) " +
                                                                      " FROM vas.spivzup a, vas.wflspid b " +
                                                                      " WHERE ixs_spi = ? " +
                                                                      " AND " + "a.stav_sul" + " = 0" +
                                                                      " AND " + "a.priz_skn" + " = 0" +
                                                                      " AND " + "a.priz_spis" + " in (0,1) " +
                                                                      " AND (" + "a.rok_skartace" + " is null or " + "a.rok_skartace" + " = 0 ) " +
                                                                      " AND " + "a.priz_zup" + " = 0" +

                                                                      // BUG 60313: doplnění podmínek, aby se zobrazovaly i akce, které nemají naplněný rok. Může k tomu dojít např. v případě změny roku vzniku události
                                                                      " AND " + "a.ixp" + " = " + "b.ixp" +
                                                                      " AND " + "b.rok_spo_uda" + " = 0 AND b.rok_skartace = 0 "
                                                                     , AktualniSpisovna);
    }

    /// <summary>
    /// Counts packages in the current archive matching the filters and a fixed set of stav_sul
    /// values; query failures are logged and turned into 0 rather than thrown.
    /// </summary>
    [GTransactionException(ExHi.Id23400687, ExLo.Id23420063, typeof(GException))]
    private
    int Trans_PocetBalikuVeSpisovne(params Telvovio.General.GFilter<Telvovio.Spi.Interface.FilSpiszup>[] filters)
    {
      Log.Debug("PocetBalikuVeSpisovne 23900078/1");
      // Null is rejected up front; an empty array is allowed and adds no filter conditions.
      if (filters == null)
      {
        throw new GArgumentNullException(23400686);
      }

      // The count is read into a GInt16, which SelectImmediate fills in.
      GInt16 l_oReturn = 0;

      Log.Debug("PocetBalikuVeSpisovne 23900078/2");
      // VytvorWhereSpiszup turns the filters into the starting where clause, and the conditions
      // below are appended to it.
      GWhereBuilder l_oWhereBuilder = VytvorWhereSpiszup(filters);
      // Only packages whose stav_sul is in this fixed list are counted, whatever the filters ask
      // for.
      l_oWhereBuilder.Add("stav_sul in (0,10,20,30,45,50,54,55,80,90)");
      // Without the Full filter the count is limited to the current archive; with Full, packages
      // in every archive are counted.
      if (!filters.Contains(Telvovio.Spi.Interface.FilSpiszup.Full))
      {
        GString ixs_spi_akt = AktualniSpisovna;
        // When AktualniSpisovna is null or empty no archive condition is added, so the count then
        // covers every archive even without Full.
        if (!ixs_spi_akt.IsNullOrEmpty) l_oWhereBuilder.Add("spiszup.ixs_spi_akt", OperatorEnum.Equals, ixs_spi_akt);
      }

      try
      {
        Log.Debug("PocetBalikuVeSpisovne 23900078/3 WHERE {0}", l_oWhereBuilder.Where);
        // Uses the builder's Where text rather than WhereQM, and no separate value list is passed,
        // so the query runs on that text alone.
        this.Database.SQL.SelectImmediate("SELECT Count(*) FROM vas.spiszup spiszup WHERE " + l_oWhereBuilder.Where, l_oReturn);
        Log.Debug("PocetBalikuVeSpisovne 23900078/4 l_oReturn: {0}", l_oReturn);
      }
      catch (Exception exs)
      {
        // Any failure of the select is logged and reported as 0, so the wrapper's GException
        // handling never sees query errors from this call.
        Log.Debug("PocetBalikuVeSpisovne 23900078/41 EXS exc: {0}", exs.Message);
        return 0;
      }

      // Logged only when packages were found; a zero count reaches the return without this entry.
      if (l_oReturn > 0) Log.Debug("PocetBalikuVeSpisovne MA BALIKY 23900078/5 l_oReturn: {0}", l_oReturn);
      try
      {
        // If reading Value throws, the catch below logs it and returns 0 instead.
        return l_oReturn.Value;
      }
      catch (Exception)
      {
        Log.Debug("PocetBalikuVeSpisovne MA BALIKY 23900078/6 l_oReturn: {0}", l_oReturn);
        return 0;
      }
    }
    #endregion

  }

} // Telvovio.Spi.Server
