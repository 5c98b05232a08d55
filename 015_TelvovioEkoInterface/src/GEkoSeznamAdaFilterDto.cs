/*
 * Describes filter criteria through IGFilterDto<FilEkoDokladyAg>, where each [GFilter] property is
 * one criterion. The criteria take three shapes: a plain value such as rok, a GBaseFilter<T>
 * wrapper such as stav_real, or a GIntervalDto<T> range such as cislo. There are also two arrays
 * of nested filter DTOs. GSeznamAdaFilterStoredDto extends the whole set with plain string id,
 * name and description.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Eko.Interface
{
  public class GEkoSeznamAdaFilterDto : IGFilterDto<FilEkoDokladyAg>
  {

    /// <summary>
    /// nazevFiltru is a public field rather than a property, and it is the only member in this
    /// class without GFilter.
    /// </summary>
    public GString nazevFiltru = "";

    /// <summary>
    /// This is the only filter property with an initial value; the others have no initializer.
    /// </summary>
    [GFilter]
    public GInt16 filtr_financovani { get; set; } = 0;

    [GFilter]
    public GString ico { get; set; }
    [GFilter]
    public GInt16 rok { get; set; }
    [GFilter]
    public GString ixs_cia { get; set; }
    [GFilter]
    public GIntervalDto<GString> cislo { get; set; }
    [GFilter]
    public GBaseFilter<GInt16> aktivita { get; set; }
    [GFilter]
    public GBaseFilter<GInt16> stav_real { get; set; }
    /// <summary>
    /// Here GLength bounds a GBaseFilter&lt;GString&gt; wrapper rather than a bare string, as it
    /// also does on ixs_fun_akt and upresneni.
    /// </summary>
    [GLength(100)]
    [GFilter]
    public GBaseFilter<GString> nazev { get; set;
    }
    [GLength(12)]
    [GFilter]
    public GBaseFilter<GString> ixs_fun_akt { get; set; }
    [GFilter]
    public GBaseFilter<GInt16> typ { get; set; }

    /// <summary>
    /// cfuDto and vlastnosti take arrays of nested filter DTOs, so several entries can be supplied
    /// together.
    /// </summary>
    [GFilter]
    public GCfuFilterDto[] cfuDto { get; set; }

    [GLength(6)]
    [GFilter]
    public GString skp_akce { get; set; }
    [GLength(4)]
    [GFilter]
    public GString psk_akce { get; set; }
    [GLength(20)]
    [GFilter]
    public GString skp_akc { get; set; }
    [GLength(20)]
    [GFilter]
    public GString psk_akc { get; set; }
    [GLength(12)]
    [GFilter]
    public GString ixs_csp { get; set; }
    /// <summary>
    /// This is the only GFilter in the class given an argument, with FilterEnumVal set to
    /// "vlastnosti".
    /// </summary>
    [GFilter(FilterEnumVal = "vlastnosti")]
    public GGinVlastnostiFilterDto[] vlastnosti { get; set; }
    [GLength(6)]
    [GFilter]
    public GString cis_real { get; set; }
    [GLength(12)]
    [GFilter]
    public GString nks { get; set; }
    /// <summary>
    /// fin_od, fin_do, real_od and real_do are each a GIntervalDto&lt;GInt16&gt; range in their own
    /// right.
    /// </summary>
    [GFilter]
    public GIntervalDto<GInt16> fin_od { get; set; }
    [GFilter]
    public GIntervalDto<GInt16> fin_do { get; set; }
    [GFilter]
    public GIntervalDto<GInt16> real_od { get; set; }
    [GFilter]
    public GIntervalDto<GInt16> real_do { get; set; }
    [GLength(254)]
    [GFilter]
    public GBaseFilter<GString> upresneni { get; set; }
    [GFilter]
    public GBaseFilter<GInt16> stav_inp { get; set; }
    [GFilter]
    public GBaseFilter<GInt16> priz_az { get; set; }
    [GFilter]
    public GBaseFilter<GInt16> stav_az { get; set; }
    [GLength(12)]
    [GFilter]
    public GBaseFilter<GString> ixs_fun_az { get; set; }

    [GFilter]
    public GBaseFilter<GInt16> typ_akce_sum { get; set; }


    [GFilter]
    public GIntervalDto<GString> id_eds { get; set; }


    [GFilter]
    public GIntervalDto<GString> id_psp { get; set; }


    [GFilter]
    public GBaseFilter<GString> id_tzd { get; set; }


    [GFilter]
    public GBaseFilter<GString> id_tzd_tzd { get; set; }

    [GFilter]
    public GBaseFilter<GString> id_tzd_vyb { get; set; }

    [GFilter]
    public GBaseFilter<GString> id_tzd_eds { get; set; }

    [GFilter]
    public GBaseFilter<GString> isp_nepozadopvano { get; set; }

    [GFilter]
    public GBaseFilter<GString> isp_splneno { get; set; }

    [GFilter]
    public GBaseFilter<GString> isp_nesplneno { get; set; }

    [GFilter]
    public GBaseFilter<GString> isp_nenastaveno { get; set; }

    [GLength(12)]
    [GFilter]
    public GBaseFilter<GString> ixs_prr { get; set; }

    [GLength(12)]
    [GFilter]
    public GBaseFilter<GString> ixs_tri { get; set; }

    [GFilter]
    public GBaseFilter<GString> komp { get; set; }

    /// <summary>
    /// dat_zmena is a bare GDateTime rather than an interval, so it holds a single value.
    /// </summary>
    [GFilter]
    public GDateTime dat_zmena { get; set; }

    [GFilter]
    public GBaseFilter<GInt16> typ_vzb { get; set; }

    [GFilter]
    public GBaseFilter<GInt16> priz_ram_doh { get; set; }

    [GFilter]
    public GString ixp_spis_ip { get; set; }

    [GFilter]
    public GString ixp_dok_ip { get; set; }

    [GFilter]
    public GString akt_znacka_spis_ip { get; set; }

    [GFilter]
    public GBaseFilter<GInt16> stav_spis_ip { get; set; }

    [GFilter]
    public GString akt_znacka_dok_ip { get; set; }

    [GFilter]
    public GBaseFilter<GInt16> stav_dok_ip { get; set; }


  }

  /// <summary>
  /// Adds id, name and description as plain .NET strings without GFilter, unlike the G-typed
  /// members it inherits.
  /// </summary>
  public class GSeznamAdaFilterStoredDto : GEkoSeznamAdaFilterDto
  {
    public string id { get; set; }

    public string name { get; set; }

    public string description { get; set; }
  }
}
