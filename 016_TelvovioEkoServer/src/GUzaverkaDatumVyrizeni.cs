/*
 * Chooses the settlement date for a filing in a book year. It defaults to the current moment,
 * clamps to the end of the year once that year is over, and moves forward to a receipt date that
 * is later than today within the year.
 */
namespace Telvovio.Eko.Server
{
    using System;
    using Telvovio.General;

    public static class GUzaverkaDatumVyrizeni
    {
        public static GDateTime GetDatumVyrizeni(GDateTime datumPrijetiPodani, GInt16 rokKnihy)
        {
            var datumVyrizeniDefault = new GDateTime(DateTime.Now);
            var result = datumVyrizeniDefault;

            // konec roku knihy
            var endOfYear = new GDateTime(new DateTime((int)rokKnihy, 12, 31));

            // endOfYear is midnight at the start of 31 December, so on that day itself the book
            // year already counts as over. Example: with book year Y and now in Y+1, a receipt
            // dated in Y gives endOfYear, and one dated in Y+1 keeps now.
            if (datumVyrizeniDefault > endOfYear)
            {
                // je plynuly nebo nasledujici rok
                if (datumPrijetiPodani.BaseValue.Year > (int)rokKnihy)
                {
                    // plynuly rok
                    result = datumVyrizeniDefault;
                }
                else
                {
                    // nasledujici rok
                    result = endOfYear;
                }
            }
            else if ((GInt16)datumVyrizeniDefault.Year == rokKnihy)
            {
                // je stejny rok datumu zpracovani
                if (datumPrijetiPodani > datumVyrizeniDefault)
                {
                    // datum prijeti podani je novejsi nez je aktualni den
                    result = datumPrijetiPodani;
                }
                else
                {
                    result = datumVyrizeniDefault;
                }
            }

            // When the book year lies in the future, no branch applies and the current moment is
            // returned.
            return result;
        }
    }
}
