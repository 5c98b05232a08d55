/*
 * Looks up storage locations from an array of filters. The interface entry runs with its own
 * server context, while the public overload can reuse the caller's context. Trans_GetData turns
 * the filters into arguments for GUloznaMista.SeznamUloznychMist.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
  public class GSpiSpisulm : GAppLogic, IGSpiSpisulm
  {
    #region IGSpiSpisulm

    /// <summary>
    /// Metoda dohledá seznam uložných míst.
    /// Metoda používá transakci s krokem.
    /// </summary>
    GSpisulmDataSet.SeznamDataTable IGSpiSpisulm.GetData(GFilter<FilterSpisulm>[] filters)
    {
      return GetData(filters, true);
    }

    /// <inheritdoc cref="IGSpiSpisulm.GetData(GFilter{FilterSpisulm}[])" />
    public GSpisulmDataSet.SeznamDataTable GetData(GFilter<FilterSpisulm>[] filters,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        // GException passes through unchanged; other exceptions are converted by
        // GetUnexpectedException.
        throw GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
    #endregion


    /// <summary>
    /// Metoda dohledá seznam uložných míst.
    /// </summary>
    public GSpisulmDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSpisulm>[] filters)
    {
      #region kontroly
      // Only a null array fails; an empty array queries with every reference left as GString.Null.
      if (filters == null)
      {
        throw new GArgumentNullException(23900488); //vstupni parametr filters nesmi byt null.
      }
      #endregion zacatek

      GString l_s_ref_ulz = GString.Null;
      GString l_s_ref_ordl = GString.Null;
      GString l_s_ref_odd = GString.Null;
      GString l_s_ref_typ_uml = GString.Null;

      // Stays true unless the archive filter lists the Archivni type; l_b_akt is false for every
      // query.
      bool l_b_typ_sb = true;
      const bool l_b_akt = false;
      // Filters are read in order, so a later filter with the same id overwrites an earlier one.
      // Ids without a case are ignored, and a Value that is not a GString becomes C# null through
      // "as".
      foreach (GFilter<FilterSpisulm> l_oFilter in filters)
      {
        switch (l_oFilter.FilterId)
        {
          case FilterSpisulm.SpisulmRefOrdl:
            l_s_ref_ordl = l_oFilter.Value as GString;
            break;
          case FilterSpisulm.SpisulmRefTypUml:
            l_s_ref_typ_uml = l_oFilter.Value as GString;
            break;
          case FilterSpisulm.SpisulmRefOdd:
            l_s_ref_odd = l_oFilter.Value as GString;
            break;
          case FilterSpisulm.SpisulmRefUlz:
            l_s_ref_ulz = l_oFilter.Value as GString;
            break;
          case FilterSpisulm.SpisulmArchivObal:
            foreach (IGDbType l_oVal in l_oFilter.Values)
            {
              // One matching value is enough; the break leaves only the inner loop.
              if ((l_oVal as GInt16) == (GInt16)(short)GSpiConst.TypSpisulm.Archivni)
              {
                l_b_typ_sb = false;
                break;
              }
            }
            break;
        }
      }

      GUloznaMista l_oUloznaMista = new GUloznaMista();
      return l_oUloznaMista.SeznamUloznychMist(l_s_ref_ordl, l_s_ref_typ_uml, l_s_ref_odd, l_s_ref_ulz,
                                               l_b_typ_sb, l_b_akt, false);
    }
    
  }
}
