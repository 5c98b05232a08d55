/*
 * Groups permission values into two parts: actions that may be invoked and fields that may be
 * edited. GBalikPermissionDto is the root and holds one instance of each part. Every leaf is a
 * GPermission property that starts null, so the code filling the structure decides which entries
 * are present. The types carry no logic, so any rule linking one permission to another lives in
 * the code that populates or reads them.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GBalikPermissionDto : IGDto
    {
        /// <summary>
        /// Both Actions and Fields remain null after the parameterless constructor, so readers need
        /// a null check on each group before looking at individual permissions.
        /// </summary>
        public GBalikActionsPermissionDto Actions { get; set; }
        public GBalikFieldsPermissionDto Fields { get; set; }

        public GBalikPermissionDto()
        {
        }
    }

    /// <summary>
    /// Each property is a separate GPermission, so a value on one action implies nothing about any
    /// other; for example, LzeEditovat and LzeUlozit are set independently.
    /// </summary>
    public class GBalikActionsPermissionDto : IGDto
    {
        public GPermission LzeVratitVypujcku { get; set; }
        public GPermission LzeZtratitVypujcku { get; set; }
        public GPermission LzeZtratitZeSpisovny { get; set; }
        public GPermission LzeTiskoutObsah { get; set; }
        public GPermission LzeRefresh { get; set; }
        public GPermission LzeVytvoritNovy { get; set; }
        public GPermission LzeZobraziDetail { get; set; }
        public GPermission LzeVratitZtracenyZeSpisovny { get; set; }
        public GPermission LzeZtratitZVypujcky { get; set; }
        public GPermission LzeStornovat { get; set; }
        public GPermission LzeVypujcit { get; set; }
        public GPermission LzeZrusitPredani { get; set; }
        public GPermission LzePripravitKPredani { get; set; }
        public GPermission LzeEditovat { get; set; }
        public GPermission LzeUlozit { get; set; }
        public GPermission LzeVlozitNeevidovany { get; set; }
        public GPermission LzeVlozitDokSpis { get; set; }
        public GPermission LzeZmenitFormu { get; set; }
        public GPermission LzeZrusitZmeny { get; set; }
        public GPermission LzeTiskStitku { get; set; }
        public GPermission LzeMazatSkartovanychDokSpis { get; set; }
        /// <summary>
        /// LzeGenerovatSIP and its variants ending in ProPosouzeni and ProArchivaci are three
        /// unrelated properties; setting one does not set the others.
        /// </summary>
        public GPermission LzeGenerovatSIP { get; set; }
        public GPermission LzeGenerovatSIPProPosouzeni { get; set; }
        public GPermission LzeGenerovatSIPProArchivaci { get; set; }
        public GPermission LzeKontrolaMetadat { get; set; }
        /// <summary>
        /// LzeRozbalVse and LzeZabalVse are stored separately, so each needs its own value.
        /// </summary>
        public GPermission LzeRozbalVse { get; set; }
        public GPermission LzeZabalVse { get; set; }
        public GPermission LzeVyjmoutPisemnost { get; set; }
        public GPermission LzePremistit { get; set; }
        public GPermission LzeNacistDavkuZNda { get; set; }
        public GPermission LzePridatDoPoznamkovehoBloku { get; set; }
        public GPermission LzeVytvaretZadostiOVypujcky { get; set; }
    }

    /// <summary>
    /// Holds one edit permission per field, with each name starting LzeEditovat followed by the
    /// field it governs. The class only stores these values and enforces none of them.
    /// </summary>
    public class GBalikFieldsPermissionDto : IGDto
    {
        public GPermission LzeEditovatIxsZup { get; set; }
        public GPermission LzeEditovatZnackaZup { get; set; }
        public GPermission LzeEditovatDatumVzniku { get; set; }
        public GPermission LzeEditovatNazev { get; set; }
        public GPermission LzeEditovatPocetDokumentu { get; set; }
        public GPermission LzeEditovatPocetJednotek { get; set; }
        public GPermission LzeEditovatPocetListu { get; set; }
        public GPermission LzeEditovatPocetAnalogovychDokumentu { get; set; }
        public GPermission LzeEditovatPocetAnalogovychJednotek { get; set; }
        public GPermission LzeEditovatSpisovyPlan { get; set; }
        public GPermission LzeEditovatSpisovyZnak { get; set; }
        public GPermission LzeEditovatRokSkartace { get; set; }
        public GPermission LzeEditovatPrepocitavatPocet { get; set; }
        public GPermission LzeEditovatPrepocitavatSkartacniRezim { get; set; }
        public GPermission LzeEditovatBezSpousteciUdalosti { get; set; }
        public GPermission LzeEditovatSkartacniLhuta { get; set; }
        public GPermission LzeEditovatSkartacniLhutaSpra { get; set; }
        public GPermission LzeEditovatSkartacniZnak { get; set; }
        public GPermission LzeEditovatRokPredaniDoSpravnihoArchivu { get; set; }
        public GPermission LzeEditovatZmenitSpisovyZnakINaVnorenych { get; set; }
        public GPermission LzeEditovatUlozneMisto { get; set; }
        public GPermission LzeEditovatTypUloznehoMista { get; set; }
        public GPermission LzeEditovatNadrizenaUloznaMista { get; set; }
        public GPermission LzeEditovatBudova { get; set; }
        public GPermission LzeEditovatSegment { get; set; }
        public GPermission LzeEditovatMistnost { get; set; }
        public GPermission LzeEditovatPaprsek { get; set; }
        public GPermission LzeEditovatPolice { get; set; }
        public GPermission LzeEditovatAktivita { get; set; }
        public GPermission LzeEditovatDatumUlozeni { get; set; }
        public GPermission LzeEditovatUmisteni { get; set; }
        public GPermission LzeEditovatBeznyMetrPozice { get; set; }
        public GPermission LzeEditovatBeznyMetrVelikost { get; set; }
        public GPermission LzeEditovatKubatura { get; set; }
        public GPermission LzeEditovatVaha { get; set; }
        public GPermission LzeEditovatVlastnik { get; set; }
        public GPermission LzeEditovatDatumSkartace { get; set; }
        public GPermission LzeEditovatPopis { get; set; }
        public GPermission LzeEditovatStav { get; set; }
        public GPermission LzeEditovatCasovyRozsahDokumentu { get; set; }
        public GPermission LzeEditovatPocetKrabic { get; set; }
        public GPermission LzeEditovatPrevzatoOd { get; set; }
        public GPermission LzeEditovatPrevzatoOdSpisovyUzel { get; set; }
        public GPermission LzeEditovatTypBaliku { get; set; }
        public GPermission LzeEditovatPrepocitavatCasovyRozsahDokumentu { get; set; }
        public GPermission LzeEditovatPoznamka { get; set; }
    }
}
