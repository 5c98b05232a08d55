/// <summary>
/// Typ objektu GINIS.
/// </summary>
public enum GincobjEnum : int
{
    /// <summary>
    /// Typ: typ - Podpisové kategorie (GinCatalogueObjects.pis_gin_sico)
    /// </summary>
    Ginsico = 210,
    /// <summary>
    /// Typ: stylový název - Stylový název (GinCatalogueObjects.pis_gin_sbud)
    /// </summary>
    Ginsbud = 1310,
    /// <summary>
    /// Typ: spisová služba - Doručovací adresa k subjektu (WflObjSer.pis_wfl_objser)
    /// </summary>
    Wflsser = 3000,
    /// <summary>
    /// Typ: spisová služba - Zpracovací adresa k subjektu (WflObjSez.pis_wfl_objsez)
    /// </summary>
    Wflssez = 3001,
    /// <summary>
    /// Typ: spisová služba - Detailní informace doručeného dokumentu (WflObjDis.pis_wfl_objdis)
    /// </summary>
    Wflsdis = 3010,
    /// <summary>
    /// Typ: spisová služba - Detailní informace zpracovaného dokumentu (WflObjDiz.pis_wfl_objdiz)
    /// </summary>
    Wflsdiz = 3011,
    /// <summary>
    /// Typ: spisová služba - Bloková koncová značka (GinSbu.pis_wfl_ssbu)
    /// </summary>
    Ginssbu = 3160,
    /// <summary>
    /// Typ: spisová služba - Poznámky misto vzniku (GinSspis.pis_wfl_sspispl_view)
    /// </summary>
    Ginsmis = 1320,
    /// <summary>
    /// Typ: spis - Spisy (z dotazníků) (WflObjSpi.pis_wfl_objspi)
    /// </summary>
    Spisspi = 3020,
    /// <summary>
    /// Typ: spis - Vnitřní spis (Objekt Spis) (WflObjSvs.pis_wfl_objsvs)
    /// </summary>
    Spivspi = 3040,
    /// <summary>
    /// Typ: spis - Přílohy spisu (GinSdp.pis_spi_sdp)
    /// </summary>
    Ginshvl = 3180,
    /// <summary>
    /// Typ: spis - Poznámky místa výkonu spisu (SpiTelDoc.pis_spi_telocdoc)
    /// </summary>
    Spivmis = 3640,
    /// <summary>
    /// Typ: spis - Štítek - výrazný text (SpiObjVyt.pis_spi_objvyt)
    /// </summary>
    Wflsulz = 4640,
    /// <summary>
    /// Typ: spisový uzel - Centrální spisový uzel (SslTad.pis_ssl_csud)
    /// </summary>
    Ginssfu = 5200,
    /// <summary>
    /// Typ: spisový uzel - Délková spisová jednotka (SslUsd.pis_ssl_sjd)
    /// </summary>
    Gindsfu = 5201,
    /// <summary>
    /// Typ: spisový uzel - Věcná skupina (SslUsk.pis_ssl_vsk)
    /// </summary>
    Ginvsfu = 5202,
    /// <summary>
    /// Typ: spisový vztah - Obsahuje zobrazení vazby spisu na spisový uzel (vazba spisu na Spisovou knihu (SslRst.pis_ssl_vrst)
    /// </summary>
    Sslvrst = 5280,
    /// <summary>
    /// Typ: spisový plán - Obsahuje zobrazení spisového plánu (SslPol.pis_ssl_vpl)
    /// </summary>
    Sslvspl = 6050,
    /// <summary>
    /// Typ: evidenční číselná řada - Evidenční číselné řady - uvolnění místa (GinSchw.pis_gin_cevn)
    /// </summary>
    Gincevn = 8480,
    /// <summary>
    /// Typ: evidenční číselná řada - Detailní informace o evidenčních řadách (GinDwi.pis_gin_devn)
    /// </summary>
    Gindevn = 8491,
    /// <summary>
    /// The only member without a description; the other codes are grouped by object kind.
    /// </summary>
    Wflsfsk = 8880,
}
