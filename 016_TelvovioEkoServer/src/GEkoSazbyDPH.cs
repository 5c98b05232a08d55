/*
 * Finds the rows of vas.ekocdap whose rokmes_od to rokmes_do range covers a six-character
 * year-month key. The main query returns one row per matching dan_TYP 10 record, and scalar
 * subqueries attach the matching dan_TYP 20 and 30 values as extra columns. One overload takes the
 * date directly. The other reads the date from a per-agenda spid row keyed by ixp, picking the
 * date column from the agenda and a flag column. Both overloads fill the same DPH table shape and
 * then turn null rate columns into zero.
 */
using System;
using Telvovio.General;
using Telvovio.Eko.Interface;
//using Database; // no part declares a namespace Database
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
  /// <summary>
  /// Both lookups are exposed through IGEkoDPH, and query execution relies on FillDataTable and
  /// SelectImmediateInt16 from the GAppLogic base chain.
  /// </summary>
  public class GEkoSazbyDPH : Telvovio.General.ApplicationServer.GAppLogic, IGEkoDPH
  {

    [MethodFunction]
    public DPHDataSet.DPHDataTable VratDPH(GDateTime datum)
    {

      string t_datum = "";
      // The month is padded to two digits, so month 3 becomes "03". For four-digit years this
      // gives fixed-width keys, and plain string comparison against rokmes_od and rokmes_do then
      // orders them like dates.
      t_datum = datum.Value.Year.ToString() + datum.Value.Month.ToString().PadLeft(2, '0');

      DPHDataSet ds = new DPHDataSet();

      // Each subquery must match at most one row, or the database raises an error. If a subquery
      // matches nothing, its column comes back null. If no dan_TYP 10 row covers the key, the
      // result has no rows at all.
      string sql = "SELECT "
                 + "(select ekocdap.rokmes_od from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "') S_datumOd, "
                 + "(select ekocdap.rokmes_do from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "') S_datumDo, "
                 + "(select ekocdap.dan_proc from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "' ) S_DPH, "
                 + "(select ekocdap.dan_typ_txt from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "' ) S_DPH_txt, "
                 + "(select ekocdap.rokmes_od from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "') S2_datumOd, "
                 + "(select ekocdap.rokmes_do from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "') S2_datumDo, "
                 + "(select ekocdap.dan_proc from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "') S2_DPH, "
                 + "(select ekocdap.dan_typ_txt from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + t_datum + "' AND ekocdap.rokmes_do >= '" + t_datum + "' ) S2_DPH_txt, "
                 + "ekocdap.rokmes_od Z_datumOd, ekocdap.rokmes_do Z_datumDo, ekocdap.dan_proc Z_DPH, ekocdap.dan_typ_txt Z_DPH_txt "
                 + "FROM vas.ekocdap ekocdap "
                 + "WHERE ekocdap.dan_TYP = 10 AND "
                 + "ekocdap.rokmes_od <= '" + t_datum + "' AND "
                 + "ekocdap.rokmes_do >= '" + t_datum + "'";

      FillDataTable(ds.DPH, sql);

      // Only the three rate columns are defaulted to 0, and both a null reference and a database
      // null count as missing. The date and text columns of a missing type stay null.
      foreach (DPHDataSet.DPHRow row in ds.DPH)
      {
        if (row.S_DPH == null || row.S_DPH.IsNull)
        {
          row.S_DPH = 0;
        }
        if (row.S2_DPH == null || row.S2_DPH.IsNull)
        {
          row.S2_DPH = 0;
        }
        if (row.Z_DPH == null || row.Z_DPH.IsNull)
        {
          row.Z_DPH = 0;
        }
      }

      return ds.DPH;
    }

    /// <summary>
    /// This overload builds the same table as the date overload, but derives the month from a
    /// stored document date.
    /// </summary>
    [MethodFunction]
    public DPHDataSet.DPHDataTable VratDPH(GString ixp, GString agenda)
    {

      DPHDataSet ds = new DPHDataSet();
      // Starts empty and serves as the output buffer that SelectImmediate fills.
      GDateTime t_datum = new GDateTime();

      // Holds a column name. For any agenda other than kdf or kof (compared case-insensitively) it
      // stays empty, the query is skipped and an empty table is returned.
      GString dat_zaloz = "";
      if (agenda.ToString().ToLower() == "kdf")
      {
        // The agenda is concatenated with its original case, so "kdf" reads vas.kdfspid. Here the
        // flag column is priz_pdp, and a positive value selects dat_zdan, otherwise dat_vyst.
        if((GInt16)SelectImmediateInt16("SELECT spid.priz_pdp FROM vas." + agenda + "spid spid WHERE spid.ixp = ?", ixp) > 0)
        {
          dat_zaloz = "dat_zdan";
        } else
        {
          dat_zaloz = "dat_vyst";
        }
      }
      if (agenda.ToString().ToLower() == "kof")
      {
        // For kof the flag column is priz_dph, and the fallback column is dat_uup.
        if ((GInt16)SelectImmediateInt16("SELECT spid.priz_dph FROM vas." + agenda + "spid spid WHERE spid.ixp = ?", ixp) > 0)
        {
          dat_zaloz = "dat_zdan";
        }
        else
        {
          dat_zaloz = "dat_uup";
        }
      }

      // Short-circuit order matters: the date query runs only once a column is chosen, and the key
      // is built only if the query succeeded and gave a non-null date.
      if (dat_zaloz.ToString() != "" &&
        Database.SQL.SelectImmediate("SELECT spid." + dat_zaloz + " FROM vas." + agenda + "spid spid WHERE spid.ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { t_datum }) &&
        !t_datum.IsNull)
      {

        GString datum = (GString)(t_datum.Value.Year.ToString() + t_datum.Value.Month.ToString().PadLeft(2, '0'));

        string sql = "SELECT "
                     + "(select ekocdap.rokmes_od from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "') S_datumOd, "
                     + "(select ekocdap.rokmes_do from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "') S_datumDo, "
                     + "(select ekocdap.dan_proc from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "' ) S_DPH, "
                     + "(select ekocdap.dan_typ_txt from vas.ekocdap ekocdap where ekocdap.dan_TYP = 20 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "' ) S_DPH_txt, "
                     + "(select ekocdap.rokmes_od from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "') S2_datumOd, "
                     + "(select ekocdap.rokmes_do from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "') S2_datumDo, "
                     + "(select ekocdap.dan_proc from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "') S2_DPH, "
                     + "(select ekocdap.dan_typ_txt from vas.ekocdap ekocdap where ekocdap.dan_TYP = 30 AND ekocdap.rokmes_od <= '" + datum + "' AND ekocdap.rokmes_do >= '" + datum + "' ) S2_DPH_txt, "
                     + "ekocdap.rokmes_od Z_datumOd, ekocdap.rokmes_do Z_datumDo, ekocdap.dan_proc Z_DPH, ekocdap.dan_typ_txt Z_DPH_txt "
                     + "FROM vas.ekocdap ekocdap "
                     + "WHERE "
                     + "ekocdap.dan_TYP = 10 AND "
                     + "ekocdap.rokmes_od <= '" + datum + "' AND "
                     + "ekocdap.rokmes_do >= '" + datum + "'";

        FillDataTable(ds.DPH, sql);

        // Applies the same null-to-zero defaulting as the date overload.
        foreach (DPHDataSet.DPHRow row in ds.DPH)
        {
          if (row.S_DPH == null || row.S_DPH.IsNull)
          {
            row.S_DPH = 0;
          }
          if (row.S2_DPH == null || row.S2_DPH.IsNull)
          {
            row.S2_DPH = 0;
          }
          if (row.Z_DPH == null || row.Z_DPH.IsNull)
          {
            row.Z_DPH = 0;
          }
        }
      }
      // Whenever no column, no spid row or no date was found, the table is returned with no rows.
      return ds.DPH;
    }
  }
}
