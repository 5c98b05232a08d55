using Telvovio.General;
using Telvovio.Wfl.Interface;
using System;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Work block description. The work mode defaults to JQ.
    /// </summary>
    public class GPracovniBlokSpiDto : GModelDto
    {
        /// <summary>
        /// Index prac. bloku, Identifikátor
        /// </summary>
        public GString IxsBlp { get; set; } = GString.Null;

        public GString NazevBlp { get; set; } = GString.Null;

        /// <summary>
        /// Typ režimu práce seznamu, informuje backend, jenj ak obsluhovat prací blok
        /// </summary>
        public TypRezimuPraceSeznamu TypRezimuPrace { get; set; } = TypRezimuPraceSeznamu.JQ;

        public GInt16 ssl_ediuzamet { get; set; } = GInt16.Null;

        public GBoolean gin_poc_priloa { get; set; } = GBoolean.Null;

        public GBoolean ssl_textplistu { get; set; } = GBoolean.Null;

        public GBoolean ssl_pockop_sk { get; set; } = GBoolean.Null;

    }
    /// <summary>
    /// One entry of a package change history. Every field starts as Null, so unset values stay
    /// distinguishable from empty ones.
    /// </summary>
    public class GHistorieZmenBalikuDto : IGDto
    {
        public GString ixs_zup { get; set; } = GString.Null;

        public GInt16 kod_tya { get; set; } = GInt16.Null;

        public GString hist_text { get; set; } = GString.Null;

        public GString nazev_zmenu_prov { get; set; } = GString.Null;

        public GDateTime dat_zmena { get; set; } = GDateTime.Null;
        /// <summary>
        /// The ordinal is kept as a string, not as a number.
        /// </summary>
        public GString poradoveCislo { get; set; } = GString.Null;
    }
    /// <summary>
    /// One entry of a package movement history. Only the ordinal has a Null default, so the other
    /// fields are null until set.
    /// </summary>
    public class GHistoriePohybuBalikuDto : IGDto
    {
        public GString nazev_spi_od { get; set; }

        public GString nazev_su_od { get; set; }

        public GString nazev_fun_od { get; set; }


        public GString nazev_zmenu_prov { get; set; }

        public GString nazev_su_od_tooltip { get; set; }

        public GDateTime dat_zmena { get; set; }
        public GString poradoveCislo { get; set; } = GString.Null;

    }

    /// <summary>
    /// Context for archive lists. The archive identifiers are obtained directly because some
    /// transactional operations rely on them.
    /// </summary>
    public class GSpiListContextDto : IGDto
    {
        public TypSeznamuSpisovny TypSeznamu { get; set; }
        /// <summary>
        /// Získat rovnou IXS_SPI je dosti důležité, někde se provádí transakční operace a vůbec se to nezobrazovalo
        /// </summary>
        public GString IxsSpiAktualni { get; set; } = GString.Null;
        /// <summary>
        /// Získat rovnou IXS_SPI je dosti důležité, někde se provádí transakční operace a vůbec se to nezobrazovalo
        /// </summary>
        public GString IxsSpiJedne { get; set; } = GString.Null;
        /// <summary>
        /// Převzatí z kon_spi, změna je v operaci SPI_sPRACBA_OPERACE_sMIMO_PLATNOST
        /// </summary>
        public Boolean JeVeSpisovne { get; set; } = true;
        /// <summary>
        /// Požadavky na vypůjčku nebo rezervaci mohou odeslat i ano vecně skupinový odpovědný úřad.
        /// </summary>
        public Boolean PovolenoZadostiOVypujcky { get; set; }
        /// <summary>
        /// Věcně slupinový odpovědný úřad
        /// </summary>
        public Boolean IfVecneSkupiny { get; set; }

    }

    /// <summary>
    /// Package key with its change time, the selection flag and an error text, both defaulting to
    /// Null.
    /// </summary>
    public class GIxsZupDto : IGDto
    {
        public GString ixs_zup { get; set; } = GString.Null;

        public GDateTime dat_zmena { get; set; } = GDateTime.Null;

        public GInt16 m_vyber = GInt16.Null;

        public GString m_err = GString.Null;
    }

    public class RoleUserDto : IGDto
    {
        public GString role { get; set; } = GString.Null;

        public GString roleAcr { get; set; } = GString.Null;

        public GString roleNazev { get; set; } = GString.Null;
    }

}
