/*
 * Holds the text values of one GWflspidDto record next to the record itself. The single-argument
 * constructor takes them straight from the DTO and flattens its CislaJednaciHistoricka collection
 * into one string through ToValuesString. The other constructor lets a caller supply every value,
 * including the two columns that the DTO cannot provide.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidFulltextDto : IGDto
    {
        public GString Ixp { get; set; }
        public GString AktZnacka { get; set; }
        public GString Barcode { get; set; }
        public GString IxbWflsepx { get; set; }
        public GString IxsCarWflspri { get; set; }
        public GString Nazev { get; set; }
        public GString CislaJednaciHistoricka { get; set; }
        public GWflspidDto Wflspid { get; set; }

        public GWflspidFulltextDto()
        {

        }

        public GWflspidFulltextDto(GString ixp, GString aktZnacka, GString barcode, GString ixbWflsepx, GString ixsCarWflspri,
            GString nazev, GString cislaJednaciHistoricka, GWflspidDto wflspid) : this()
        {
            this.Ixp = ixp;
            this.AktZnacka = aktZnacka;
            this.Barcode = barcode;
            this.IxbWflsepx = ixbWflsepx;
            this.IxsCarWflspri = ixsCarWflspri;
            this.Nazev = nazev;
            this.CislaJednaciHistoricka = cislaJednaciHistoricka;
            this.Wflspid = wflspid;
        }

        /// <summary>
        /// The record's fulltext values from its DTO (057 GWflspidService.ListFulltext); the historic reference numbers
        /// joined by "|". The DTO carries no values of the wflsepx/wflspri columns: those stay empty.
        /// </summary>
        public GWflspidFulltextDto(GWflspidDto wflspid)
            : this(wflspid.ixp, wflspid.akt_znacka, wflspid.barcode, GString.Null, GString.Null, wflspid.nazev,
                  ToValuesString(wflspid.CislaJednaciHistoricka), wflspid)
        {
        }

        /// <summary>
        /// Skips null and whitespace-only entries before joining. For example, "A", " ", null, "B"
        /// gives "A|B". A null collection gives null, while an empty collection or one holding only
        /// blanks gives an empty string, not null.
        /// </summary>
        private static GString ToValuesString(IEnumerable<GString> data)
        {
            var query = data?.Where(i => i != null && !i.IsNullOrWhiteSpace);
            return query == null ? null : string.Join("|", query);
        }
    }
}
