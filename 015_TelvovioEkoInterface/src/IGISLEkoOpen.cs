/*
 * Service-layer counterpart of IGEkoOpen with the same member names and parameter order. Typed
 * tables and rows are replaced by DTOs or IEnumerable of DTOs, and the base is IGAppLogic instead
 * of IGObject. It has no Pokus and no IcaKOtevreni member. Callers moving between the two
 * contracts have to convert table rows to DTOs and back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Gin.Interface.Datasets; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// The Name given is GEkoOpen, the same short name as the server type of the table-based
    /// contract.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GEkoOpenServis")]
    [GInternalService(Name = "GEkoOpen")]

    public interface IGISLEkoOpen : IGAppLogic
    {
        Int32 Pocetccfu();
        Int32 Pocetscfu(GInt16 rok);
        Int32 Pocetdcfu(GInt16 rok);
        Int32 Pocetdico(GInt16 rok, GString ico);
        Boolean CfsExists(GString ixsSax);

        /// <summary>
        /// Accepts any IEnumerable of DTOs where IGEkoOpen takes a SeznamDataTable, so an array,
        /// list or query all fit.
        /// </summary>
        void UpdateCfuDataset(IEnumerable<GEkoscfuDto> dt, Boolean standard);
        void UpdateEkodcfuDataset(IEnumerable<GEkodcfuDto> dt, Boolean standard);
        void DeleteEkodcfuDatasetRow(GEkodcfuDto r, Boolean standard);

        IEnumerable<GEkosicoDto> IcaKOtevreniLK(Boolean pouzeAktivni, GInt16 rokPrev);
        IEnumerable<GEkodcfuDto> EkodcfuDataset(GEkoscfuDto r, Boolean standard);
        IEnumerable<GEkoscfuDto> CfuDataset(GString cfu, GInt16 rok, Boolean standard);
        IEnumerable<GEkoscfuDto> CfuDatasetAll(GString cfu, GInt16 rok, Boolean standard);
        GString Vrat_cfu(GString ico, GInt32 rok);

        IEnumerable<GEkocktsDto> SeznamEkockts(string cfu);
        IEnumerable<GEkocktsDto> SeznamEkockts(GInt16 rok, GString ico);
        IEnumerable<GBplvtzaDto> SeznamBplvtza(GInt16 rok, Boolean standard);
        IEnumerable<GEkosdrrDto> SeznamEkosdrr(GInt16 rok, GString ico);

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
        /// As in IGEkoOpen, the last two GString arguments come in a different order than in
        /// UpdateEkodico, and the year is GInt32 here.
        /// </summary>
        void InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu);
        void UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax);
        GInt16 MaxOtevrenyRok();
        void UpdateEkosico(GString ico);
        void CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDto ekossgxRow);
        void CopyEkovucl(GString ico, GInt16 rok);
        void CopyEkovago(GString ico, GInt16 rok);
        void InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu);
        void CopyEkosdsrEkosmsr(GString ico, GInt16 rok);
        void CopyRozvrh(GString ixsSaxOld, GString ixsSaxNew);
    }
}
