/*
 * Declares a server-activated contract with many members that take a GInt16 year together with
 * GString keys. Members either return Int32 counts, return a plain DataTable or typed Seznam data
 * tables, or do void writes and copies. The table that CfuDataset returns has the same type that
 * UpdateCfuDataset takes, and EkodcfuDataset likewise matches UpdateEkodcfuDataset, so a caller
 * can read a table, edit it and pass it back with the same standard flag. IGISLEkoOpen repeats
 * most of these members with DTOs in place of the tables.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Gin.Interface.Datasets; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// The server type name is a plain string that the compiler does not check, so it does not
    /// follow a rename of that class. The interface extends IGObject, while IGISLEkoOpen extends
    /// IGAppLogic.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GEkoOpen")]
    public interface IGEkoOpen : IGObject
    {
        DataTable Pokus();
        Int32 Pocetccfu();
        Int32 Pocetscfu(GInt16 rok);
        Int32 Pocetdcfu(GInt16 rok);
        Int32 Pocetdico(GInt16 rok, GString ico);
        Boolean CfsExists(GString ixsSax);

        void UpdateCfuDataset(GEkoscfuDataSet.SeznamDataTable dt, Boolean standard);
        void UpdateEkodcfuDataset(GEkodcfuDataSet.SeznamDataTable dt, Boolean standard);
        void DeleteEkodcfuDatasetRow(GEkodcfuDataSet.SeznamRow r, Boolean standard);

        GEkosicoDataSet.SeznamDataTable IcaKOtevreni(Boolean pouzeAktivni);
        IEnumerable<GEkosicoDto> IcaKOtevreniLK(Boolean pouzeAktivni, GInt16 rokPrev);
        /// <summary>
        /// Takes one GEkoscfuDataSet row, such as a row of the CfuDataset result. It returns a
        /// GEkodcfuDataSet table whose rows are the type DeleteEkodcfuDatasetRow accepts.
        /// </summary>
        GEkodcfuDataSet.SeznamDataTable EkodcfuDataset(GEkoscfuDataSet.SeznamRow r, Boolean standard);
        GEkoscfuDataSet.SeznamDataTable CfuDataset(GString cfu, GInt16 rok, Boolean standard);
        GEkoscfuDataSet.SeznamDataTable CfuDatasetAll(GString cfu, GInt16 rok, Boolean standard);
        GString Vrat_cfu(GString ico, GInt32 rok);

        /// <summary>
        /// This overload takes a plain string, not GString. The other overload takes a year and an
        /// ico, so the argument types decide which one is called.
        /// </summary>
        GEkocktsDataSet.SeznamDataTable SeznamEkockts(string cfu);
        GEkocktsDataSet.SeznamDataTable SeznamEkockts(GInt16 rok, GString ico);
        GBplvtzaDataSet.SeznamDataTable SeznamBplvtza(GInt16 rok, Boolean standard);
        GEkosdrrDataSet.SeznamDataTable SeznamEkosdrr(GInt16 rok, GString ico);

        Int32 Pocetsdsr(GInt16 rok, GString ico);
        Int32 Pocetsmsr(GInt16 rok, GString ico);
        Int32 Pocetbplvtza(GInt16 rok);
        Int32 Pocetekovago(GInt16 rok, GString ico);

        void DeleteEkodscfu(GInt16 rok);
        void Tmpekoscfu(GInt16 rok, Boolean standard);
        void Tmpekodcfu(GInt16 rok, Boolean standard);
        void InsertEkodcfu(GString cfu, GInt16 rok);
        void Tmpbplvtza(GInt16 rok, Boolean standard);
        Int32 Pocetsdrr(GInt16 rok, GString ico);
        void Tmpekosdrr(GInt16 rok, GString ico);
        Int32 Pocetekosobd(GInt16 rok);
        void EkosObd(GInt16 rok);

        /// <summary>
        /// The last two GString parameters come in the order ixs_sax, cfu here but cfu, ixsSax in
        /// UpdateEkodico. The year is GInt32 here, as in Vrat_cfu, while most members use GInt16.
        /// Swapped arguments of the same type still compile.
        /// </summary>
        void InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu);
        void UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax);
        GInt16 MaxOtevrenyRok();
        void UpdateEkosico(GString ico);
        /// <summary>
        /// The current ixsSax comes first and ixsSaxPrev second, the reverse of CopyRozvrh, which
        /// takes the old value first.
        /// </summary>
        void CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDataSet.SeznamRow ekossgxRow);
        void CopyEkovucl(GString ico, GInt16 rok);
        void CopyEkovago(GString ico, GInt16 rok);
        void InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu);
        void CopyEkosdsrEkosmsr(GString ico, GInt16 rok);
        void CopyRozvrh(GString ixsSaxOld, GString ixsSaxNew);
    }
}
