/*
 * Filter keys numbered implicitly from zero in declaration order, so reordering changes their
 * numeric values.
 */
namespace Telvovio.Gin.Interface
{
  public enum GindforFilter
  {
    ixs_for,
    sloupec,
    poznamka,
    dat_zmena,
    zmenu_prov,
    nazev,
    popis,
    priz_pouz,
    druh_pole,
    ukaz_hodnota,
    priz_pole,
    dat_typ,
    velikost,
    kod_form,
    xml_xpath,
    typ_mapovani,
    pevna_hodnota
  }
}
