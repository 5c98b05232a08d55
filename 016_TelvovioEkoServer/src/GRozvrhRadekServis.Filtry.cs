/*
 * Collects the conditions for the schedule-line list in one GWhereBuilder, which is returned to
 * the caller. It starts with fixed conditions, then adds any ixs_roz entries from rq.Filters, and
 * finally the optional fields of a GRozvrhRadekFilterDto. A DTO field that is null, empty or
 * null-valued adds nothing.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
  public partial class GRozvrhRadekServis
  {
    /// <summary>
    /// Podmínky seznamu řádků rozvrhu: spojení tabulek SELECTu (úroveň členění CFU a roku, změnu provedl, zdroj),
    /// rozvrh z filtru a filtr klienta (rozsahy, text a zmenu_prov jako GRozvrh.WhereUprNez, členění cfu).
    /// </summary>
    private GWhereBuilder VytvorFiltryList(GServiceListRequest<FilterRozvrhRadek> rq)
    {
      // The first two conditions bind the CFU and the year from EkoParams as parameters. The other
      // three are column equalities that tie ekoscfu, ginszmp and ekocczd to uctdroz, so they are
      // needed even when the client sends no filter at all.
      GWhereBuilder wb = new GWhereBuilder()
        .Add("ekoscfu.cfu = ?", EkoParams.Cfu)
        .Add("ekoscfu.rok = ?", EkoParams.Rok)
        .Add("ekoscfu.uroven = uctdroz.uroven_kon")
        .Add("ginszmp.ixs_zmp = uctdroz.zmenu_prov")
        .Add("uctdroz.zd = ekocczd.zd");
      // A null Filters list counts as empty. Only entries whose FilterId is ixs_roz are used; null
      // entries and other ids are skipped.
      foreach (GFilter<FilterRozvrhRadek> filter in rq.Filters ?? new GFilter<FilterRozvrhRadek>[0])
      {
        if (filter != null && filter.FilterId == FilterRozvrhRadek.ixs_roz)
          wb.Add(new GWhere("uctdroz.ixs_roz", filter));
      }
      // If FilterDto is absent or of another type, only the fixed and ixs_roz conditions apply.
      GRozvrhRadekFilterDto dto = rq.FilterDto as GRozvrhRadekFilterDto;
      if (dto == null)
        return wb;
      if (dto.ixs_roz != null && !dto.ixs_roz.IsNull)
        wb.Add("uctdroz.ixs_roz", OperatorEnum.Equals, dto.ixs_roz);
      // WhereBuilderAdColumn takes the builder by ref, so the builder it leaves behind is the one
      // that later Adds and the return use.
      WhereBuilderAdColumn(ref wb, dto.Poradi, "ekoscfu.poradi");
      WhereBuilderAdColumn(ref wb, dto.Bupsrr, "uctdroz.bupsrr");
      WhereBuilderAdColumn(ref wb, dto.Zd, "uctdroz.zd");
      WhereBuilderAdColumn(ref wb, dto.Dat_zmena, "uctdroz.dat_zmena");
      // Name and description match case-insensitively anywhere in the text. For example, "Abc"
      // becomes the parameter "%abc%", which is compared with lower(column).
      if (!string.IsNullOrWhiteSpace(dto.Nazev))
        wb.Add("lower(uctdroz.nazev) like ?", new GString("%" + dto.Nazev.ToLower() + "%"));
      if (!string.IsNullOrWhiteSpace(dto.Popis))
        wb.Add("lower(uctdroz.popis) like ?", new GString("%" + dto.Popis.ToLower() + "%"));
      // ZmenuProv is looked up as ginszmp.ixs_ref. A row passes when its zmenu_prov is one of the
      // ixs_zmp values found for it.
      if (!string.IsNullOrWhiteSpace(dto.ZmenuProv))
        wb.Add("uctdroz.zmenu_prov IN (SELECT DISTINCT ginszmp.ixs_zmp FROM vas.ginszmp WHERE ginszmp.ixs_ref = ?)", new GString(dto.ZmenuProv));
      if (dto.PrizNekumul != null && !dto.PrizNekumul.IsNull)
        wb.Add("uctdroz.priz_nekumul", OperatorEnum.Equals, dto.PrizNekumul);
      if (dto.AktivitaUct != null && !dto.AktivitaUct.IsNull)
        wb.Add("uctdroz.aktivita_uct", OperatorEnum.Equals, dto.AktivitaUct);
      if (dto.AktivitaRoz != null && !dto.AktivitaRoz.IsNull)
        wb.Add("uctdroz.aktivita_roz", OperatorEnum.Equals, dto.AktivitaRoz);
      // Each cfu entry adds a range on the uctdroz column named by its key. The key goes straight
      // into the column name, so keys must be real uctdroz column names.
      if (dto.cfu != null)
      {
        foreach (KeyValuePair<string, GIntervalDto<GString>> item in dto.cfu)
          WhereBuilderAdColumn(ref wb, item.Value, "uctdroz." + item.Key);
      }
      return wb;
    }
  }
}
