/*
 * Filter keys for IGGinlgdt.List, valued dat_start 0 through typ_gdt 4.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGGinlgdt {
    dat_start,
    nazev,
    popis,
    priorita_gdt,
    typ_gdt,
  }
}
