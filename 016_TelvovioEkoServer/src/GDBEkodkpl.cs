/*
 * Stores, deletes and copies rows of the GEkodkpl table by building arrays of GFilter column/value
 * pairs and handing them to DBObjekt. Each row is addressed by the return ixp and the line
 * radek_pde, with radek_z added on save. Save keeps value columns and key columns in separate
 * arrays. Copying pairs a column list with a target key and a source key. Every method passes the
 * caller's commit flag straight through, so several calls can share one commit.
 */
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.Support.Database;
using Telvovio.Security.Service;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Table accessor for GEkodkpl rows; it holds no state of its own beyond what GDBTabAncestor
    /// supplies.
    /// </summary>
    public class GDBEkodkpl : GDBTabAncestor<GEkodkpl>
    {
        public GDBEkodkpl()
        {
        }

        /// <summary>
        /// Writes one row keyed by return (ixp), line (radek_pde) and row (radek_z); the value
        /// columns come from filterSour.
        /// </summary>
        public void Save(GEkodkplDataSet.SeznamRow data, bool newRecord, bool commit)
        {
            // Only these six value columns are written; the key columns are not repeated here, and
            // d_opr and uz_jm are not set by Save at all.
            GFilter<GEkodkplDataSet.ColSeznam>[] filterSour = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.typ_klas,data.typ_klas),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.kod_klas,data.kod_klas),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.dan_typ,data.dan_typ),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.dan_proc,data.dan_proc),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.c_z,data.c_z),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.c_d,data.c_d)};
            // Key identifying the row: return ixp, line radek_pde and row radek_z. All must be set on data.
            GFilter<GEkodkplDataSet.ColSeznam>[] filterDest = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp,data.ixp),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde,data.radek_pde),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_z,data.radek_z)};
            // The caller's newRecord is negated before it is passed, so a new record arrives as
            // false and an existing one as true.
            DBObjekt.Save<GEkodkplDataSet.ColSeznam>(filterSour, filterDest, !newRecord, commit);
        }

        /// <summary>
        /// Removes rows of one return line: the filter names ixp and radek_pde but not radek_z, so
        /// rows are not narrowed by radek_z.
        /// </summary>
        public void Delete(GString ixp, GInt32 radekPDE, bool commit)
        {
            GFilter<GEkodkplDataSet.ColSeznam>[] filterDest = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp,ixp),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde,radekPDE)};
           DBObjekt.Delete<GEkodkplDataSet.ColSeznam>(filterDest, commit);
        }

        /// <summary>
        /// Copies rows from the key (ixpPuv, radekPDEPuv) to the key (ixpNew, radekPDENew) in a
        /// single DBObjekt.CopyFrom call.
        /// </summary>
        public void CopyFromRecord(GString ixpPuv, GInt32 radekPDEPuv, GString ixpNew, GInt32 radekPDENew, bool commit)
        {
            // Each of the eleven entries pairs a column with a typed null rather than a value
            // taken from a row; the list includes d_opr and uz_jm as well as the key columns.
            GFilter<GEkodkplDataSet.ColSeznam>[] filterSour = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.c_d,GDecimal.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.c_z,GDecimal.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.dan_proc,GDecimal.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.dan_typ,GInt16.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.d_opr,GDate.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp,GString.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.kod_klas,GInt16.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde,GInt16.Null),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_z,GInt16.Null),
                         new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.typ_klas,GInt16.Null),
                         new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.uz_jm,GString.Null)};

            // Target key: the copied rows are given ixpNew and radekPDENew.
            GFilter<GEkodkplDataSet.ColSeznam>[] filterNew = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp,ixpNew),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde,radekPDENew)};
            // Source key: rows are taken from ixpPuv and radekPDEPuv.
            GFilter<GEkodkplDataSet.ColSeznam>[] filterPuv = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp,ixpPuv),
                          new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde,radekPDEPuv)};
            // Arguments go in the order column list, target key, source key; swapping the last two
            // reverses the copy direction.
            DBObjekt.CopyFrom<GEkodkplDataSet.ColSeznam>(filterSour, filterNew, filterPuv, commit);
        }

        /// <summary>
        /// Builds the same ixp and radek_pde filter as Delete and passes it with the same commit
        /// flag.
        /// </summary>
        public void DeleteAll(GString ixp, GInt32 radekPDE, bool commit)
        {
            GFilter<GEkodkplDataSet.ColSeznam>[] filterDest = new GFilter<GEkodkplDataSet.ColSeznam>[]{
                           new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.ixp, ixp),
                           new GFilter<GEkodkplDataSet.ColSeznam>(GEkodkplDataSet.ColSeznam.radek_pde,radekPDE)};
            DBObjekt.Delete<GEkodkplDataSet.ColSeznam>(filterDest, commit);
        }
    }
}
