/*
 * Reads and writes the rows of GEkospdeDataSet.Seznam through the DBObjekt that GDBTabAncestor
 * provides. Each method builds arrays of GFilter column/value pairs and passes them to DBObjekt:
 * "set" arrays give new column values, "where" arrays pick the target rows and "from" arrays pick
 * source rows. The session's TypAg, read from the base class, is stamped into saved rows and
 * limits the rows that the copy methods target. ChangeActivity looks up a row with
 * FindIdentPripadu before it writes, and then groups its writes into one transaction.
 * CopyFromAktiveRecord takes a source row whose ixp_prim and radek_pde_prim select the source,
 * such as the row that FindIdentPripadu returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;


namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Typed over IGEkospde. DBObjekt, UserProcess and SessionInfo, which every method here uses, all
  /// come from GDBTabAncestor.
  /// </summary>
  public class GDBEkospde: GDBTabAncestor<IGEkospde>
  {
    #region Construction

    /// <summary>
    /// Passes the process straight to the base class, which supplies the session and DBObjekt that
    /// the other methods read.
    /// </summary>
    public GDBEkospde(GUserProcess userProcess) : base(userProcess) { }

    #endregion // Construction

    #region Methods

    /// <summary>
    /// Writes one row, keyed by data.ixp and data.radek_pde. The third argument to DBObjekt.Save is
    /// !newRecord, so it differs between new rows and existing ones. The commit flag is passed
    /// through unchanged.
    /// </summary>
    public void Save(GEkospdeDataSet.SeznamRow data, bool newRecord, bool commit) 
    {
      // logUpd is true for any new record. It is also true for an existing row whose ktg_typ is
      // 1001 or 1005, whose aktivita is 600 and whose typ_ag is 40. For example, ktg_typ 1005,
      // aktivita 600 and typ_ag 40 gives true, but ktg_typ 1002 with the same other values gives
      // false. The test reads data.typ_ag, while the typ_ag column is written from the session.
      bool logUpd = newRecord || ((data.ktg_typ == new GInt16(1001) || data.ktg_typ == new GInt16(1005))
                                && data.aktivita == new GInt16(600)
                                && data.typ_ag == new GInt16(40));

      // An empty osoba_esu or adresa_esu is stored as a single space, not as empty. A null
      // priz_zahr becomes uhotsb 0. When logUpd is true, each _o column is overwritten with its
      // current value. When logUpd is false, ec_dd_o and dat_upd_o fall back to the current value
      // only if they are empty or null, and dic_esu_o and dat_nar_esu_o are kept as given, even if
      // null. For a new record, ixp_prim and radek_pde_prim copy the row's own ixp and radek_pde.
      DBObjekt.Save( new GFilter<GEkospdeDataSet.ColSeznam>[]
                            {
                              // set
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.rok_dph, data.rok_dph),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd, data.ec_dd),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_esu, data.ixs_esu),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dic_esu, data.dic_esu),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ico_esu, data.ico_esu),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.osoba_esu, data.osoba_esu.IsNullOrEmpty ? new GString(" ") : (GString)data.osoba_esu),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_nar_esu, data.dat_nar_esu),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.adresa_esu, data.adresa_esu.IsNullOrEmpty ? new GString(" ") :  (GString)data.adresa_esu),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_zdan, data.dat_zdan),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_upd, data.dat_upd),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_vyst, data.dat_vyst),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_dor, data.dat_dor),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_evid, data.dat_evid),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_ozp, data.priz_ozp),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_pomer, data.priz_pomer),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_inr, data.priz_inr),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd_puv, data.ec_dd_puv),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_ag, UserProcess.SessionInfo.TypAg),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ktg_typ, data.ktg_typ),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_typ, data.ixs_typ),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_den, data.ixp_den),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_pdp, data.priz_pdp),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_zpl, data.priz_zpl),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, data.aktivita),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.uhotsb, GInt16.Parse(data.priz_zahr.IsNull ? 0 : (int)data.priz_zahr)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd_o, (!logUpd && !data.ec_dd_o.IsNullOrEmpty ? data.ec_dd_o : data.ec_dd)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dic_esu_o, (!logUpd ? data.dic_esu_o : data.dic_esu)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_nar_esu_o, (!logUpd ? data.dat_nar_esu_o : data.dat_nar_esu)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_upd_o, (!logUpd && !data.dat_upd_o.IsNull ? data.dat_upd_o : data.dat_upd)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_prim, (!newRecord && !data.ixp_prim.IsNull ? data.ixp_prim : data.ixp)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde_prim, GInt32.Parse(!newRecord && !data.radek_pde_prim.IsNull ? data.radek_pde_prim : data.radek_pde))
                            },
                            new GFilter<GEkospdeDataSet.ColSeznam>[]
                            {
                              // where 
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, data.ixp),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, data.radek_pde)
                            },
                            !newRecord, commit);
    }


    /// <summary>
    /// Removes the row or rows that match both ixp and radekPDE. The trailing true is a fixed flag
    /// to DBObjekt.Delete, so the caller cannot choose it.
    /// </summary>
    public void Delete(GString ixp, GInt32 radekPDE)
    {
      // Both key columns are always in the filter. A null radekPDE is therefore passed on as a
      // filter value and does not widen the match to every row with that ixp.
      DBObjekt.Delete(new GFilter<GEkospdeDataSet.ColSeznam>[]
                            { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE)
                            }, true);
    }


    /// <summary>
    /// Reports whether at least one row matches both ixp and radekPDE. It counts the rows rather
    /// than loading them, and passes null as the second argument to Count.
    /// </summary>
    public bool Exists(GString ixp, GInt32 radekPDE)
    {
      // Any count of one or more gives true, so duplicate keys are not told apart from a single
      // match.
      return (DBObjekt.Count(new GFilter<GEkospdeDataSet.ColSeznam>[]
                            { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE)
                            }, null) > 0);
    }


    /// <summary>
    /// Vrátí PID-y, které existují v systému
    /// </summary>
    public List<GString> Exists(List<GString> seznamPidu)
    {
      // The whole check is done by DBObjekt.Exists. Per the summary, the returned list holds those
      // of the given PIDs that are found.
      return DBObjekt.Exists(seznamPidu);
    }


    /// <summary>
    /// Vrací první nalezený řádek s identifikacemi
    /// </summary>
    public GEkospdeDataSet.SeznamRow FindIdentPripadu(GString ixp, GInt32 radekPDE)
    {
      // The second array filters on ixp alone when radekPDE is null, and on ixp and radek_pde
      // otherwise. A call with only a PID and no row number can therefore match several rows. The
      // first array names ixp_prim and radek_pde_prim with null values. The final argument is
      // true.
      GEkospdeDataSet.SeznamDataTable seznam = DBObjekt.GetSeznam( new GFilter<GEkospdeDataSet.ColSeznam>[]
                            { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_prim, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde_prim, GInt16.Null)
                            },
                            radekPDE.IsNull
                              ? new GFilter<GEkospdeDataSet.ColSeznam>[]
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp) }
                              : new GFilter<GEkospdeDataSet.ColSeznam>[]
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE)
                                }, true);
      // Only the first row of the result is returned, and null is returned when nothing matches.
      // ChangeActivity turns that null into an exception, so callers must handle the null case
      // rather than index into an empty table.
      return seznam.Count > 0 ? seznam[0] : null;
    }


    /// <summary>
    /// Copies into the target row identified by ixp and radekPDE from the source row identified by
    /// ixpCopy and radekPDECopy. The commit flag is passed through unchanged.
    /// </summary>
    public void CopyFrom(GString ixpCopy, GInt32 radekPDECopy,
                         GString ixp, GInt32 radekPDE,
                         GInt16 ktgTyp, GString ixsTyp, GString ixpDen,
                         bool commit)
    {
      // The set array puts adresa_esu to an empty string and aktivita to 100, and every other
      // listed column to its type's null. The target filter always requires the session TypAg and
      // aktivita 600. ktgTyp, ixpDen and ixsTyp are added to it only when ktgTyp is not null. For
      // example, with ktgTyp null, any values passed in ixsTyp and ixpDen are ignored entirely.
      DBObjekt.CopyFrom(new GFilter<GEkospdeDataSet.ColSeznam>[]
                            { // set
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.adresa_esu, new GString("")),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(100)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_dor, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_evid, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_nar_esu, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_nar_esu_o, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_upd_o, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_vyst, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_zdan, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_zprac, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dic_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dic_esu_o, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd_o, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd_puv, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ico_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_den, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_typ, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ktg_typ, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.osoba_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_inr, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_ozp, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_pdp, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_pomer, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_zpl, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.rok_dph, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_ag, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_zprac, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.uhotsb, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_prim, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde_prim, GInt16.Null)
                            },
                            ktgTyp.IsNull
                              ? new GFilter<GEkospdeDataSet.ColSeznam>[] // where
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_ag, SessionInfo.TypAg),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(600))
                                } // where 
                              : new GFilter<GEkospdeDataSet.ColSeznam>[] // where
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_ag, SessionInfo.TypAg),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ktg_typ, ktgTyp),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_den, ixpDen),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_typ, ixsTyp),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(600))
                                }, // where
                            new GFilter<GEkospdeDataSet.ColSeznam>[]
                                {
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixpCopy),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDECopy)
                                }, // from
                            commit);
    }

 
    /// <summary>
    /// Works like CopyFrom, but the source is found through primIndetifikator's ixp_prim and
    /// radek_pde_prim instead of an explicit source key. primIndetifikator is dereferenced without
    /// a check, so it must not be null. A null result from FindIdentPripadu cannot be passed
    /// straight in.
    /// </summary>
    public void CopyFromAktiveRecord(GEkospdeDataSet.SeznamRow primIndetifikator, GString ixp, GInt32 radekPDE, bool commit)
    {
      // The set and target arrays match CopyFrom's ktgTyp-null case: the target must have aktivita
      // 600 and the session TypAg. The from array adds aktivita 100, so only a source row that
      // currently has aktivita 100 within that ixp_prim/radek_pde_prim group is used.
      DBObjekt.CopyFrom(new GFilter<GEkospdeDataSet.ColSeznam>[]
                            { // set
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.adresa_esu, new GString("")),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(100)),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_dor, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_evid, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_nar_esu, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_nar_esu_o, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_upd_o, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_vyst, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_zdan, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dat_zprac, GDate.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dic_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.dic_esu_o, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd_o, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ec_dd_puv, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ico_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_den, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixs_typ, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ktg_typ, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.osoba_esu, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_inr, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_ozp, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_pdp, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_pomer, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.priz_zpl, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.rok_dph, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_ag, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_zprac, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.uhotsb, GInt16.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_prim, GString.Null),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde_prim, GInt16.Null)
                            },
                            new GFilter<GEkospdeDataSet.ColSeznam>[] // where
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.typ_ag, SessionInfo.TypAg),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(600))
                                } // where 
                                , // from
                            new GFilter<GEkospdeDataSet.ColSeznam>[]
                                {
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_prim, primIndetifikator.ixp_prim),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde_prim, primIndetifikator.radek_pde_prim),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(100))
                                },
                            commit);
    }


    /// <summary>
    /// Změní aktivitu a zajistí i změnu stavu u identifikačního řádku.
    /// </summary>
    public void ChangeActivity(GString ixp, GInt32 radekPDE, GInt16 aktivita)
    {
      // Records whether this method opened a transaction. It decides both whether the final Save
      // commits on its own and whether CommitTransaction is called.
      bool transakceStart = false;
      // For example, aktivita 600 skips the branch below and does a single Save with commit true.
      // Aktivita 100 does two Saves inside one transaction and commits once at the end.
      try
      {
        // Only a change to 100 touches other rows. Any other value changes just the one row.
        if(aktivita == new GInt16(100))
        {
          // identifikační pohyb
          GEkospdeDataSet.SeznamRow identRow = FindIdentPripadu(ixp, radekPDE);
          // Without an identifying row, the method has no group to update, so it stops before
          // opening any transaction.
          if(identRow == null)
            throw new GNonFatalException(30200004, 30250064, ixp, radekPDE);

          // The flag is set before StartTransaction. If starting fails, the rest of the method
          // still treats a transaction as begun.
          transakceStart = true;
          // The group update and the row update below must succeed or fail together.
          DBObjekt.StartTransaction();

          // Moves every row in the identifying row's ixp_prim/radek_pde_prim group that now has
          // aktivita 100 to 900. This has to come before the row's own update. If the target row
          // is in that group, this step briefly sets it to 900 as well, and the next Save puts it
          // back to 100. Reversing the order would leave it at 900.
          DBObjekt.Save(new GFilter<GEkospdeDataSet.ColSeznam>[]                       // set
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(900)) },
                        new GFilter<GEkospdeDataSet.ColSeznam>[]                       // where
                                { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp_prim, identRow.ixp_prim),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde_prim, identRow.radek_pde_prim),
                                  new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, new GInt16(100))
                                }, true, false);
        }

        // změna aktivity
        DBObjekt.Save(new GFilter<GEkospdeDataSet.ColSeznam>[]                       // set
                            { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.aktivita, aktivita) },
                 new GFilter<GEkospdeDataSet.ColSeznam>[]                       // where
                            { new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.ixp, ixp),
                              new GFilter<GEkospdeDataSet.ColSeznam>(GEkospdeDataSet.ColSeznam.radek_pde, radekPDE)
                            }, true, !transakceStart);

        // CommitTransaction runs only on the branch that opened a transaction. In the single-row
        // case, the Save above has already committed.
        if(transakceStart)
        {
          // It commits both the group update and the row update at once.
          DBObjekt.CommitTransaction();
        }
      }
      catch(GException ex)
      {
        // Exceptions already of the framework's GException type are passed on without being
        // wrapped.
        throw ex;
      }
      catch(Exception ex)
      {
        // Any other failure, including one from DBObjekt, is wrapped in a GNonFatalException
        // carrying fixed codes and the original exception.
        throw new GNonFatalException(30200005, 30250065, ex);
      }
      finally
      {
        DBObjekt.RollbackTransaction();
      }
    }

    /// <summary>
    /// Copies the row at pidKopirovany and radekKopirovany to pidNovy and radekNovy, with the given
    /// registration and update dates. Unlike the other writers here, commit defaults to true.
    /// </summary>
    public void Copy(GString pidNovy, GInt32 radekNovy,
                                   GString pidKopirovany, GInt32 radekKopirovany,
                                   GDate datumEvidence, GDate datumUpd, bool commit = true)
    {
      // The method adds nothing of its own. All the copy rules live in DBObjekt.Copy.
      DBObjekt.Copy(pidNovy, radekNovy, pidKopirovany, radekKopirovany, datumEvidence, datumUpd, commit);
    }
    
    #endregion // Methods
  }
}
