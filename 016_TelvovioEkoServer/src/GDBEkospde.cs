/*
 * Reads and writes rows of the Seznam table from GEkospdeDataSet through DBObjekt, addressing each
 * row by the pair ixp plus radek_pde. Save writes one row and fills its *_o columns and its
 * ixp_prim/radek_pde_prim link either from the incoming values or from the stored ones. When the
 * session TypAg is 40, Save also moves rok_dph and mesic_dph in vas.uctspid to the year and month
 * of dat_upd. FindIdentPripadu reads the link of one row, and ChangeActivity uses that link to
 * move the rows of the same group from aktivita 100 to 900, inside one transaction, before it sets
 * the target row. The two copy methods pass DBObjekt.CopyFrom a list of reset columns, a list of
 * target values that includes aktivita 600, and a condition that selects the source.
 */
using System;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Eko.Interface;
using static Telvovio.Eko.Interface.GEkospdeDataSet;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Most methods build arrays of GFilter&lt;ColSeznam&gt;, each pairing a column with a value,
    /// and hand them to DBObjekt as data, condition or option lists. Rows in one group share the
    /// same ixp_prim and radek_pde_prim values, and the aktivita column separates the rows of that
    /// group.
    /// </summary>
    public class GDBEkospde: GDBTabAncestor<GEkospde>
    {
        public GDBEkospde()
        {
        }

        /// <summary>
        /// newRecord picks the write mode, because !newRecord is passed as the option flag. It also
        /// decides whether the row's link points to itself. commit only affects the main
        /// DBObjekt.Save call. The later vas.uctspid update passes its own fixed flags.
        /// </summary>
        public void Save(SeznamRow data, bool newRecord, bool commit)
        {
            // isRecordNew is true when newRecord is set or when ixp_prim is null. Otherwise it is
            // true only if the row is its own group head with aktivita 600. Example: with
            // newRecord false, ixp_prim "A", ixp "A" and aktivita 600, it is true, so ec_dd_o,
            // dic_esu_o, dat_nar_esu_o and dat_upd_o are overwritten with the current values. With
            // ixp "B" instead, the stored *_o values are kept. The exceptions are ec_dd_o and
            // dat_upd_o, which still fall back to current values when their stored value is empty
            // or null.
            bool isRecordNew = (!newRecord && !data.ixp_prim.IsNull) ? (data.ixp_prim == data.ixp && data.aktivita == (GInt16)600) : true;

            // Empty or null osoba_esu and adresa_esu are replaced by a single space, and a null
            // priz_zahr is written as 0. typ_ag comes from SessionInfo, not from the row. When
            // newRecord is set or the stored link is null, ixp_prim and radek_pde_prim copy the
            // row's own ixp and radek_pde, so a new row starts as the head of its own group. The
            // condition always targets the single pair ixp plus radek_pde.
            DBObjekt.Save(
              // --- data
              new GFilter<ColSeznam>[]
              {
                  new GFilter<ColSeznam> (ColSeznam.rok_dph, data.rok_dph),
                  new GFilter<ColSeznam>(ColSeznam.ec_dd, data.ec_dd),
                  new GFilter<ColSeznam>(ColSeznam.ixs_esu, data.ixs_esu),
                  new GFilter<ColSeznam>(ColSeznam.dic_esu, data.dic_esu),
                  new GFilter<ColSeznam>(ColSeznam.ico_esu, data.ico_esu),
                  new GFilter<ColSeznam>(ColSeznam.osoba_esu, ((GString)data.osoba_esu).IsNullOrEmpty ? new GString(" ") : data.osoba_esu),
                  new GFilter<ColSeznam>(ColSeznam.dat_nar_esu, data.dat_nar_esu),
                  new GFilter<ColSeznam>(ColSeznam.adresa_esu, ((GString)data.adresa_esu).IsNullOrEmpty ? new GString(" ") : data.adresa_esu),
                  new GFilter<ColSeznam>(ColSeznam.dat_zdan, data.dat_zdan),
                  new GFilter<ColSeznam>(ColSeznam.dat_upd, data.dat_upd),
                  new GFilter<ColSeznam>(ColSeznam.dat_vyst, data.dat_vyst),
                  new GFilter<ColSeznam>(ColSeznam.dat_dor, data.dat_dor),
                  new GFilter<ColSeznam>(ColSeznam.dat_evid, data.dat_evid),
                  new GFilter<ColSeznam>(ColSeznam.priz_ozp, data.priz_ozp),
                  new GFilter<ColSeznam>(ColSeznam.priz_pomer, data.priz_pomer),
                  new GFilter<ColSeznam>(ColSeznam.priz_inr, data.priz_inr),
                  new GFilter<ColSeznam>(ColSeznam.ec_dd_puv, data.ec_dd_puv),
                  new GFilter<ColSeznam>(ColSeznam.typ_ag, SessionInfo.TypAg),
                  new GFilter<ColSeznam>(ColSeznam.ktg_typ, data.ktg_typ),
                  new GFilter<ColSeznam>(ColSeznam.ixs_typ, data.ixs_typ),
                  new GFilter<ColSeznam>(ColSeznam.ixp_den, data.ixp_den),
                  new GFilter<ColSeznam>(ColSeznam.priz_pdp, data.priz_pdp),
                  new GFilter<ColSeznam>(ColSeznam.priz_zpl, data.priz_zpl),
                  new GFilter<ColSeznam>(ColSeznam.aktivita, data.aktivita),
                  new GFilter<ColSeznam>(ColSeznam.priz_zahr, GInt16.Parse(data.priz_zahr.IsNull ? 0 : (int)data.priz_zahr)),

                  new GFilter<ColSeznam>(ColSeznam.ec_dd_o, (!isRecordNew && !data.ec_dd_o.IsNullOrEmpty) ? data.ec_dd_o : data.ec_dd),
                  new GFilter<ColSeznam>(ColSeznam.dic_esu_o, (!isRecordNew) ? data.dic_esu_o : data.dic_esu),
                  new GFilter<ColSeznam>(ColSeznam.dat_nar_esu_o, (!isRecordNew) ? data.dat_nar_esu_o : data.dat_nar_esu),
                  new GFilter<ColSeznam>(ColSeznam.dat_upd_o, (!isRecordNew && !data.dat_upd_o.IsNull) ? data.dat_upd_o : data.dat_upd),

                  new GFilter<ColSeznam>(ColSeznam.ixp_prim, (!newRecord && !data.ixp_prim.IsNull) ? data.ixp_prim : data.ixp),
                  new GFilter<ColSeznam>(ColSeznam.radek_pde_prim, (!newRecord && !data.radek_pde_prim.IsNull) ? GInt32.Parse(data.radek_pde_prim) : GInt32.Parse(data.radek_pde)),

              },
              // --- condition
              new GFilter<ColSeznam>[] {
                  new GFilter<ColSeznam>(ColSeznam.ixp,data.ixp),
                  new GFilter<ColSeznam>(ColSeznam.radek_pde, data.radek_pde)
              },
              // --- options
              !newRecord,
              commit);

            // The year and month sync in vas.uctspid applies only to sessions whose TypAg is 40.
            // Other session types finish after the Seznam write.
            if (SessionInfo.TypAg == (GInt16)40)
            {
                // Both values start at 0 and are the receiving targets for the two selected
                // columns.
                GInt16 rok_dph = (GInt16)0;
                GInt16 mesic_dph = (GInt16)0;

                // The query reads by ixp alone, so it ignores radek_pde. Every row of the same ixp
                // shares one vas.uctspid record.
                SelectImmediate("SELECT rok_dph,mesic_dph FROM vas.uctspid WHERE ixp=?", new IGDbType[] { data.ixp }, new IGDbType[] { rok_dph, mesic_dph });

                // The update runs when either the year or the month differs. Example: if the
                // stored rok_dph already equals the year of dat_upd but mesic_dph is 2 while
                // dat_upd falls in month 3, the record is rewritten. If both match, nothing is
                // written.
                if (rok_dph != (GInt16)data.dat_upd.Year || mesic_dph != (GInt16)data.dat_upd.Month)
                {
                    // The builder collects the two new column values, an AddDZ entry with a null
                    // GInt16, and ixp as the update key.
                    GInsertUpdateBuilder s = new GInsertUpdateBuilder();
                    s.Add("rok_dph", GInt16.Parse(data.dat_upd.Year));
                    s.Add("mesic_dph", GInt16.Parse(data.dat_upd.Month));
                    s.AddDZ((GInt16)null);
                    s.AddKey("ixp", data.ixp);
                    
                    // This update does not take Save's commit argument. It always runs with the
                    // flags true and false, whatever the caller asked for the main write.
                    s.RunUpdate(Database, "vas.uctspid", true, false);
                }
            }
        }

        /// <summary>
        /// Removes the Seznam rows matching ixp and radek_pde. Linked group rows and the
        /// vas.uctspid record are left untouched. commit is passed straight to DBObjekt.Delete.
        /// </summary>
        public void Delete(GString ixp, GInt32 radekPDE, bool commit)
        {
            DBObjekt.Delete(new GFilter<ColSeznam>[]
            {
                  new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                  new GFilter<ColSeznam> (ColSeznam.radek_pde, radekPDE)
            }, commit);
        }

        /// <summary>
        /// Counts the rows with the given ixp and radek_pde, passing a null second filter, and
        /// reports true for a count above 0. commit is passed to DBObjekt.Count unchanged.
        /// </summary>
        public bool Exists(GString ixp, GInt32 radekPDE, bool commit)
        {
            return (DBObjekt.Count(new GFilter<ColSeznam>[] {
                  new GFilter<ColSeznam> (ColSeznam.ixp,ixp),
                  new GFilter<ColSeznam>(ColSeznam.radek_pde, radekPDE)
            }, (GFilter<ColSeznam>)null, commit) > (GInt32)0);
        }

        /// <summary>
        /// The first array names ixp_prim and radek_pde_prim with null values. The second array is
        /// the condition. When radekPDE is null, only ixp is matched, so any of several rows with
        /// that ixp may come back. Callers such as ChangeActivity use the returned row for its
        /// ixp_prim and radek_pde_prim.
        /// </summary>
        public SeznamRow FindIdentPripadu(GString ixp, GInt32 radekPDE)
        {
            SeznamDataTable p = DBObjekt.GetSeznam(new GFilter<ColSeznam>[] { new GFilter<ColSeznam> (ColSeznam.ixp_prim, GString.Null), new GFilter<ColSeznam>(ColSeznam.radek_pde_prim, GInt16.Null) },
                (radekPDE.IsNull) ? new GFilter<ColSeznam>[] {
                  new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                } :
                new GFilter<ColSeznam>[] {
                  new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                  new GFilter<ColSeznam>(ColSeznam.radek_pde, radekPDE)
                }, true);

            // Only the first row of the result is used. When nothing matches, the method returns
            // null rather than throwing, and ChangeActivity turns that null into its own
            // GException.
            if (p.Count > 0)
            {
                return p[0];
            }
            return null;
        }

        /// <summary>
        /// Kopíruje přiznání do prázdného odd.E-KO
        /// všechny položky, které nejsou primárně vázany na identifikátor případu a číslo přiznání
        /// záznam se nastaví jako stav == rozpracováno
        /// ostatní údaje - datumy jsou vymazány
        /// </summary>
        /// <param name="ixpCopy">Identifikátor případu kopírovaného odd.E-KO</param>
        /// <param name="radekPDECopy">Číslo kopírovaného přiznání</param>
        /// <param name="ixp">Identifikátor odd.E-KO, do kterého se přiznání kopíruje</param>
        /// <param name="radekPDE">Číslo přiznání v odd.E-KO, do kterého se přiznání kopíruje</param>
        /// <param name="ktgTyp">Typ(kategorie) přiznání</param>
        /// <param name="ixsTyp">Subjekt typu, který vede rejstřík – má vliv na kontroly vedení dat v rejstříku</param>
        /// <param name="ixpDen">Den rejstříku majetku (je-li povoleno jeho vedení)</param>
        /// <param name="commit">Provedení commit</param>
        public void CopyFrom(GString ixpCopy, GInt32 radekPDECopy, GString ixp, GInt32 radekPDE, GInt16 ktgTyp, GString ixsTyp, GString ixpDen, bool commit)
        {
            // The source row is selected by ixpCopy and radekPDECopy. The target list always sets
            // ixp, radek_pde, the session typ_ag and aktivita 600. When ktgTyp is null, the target
            // list does not include ktg_typ, ixp_den or ixs_typ. When ktgTyp is present, it also
            // carries ktg_typ, ixpDen and ixsTyp. The reset list names aktivita 100 while the
            // target list names aktivita 600.
            DBObjekt.CopyFrom(
            // ---colNew - update a insert
            new GFilter<ColSeznam>[] {
                new GFilter<ColSeznam>(ColSeznam.adresa_esu, new GString("")),
                new GFilter<ColSeznam>(ColSeznam.aktivita, new GInt16(100)),
                new GFilter<ColSeznam>(ColSeznam.dat_dor, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_evid, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_nar_esu, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_nar_esu_o, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_upd, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_upd_o, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_vyst, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_zdan, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_zmena, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dic_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.dic_esu_o, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ec_dd, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ec_dd_o, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ec_dd_puv, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ico_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixp, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixp_den, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixs_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixs_typ, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ktg_typ, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.osoba_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_ozp, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_pdp, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_pomer, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.radek_pde, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.rok_dph, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.typ_ag, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.typ_pr, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_zpl, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_inr, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_zahr, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.ixp_prim, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.radek_pde_prim, GInt16.Null)

            },
            // ---colNullUpdate - update a insert (nullable: true)
            (ktgTyp.IsNull) ? new GFilter<ColSeznam>[]
            {
                new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                new GFilter<ColSeznam> (ColSeznam.radek_pde, radekPDE),
                new GFilter<ColSeznam> (ColSeznam.typ_ag, SessionInfo.TypAg),
                new GFilter<ColSeznam> (ColSeznam.aktivita, (GInt16)600)
            } :
            new GFilter<ColSeznam>[]
            {
                new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                new GFilter<ColSeznam> (ColSeznam.radek_pde, radekPDE),
                new GFilter<ColSeznam> (ColSeznam.typ_ag, SessionInfo.TypAg),
                new GFilter<ColSeznam> (ColSeznam.ktg_typ, ktgTyp),
                new GFilter<ColSeznam> (ColSeznam.ixp_den, ixpDen),
                new GFilter<ColSeznam> (ColSeznam.ixs_typ, ixsTyp),
                new GFilter<ColSeznam> (ColSeznam.aktivita, (GInt16)600)
            },
            // --- condition
            new GFilter<ColSeznam>[] {
                    new GFilter<ColSeznam> (ColSeznam.ixp, ixpCopy),
                    new GFilter<ColSeznam> (ColSeznam.radek_pde, radekPDECopy)
            },
            commit);
        }

        /// <summary>
        /// Kopíruje přiznání do nového odd.E-KO
        /// všechny položky, které nejsou primárně vázany na identifikátor případu a číslo přiznání
        /// záznam se nastaví jako stav == rozpracováno
        /// ostatní údaje - datumy jsou vymazány
        /// </summary>
        /// <param name="primIndetifikator">Rejstřík přiznání EKO, do kterého se přiznání kopíruje</param>
        /// <param name="ixp">Identifikátor odd.E-KO, do kterého se přiznání kopíruje</param>
        /// <param name="radekPDE">Číslo přiznání v odd.E-KO, do kterého se přiznání kopíruje</param>
        /// <param name="commit">Provedení commit</param>
        public void CopyFromAktiveRecord(SeznamRow primIndetifikator, GString ixp, GInt32 radekPDE, bool commit)
        {
            // Unlike CopyFrom, the source is not one fixed key. It is the row or rows whose
            // ixp_prim and radek_pde_prim equal those of primIndetifikator and whose aktivita is
            // 100. primIndetifikator is read directly, so it must not be null. A row returned by
            // FindIdentPripadu carries the link values this condition needs. The target list never
            // includes ktg_typ, ixp_den or ixs_typ.
            DBObjekt.CopyFrom(
            // ---colNew - update a insert
            new GFilter<ColSeznam>[] {
                new GFilter<ColSeznam>(ColSeznam.adresa_esu, new GString("")),
                new GFilter<ColSeznam>(ColSeznam.aktivita, new GInt16(100)),

                new GFilter<ColSeznam>(ColSeznam.dat_dor, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_evid, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_nar_esu, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_nar_esu_o, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_upd, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_upd_o, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_vyst, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_zdan, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dat_zmena, GDate.Null),
                new GFilter<ColSeznam>(ColSeznam.dic_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.dic_esu_o, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ec_dd, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ec_dd_o, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ec_dd_puv, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ico_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixp, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixp_den, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixs_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ixs_typ, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.ktg_typ, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.osoba_esu, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_ozp, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_pdp, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_pomer, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.radek_pde, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.rok_dph, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.typ_ag, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.typ_pr, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_zpl, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_inr, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.priz_zahr, GInt16.Null),
                new GFilter<ColSeznam>(ColSeznam.ixp_prim, GString.Null),
                new GFilter<ColSeznam>(ColSeznam.radek_pde_prim, GInt16.Null)
            },
            // ---colNullUpdate - update a insert (nullable: true)
            new GFilter<ColSeznam>[]
            {
                new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                new GFilter<ColSeznam> (ColSeznam.radek_pde, radekPDE),
                new GFilter<ColSeznam> (ColSeznam.typ_ag, SessionInfo.TypAg),
                new GFilter<ColSeznam> (ColSeznam.aktivita, (GInt16)600)
            },
            // --- condition
            new GFilter<ColSeznam>[] {
                    new GFilter<ColSeznam> (ColSeznam.ixp_prim, primIndetifikator.ixp_prim),
                    new GFilter<ColSeznam> (ColSeznam.radek_pde_prim, primIndetifikator.radek_pde_prim),
                    new GFilter<ColSeznam>(ColSeznam.aktivita, (GInt16)100)
            },
            commit);
        }

        /// <summary>
        /// Sets aktivita on the row keyed by ixp and radekPDE. Setting it to 100 first moves every
        /// row of the same group that already has aktivita 100 to 900, so the target ends up as the
        /// only row of its group with 100. Any other value is written to the target row alone,
        /// without a transaction.
        /// </summary>
        public void ChangeActivity(GString ixp, GInt32 radekPDE, GInt16 aktivita)
        {
            GFilter<ColSeznam>[] data = new GFilter<ColSeznam>[] { new GFilter<ColSeznam> (ColSeznam.aktivita, aktivita) };
            GFilter<ColSeznam>[] condition = new GFilter<ColSeznam>[] {
                      new GFilter<ColSeznam> (ColSeznam.ixp, ixp),
                      new GFilter<ColSeznam> (ColSeznam.radek_pde, radekPDE)
                  };
            // This flag records whether an explicit transaction was started. It decides both the
            // commit argument of the final Save and whether CommitTransaction runs.
            bool runTransaction = false;
            try
            {
                if (aktivita == (GInt16)100)
                {
                    // The group is found from the target row's own ixp_prim and radek_pde_prim.
                    SeznamRow pacteRow = FindIdentPripadu(ixp, radekPDE);
                    if (pacteRow == null)
                    {
                        throw new GException(30200004, 30250037, ixp, radekPDE); // 200004 - Nesoulad referenční integrity!
                    }

                    // The demotion must come before the target update. If the order were reversed,
                    // this condition (same link, aktivita 100) would also match the freshly
                    // updated target row and push it to 900. Example: rows X and Y share a link
                    // and X has aktivita 100. Calling with Y and 100 first turns X into 900, then
                    // turns Y into 100.
                    GFilter<ColSeznam>[] pacteRowSetDvRow = new GFilter<ColSeznam>[] {
                      new GFilter<ColSeznam> (ColSeznam.aktivita, (GInt16)900)
                  };
                    GFilter<ColSeznam>[] pacteRowSetDvOption = new GFilter<ColSeznam>[] {
                      new GFilter<ColSeznam> (ColSeznam.ixp_prim, pacteRow.ixp_prim),
                      new GFilter<ColSeznam> (ColSeznam.radek_pde_prim, pacteRow.radek_pde_prim),
                      new GFilter<ColSeznam> (ColSeznam.aktivita, (GInt16)100)
                    };
                    // The flag is set before StartTransaction, so the later steps treat the group
                    // demotion and the target update as one unit.
                    runTransaction = true;
                    DBObjekt.StartTransaction();
                    // The option flag true selects an update, and commit is false, so the group
                    // demotion stays uncommitted until CommitTransaction.
                    DBObjekt.Save(pacteRowSetDvRow, pacteRowSetDvOption, true, false);
                }

                // When no transaction was started, this single update commits itself. Inside the
                // transaction it passes false and leaves the commit to CommitTransaction.
                DBObjekt.Save(data, condition, true, !runTransaction);
                if (runTransaction)
                {
                    DBObjekt.CommitTransaction();
                }
            }
            catch (GException ss)
            {
                // A GException, including the referential-integrity one above, is passed to the
                // caller unchanged. Only other exception types are wrapped at the next catch.
                throw ss;
            }
            catch (Exception s) // jine chyby
            {
                throw new GException(30200005, 30250038, s); // Chyba v procesu zmeny aktivity EKO prizani
            }
            
            finally
            {
                DBObjekt.RollbackTransaction();
            }
        }

        /// <summary>
        /// Passes all arguments unchanged to DBObjekt.Copy. It only adds a default of true for
        /// commit, so callers that omit it get an immediate commit.
        /// </summary>
        public void Copy(GString pidNovy, GInt32 radekNovy, GString pidKopirovany, GInt32 radekKopirovany, GDate datumEvidence, GDate datumUpd, bool commit = true)
        {
            DBObjekt.Copy(pidNovy, radekNovy, pidKopirovany, radekKopirovany, datumEvidence, datumUpd, commit);
        }
    }
}
