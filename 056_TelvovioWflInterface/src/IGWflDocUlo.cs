/*
 * Declares operations on a document keyed by an ixp value and by storage identifiers. Callers can
 * add it to storage or remove it, read its GWflIxpDocUloInfo, list and classify storages, and run
 * the ZapujcitDokument and VratitDokument steps. ZapujcitDokument takes six detail values as
 * inputs. IsZapujceno returns the same six names as out parameters alongside its bool result.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflDocUlo")]
    public interface IGWflDocUlo : IGAppLogic
    {
        void VlozDokumentuDoOperativnihoUloziste(GString ixp, GString umisteni, GString ixsFunZodp, GString umisteniPuv, GInt32 pocListu, GInt32 pocPriloh, GString poznamka);
        void OdstranDokumentZOperativnihoUloziste(GString ixp);
        GWflIxpDocUloInfo GetDocUloInfo(GString ixp);
        /// <summary>
        /// The return type is a DataTable nested in DsDocasneUloziste, so callers are bound to that
        /// DataSet's column schema.
        /// </summary>
        DsDocasneUloziste.SeznamDocasnychUlozistDataTable SeznamDocasnychUlozist(GString ixsSu);
        GString GetIxsFunZodp(GString ixsUloziste);
        bool IsUlozisteDocasne(GString ixsUloziste);
        /// <summary>
        /// Every out parameter is assigned by the implementation whatever the bool result, because
        /// C# requires it, so callers never need to pre-initialise them.
        /// </summary>
        bool IsZapujceno(GString ixp, out GDateTime datOd, out GDateTime datDo, out GString ixs_fun_zapujcil, out GString ixs_fun_zodp, out GString umisteni, out GString poznamka);
        GString GetIxsSuDleUmisteni(GString umisteni);
        void ZapujcitDokument(GString ixp, GDateTime datOd, GDateTime datDo, GString ixs_fun_zapujcil, GString ixs_fun_zodp, GString umisteni, GString poznamka);
        void VratitDokument(GString ixp, GDateTime datVraceno, GString poznamka);
	}
}
