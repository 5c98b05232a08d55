/*
 * Declares two calls. DoporucenaNeboNutnaKonverzeDoPdf takes a GServiceActionRequest of its DTO
 * and returns a GServiceActionRequest of the same DTO type. ObecnaKontrolaPredOdeslanim takes a
 * zpusob_dor code, an ixp, two data tables and the mail settings, and answers with a bool.
 * GInternalService names the interface Odeslani in the DRMS domain.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
// using Telvovio.Ginis.DbModel.GinisDs;
// using Telvovio.Ginis.DbModel.GinisDs.OdeslDokSpisTableAdapters;
// using Telvovio.Ginis.DbModel.GinisDs.OdeslPostyTableAdapters;
// using Telvovio.Ginis.DbModel.GinisDs.OdeslPrDokTableAdapters;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GOdeslaniService")]
    [GInternalService(Name = "Odeslani", Domain = "DRMS")]            
    public interface IGOdeslani : IGAppLogic
    {
        GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> DoporucenaNeboNutnaKonverzeDoPdf(GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> request);
        bool ObecnaKontrolaPredOdeslanim(GInt16 zpusob_dor, GString ixp, SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable seznamPrilohKOdeslani, OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiDataTable seznamVsechDokumentuKterelZEodeslat, GWflMailSettingsDto mailSettings);
    }

}
