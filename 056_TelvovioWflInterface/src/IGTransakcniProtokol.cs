using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Podpora pro práci s Transakčními projoly.
    /// </summary>
    [Telvovio.General.ActivatedObjectAttribute("Telvovio.Wfl.Server.GTransakcniProtokol")]
    public interface IGTransakcniProtokol : IGAppLogic, IGObject
    {
        #region Metody pro práci s příjemkovými výkazy.
        /// <summary>
        /// Seznam uskutečněných přijmů pro zadané typy transakčních protokolů.
        /// </summary>
        /// <param name="fromDate">Datum - od.</param>
        /// <param name="toDate">Datum - do.</param>
        /// <param name="typTP">Pole typu transakčních protokolů (grfwe_tpc_typ.typtp), které se mají prohledávat.</param>
        DataTable SeznamPpo(GDate fromDate, GDate toDate, GInt16[] typTP);
        #endregion

        /// <summary>
        /// Seznam přijatých dokumentů.
        /// </summary>
        /// <param name="dateOd">Od data.</param>
        /// <param name="dateDo">Do data.</param>
        GPpoDataSet.GDokumentyPrijateDataTable SeznamDokumentyPrijate(GDate dateOd, GDate dateDo);

        /// <summary>
        /// Seznam odeslaných dokumentů.
        /// </summary>
        /// <param name="dateOd">Od data.</param>
        /// <param name="dateDo">Do data.</param>
        GPpoDataSet.GDokumentyOdeslaneDataTable SeznamDokumentyOdeslane(GDate dateOd, GDate dateDo);

        /// <summary>
        /// Seznam změněných dokumentů.
        /// </summary>
        /// <param name="dateOd">Od data.</param>
        /// <param name="dateDo">Do data.</param>
        GPpoDataSet.GDokumentyZmeneneDataTable SeznamDokumentyZmenene(GDate dateOd, GDate dateDo);

        /// <summary>
        /// Vrátí seznam el. souborů patřících k dokumentu / spisu rozřazeným na hlavní a přílohy.
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu / spisu.</param>
        GPpoDataSet.GSeznamElSouboruDokumentuDataTable SeznamElSouboruDokumentu(GString ixp);

        /// <summary>
        /// Uloží do WFLTPO jednotlivé položky. Provede kontrolu existence
        /// identifikátoru log. žurnálu GIS.
        /// Poznámka: pokud není zadáno IXP, také neukládá nic
        /// </summary>
        /// <param name="itemsToSave">Položky</param>
        void VlozProtokolDoDB(GPPoItemList itemsToSave);
        /// <summary>
        /// Single-item overload of the batch save above.
        /// </summary>
        void VlozProtokolDoDB(GPpoItem itemToSave);

        /// <summary>
        /// Vrátí datum posledního vygenerovaného nebo zprostředkovaného protokolu.
        /// </summary>
        /// <returns>Datum posledního protokolu.</returns>
        GDate GetLastProtokolDate();

        /// <summary>
        /// Seznam dokumentů s transakčním protokolem.
        /// </summary>
        /// <param name="filters">Parametry hledání</param>
        GWflltpoDataSet.SeznamDataTable DokumentySTransakcnimProtokolem(params GFilter<FilWflltpo>[] filters);
        /// <summary>
        /// Takes an int rather than the GInt16 that SeznamPpo uses for protocol types.
        /// </summary>
        GDate GetLastProtokolDateZud(int typTP);

        /// <summary>
        /// Generuje odpovídající TP pro export Dokumentů v oběhu do ADMu.
        /// </summary>
        /// <param name="odDate">Datum, od kterého se mají ukládat odepisky.</param>
        /// <param name="doDate">Datum, do kterého se mají ukládat odepisky.</param>
        /// <param name="ixp">Možnost generování pouze pro konkrétní dokument (spis).</param>
        string GenerujHistAdm(GDate odDate, GDate doDate, GString ixp = null);

        /// <summary>
        /// Zjistí informace o poslední uložene pdf ve WFLTPO s podpisem spisu pro požadovaného uživatele pro daný datum.
        /// Pokud neexistuje návrat prázdný string
        /// </summary>
        string GetPpoSigInfo(out GString ixsCer);

        /// <summary>
        /// Generates the named report as a PDF for the given document and returns a string.
        /// </summary>
        string GenerujSestavuZtvarneniPdf1(GString ixp, string jmenoSestavy);

        /// <summary>
        /// Dohledá spis zadaného typu založený zadanou funkcí.
        /// </summary>
        GString DohledejSpisSTypemZalozenyUzivatelem(GString ixsTyp, GString ixsFunZalozil);
    }
}
