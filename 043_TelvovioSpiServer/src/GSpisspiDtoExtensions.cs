using Telvovio.Adm.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Server
{
    // GSpisovnaService fills a records office's DTO from a row of 010's list (the columns both have).
    internal static class GSpisspiDtoExtensions
    {
        public static void FromSeznamRow(this GSpisspiDto dto, GSpisspiDataSet.SeznamRow row)
        {
            dto.ixs_spi = row.ixs_spi;
            dto.zkratka = row.zkratka;
            dto.ixs_su = row.ixs_su;
            dto.typ_spi = row.typ_spi;
            dto.nazev = row.nazev;
            dto.aktivita = row.aktivita;
        }
    }
}
