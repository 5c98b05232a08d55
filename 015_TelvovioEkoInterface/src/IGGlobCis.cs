/*
 * Server-activated contract over several typed data sets keyed by sysalix, together with
 * kod_sysalix or naduroven. Reads return tables or single rows, and writes update, insert and
 * delete items and Rdc rows. Boolean members let a caller check existence before inserting or
 * deleting. sysalix is GInt16 in some members and GInt32 in others, so callers convert depending
 * on the member.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GGlobCis")]
    public interface IGGlobCis : IGObject
    {
        GEkosgdcDataSet.SeznamDataTable Ekosgdc();
        GEkosgdcDataSet.SeznamRow EkosgdcRow(GInt16 sysalix);
        GEkodgduEkodgdtDataSet.SeznamDataTable GEkodgduEkodgdt(GInt32 sysalix, GInt32 kod_sysalix, GInt32 kod_sysalix_nad, Boolean bNebratPosledniUroven);
        GEkodgduEkodgdtDataSet.SeznamRow GDetailPolozky(GInt32 sysalix, GInt32 kod_sysalix);
        GEkodgduEkodgdtDataSet.SeznamDataTable GEkodgduEkodgdtLastLevel(GInt32 sysalix, GInt32 kod_sysalix_nad);
        GEkodgduEkodgdtDataSet.SeznamDataTable SeznamPolVNadurovni(GInt16 sysalix, GInt16 naduroven);
        GEkodgduDataSet.SeznamRow GEkodgdu(GInt32 sysalix, GInt16 naduroven);
        GEkodrdcDataSet.SeznamDataTable GEkodrdc(GInt32 sysalix, GInt32 kod_sysalix);

        void UpdateEkodgdt(GEkodgduEkodgdtDataSet.SeznamRow datarow);
        /// <summary>
        /// Unlike UpdateEkodgdt, this insert returns a GInt32.
        /// </summary>
        GInt32 InsertEkodgdt(GEkodgduEkodgdtDataSet.SeznamRow datarow);
        Boolean ExistujePolozka(GInt16 sysalix, GInt16 naduroven, GString zkratka);
        Boolean ExistujiPodrizenePolozky(GInt32 sysalix, GInt32 kod_sysalix);
        Boolean ExistujiPrirazeneHodnoty(GInt32 sysalix, GInt32 kod_sysalix);
        void DeleteEkodgdt(GInt32 sysalix, GInt32 kod_sysalix);
        void DoInsertRdc(GEkodrdcDataSet.SeznamRow datarow);
        void DeleteRdc(GInt32 sysalix, GString rokmes_od, GString hodnota_rdc_old);
        void DeleteAllNezarazene(GInt32 sysalix);
        /// <summary>
        /// Takes the row plus the old value and then the old rokmes_od. DeleteRdc takes them the
        /// other way round, with rokmes_od before the old value.
        /// </summary>
        void UpdateRdc(GEkodrdcDataSet.SeznamRow datarow, GString hodnota_rdc_old, GString rokmes_od_old);
        void InsertRdc(GEkodrdcDataSet.SeznamRow datarow);
        GEkodrdcDataSet.SeznamDataTable PrekryteIntervalyTable(GEkodrdcDataSet.SeznamRow datarow, Boolean pouzeNezarazene);
        DataTable ZjistiSysalixZUrovne(GString uroven);
        GEkovgduDataSet.SeznamRow EkovgduDataRow(GInt16 sysalix);
    }
}
