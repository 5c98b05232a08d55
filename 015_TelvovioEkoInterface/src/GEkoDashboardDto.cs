/*
 * Dashboard data shapes built from GString, GDecimal and GInt16 fields. A dashboard holds rok, ico
 * and a list of blocks, and each block holds a title, texts and a list of rows. Each row carries
 * one decimal value with string hints such as formatter and unit. A filter type marks rok, mesic
 * and ico with GFilterAttribute. A separate type holds fifteen decimal amounts.
 */
#pragma warning disable 1591
// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart

namespace Telvovio.Eko.Interface
{
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using Telvovio.General;

  public class GEkoDashboardRadekDto : IGDto
  {
    public GString id;
    public GString description;
    public GString tooltip;
    public GDecimal value;
    public GString formatter;
    public GString meaning;
    public GString unit;
  }

  public class GEkoDashboardBlokDto : IGDto
  {
    public GString id;
    public GString typ;
    public GString title;
    public GString detailsDirection;
    public GString text1;
    public GString text2;
    /// <summary>
    /// Left uninitialized, as is data in the dashboard, so both lists are null until filled.
    /// </summary>
    public List<GEkoDashboardRadekDto> details;
  }

  public class GEkoDashboardDto : IGDto
  {
    public GInt16 rok;
    public GString ico;
    public List<GEkoDashboardBlokDto> data;
  }

  public partial class GEkoDashboardFilterDto : IGFilterDto<FilEkoDashboard>
  {
    [GFilterAttribute]
    public GInt16 rok { get; set; }

    [GFilterAttribute]
    public GInt16 mesic { get; set; }

    [GFilterAttribute]
    public GString ico { get; set; }
  }

  public class GEkoDashboardRadkyDto : IGDto
  {
    public GDecimal castka_01;
    public GDecimal castka_02;
    public GDecimal castka_03;
    public GDecimal castka_04;
    public GDecimal castka_05;
    public GDecimal castka_06;
    public GDecimal castka_07;
    public GDecimal castka_08;
    public GDecimal castka_09;
    public GDecimal castka_10;
    public GDecimal castka_11;
    public GDecimal castka_12;
    public GDecimal castka_13;
    public GDecimal castka_14;
    public GDecimal castka_15;

    /// <summary>
    /// Sets every amount from castka_01 to castka_15 by an explicit conversion of 0, so a new
    /// instance holds zero in all fifteen rather than each field's default value.
    /// </summary>
    public GEkoDashboardRadkyDto()
    {
      castka_01 = (GDecimal)0;
      castka_02 = (GDecimal)0;
      castka_03 = (GDecimal)0;
      castka_04 = (GDecimal)0;
      castka_05 = (GDecimal)0;
      castka_06 = (GDecimal)0;
      castka_07 = (GDecimal)0;
      castka_08 = (GDecimal)0;
      castka_09 = (GDecimal)0;
      castka_10 = (GDecimal)0;
      castka_11 = (GDecimal)0;
      castka_12 = (GDecimal)0;
      castka_13 = (GDecimal)0;
      castka_14 = (GDecimal)0;
      castka_15 = (GDecimal)0;
    }
  }
}
