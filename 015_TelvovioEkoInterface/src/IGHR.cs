/*
 * Server-activated contract that reads and writes Ekosdsr and Ekosmsr rows by year, ico and ucs.
 * The year is GInt32, except in PocetVDxma, which takes a GInt16 and puts ico before the year.
 */
using System;
using Telvovio.General;
//using Telvovio.Gin.Interface.Datasets; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GHR")]
    public interface IGHR : IGObject
    {
        GEkosdsrDataSet.SeznamRow EkosdsrRow(GInt32 rok, GString ico, GString ucs);
        GEkosmsrDataSet.SeznamDataTable VratEkosmsr(GInt32 rok, GString ico, GString ucs);
        /// <summary>
        /// Takes a GSmlspolDataSet row instead of separate keys.
        /// </summary>
        GEkosmsrDataSet.SeznamRow VratEkosmsrRow(GSmlspolDataSet.SeznamRow radekSml);

        void UpdateEkosdsr(GInt32 rok, GString ico, GString ucs, GString uroven, GString uroven2);
        void DeleteEkosdsr(GInt32 rok, GString ico, GString ucs);

        void InsertEkosmsr(GEkosmsrDataSet.SeznamRow maska);
        void DeleteEkosmsr(GEkosmsrDataSet.SeznamRow maska);
        Int32 PocetVDxma(GString ico, GInt16 rok, GString ucs);
    }
}
