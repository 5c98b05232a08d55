/*
 * Holds a consignment overview: ids, sheet and page counts, submission date, price, and print,
 * envelope and payment options. Three read-only Txt properties turn numeric codes into Czech
 * descriptions. They are computed on every get from TypTisku, StavZpracovani and StavZasilky, so
 * changing a code changes its text with no further call. Two error texts declared at 254
 * characters sit beside boolean flags.
 */
using Telvovio.General;
using System.Data.SqlTypes;

namespace Telvovio.Wfl.Interface
{
    public class GHPPrehledDto : IGDto
    {
        public bool je_nacteno;
        public GString IdZasilky { get; set; }
        public GString PodaciCislo { get; set; }

        public GInt16 PocetListu { get; set; }
        public GInt16 PocetStranek { get; set; }

        public GDate DatumPodani { get; set; }

        public GString Cena { get; set; }

        public short TypTisku { get; set; }

        /// <summary>
        /// Only 0 gives the single-sided text; every other value, for example 1 or -1, gives the
        /// double-sided text.
        /// </summary>
        public GString TypTiskuTxt { get
            {
                if (TypTisku == 0)
                    return "Jednostranný tisk";
                else
                    return "Oboustranný tisk";
            } 
        }

        public bool ObalkaC4 { get; set; }

        public bool TiskPoukazky { get; set; }

        public short DruhPlatby { get; set; }

        public int TypVyplatneho { get; set; }

        public short StavZpracovani { get; set; }

        public GString StavZpracovaniTxt { get
            {
                // The empty initial value is always replaced, since every branch, default
                // included, assigns vrat.
                GString vrat = new GString();
                // Only codes 20, 46 and 50 have their own text; a code such as 30 falls to the
                // unknown-state text.
                switch (StavZpracovani)
                {
                    case 20: //stav zpracovani ZAEVIDOVANO
                        vrat = "Zakázka je aktivní v systému a probíhá její zpracování";
                        break;
                    case 46: //stav zpracovani STORNOVANO
                        vrat = "Zakázka byla stornována";
                        break;
                    case 50: //stav zpracovani PRO_KONECNE_ZPRACOVANI
                        vrat = "Zakázka čeká na zpracování";
                        break;
                    default:
                        vrat = "Stav zpracování je neznámý";
                        break;
                }
                return vrat;
            }
        }

        public short StavZasilky { get; set; }

        public GString StavZasilkyTxt { get {

                GString vrat = new GString();
                // 0 means not yet finally processed and 1 means handed to accounting with
                // processing finished; any other value, for example 2, gives the unknown-state
                // text.
                switch (StavZasilky)
                {
                    case 0:
                        vrat = "Zásilka ještě není finálně zpracována (není předána k fakturaci) a v jednotlivých operacích můžou nastat změny";
                        break;
                    case 1:
                        vrat = "Zásilka je předána na účtárnu a proběhly kontrolní operace – zpracování zakázky je ukončeno";
                        break;
                    default:
                        vrat = "Stav zásilky neznámý";
                        break;
                }
                return vrat;
            } 
        }

        public bool je_ChybaHPPrehled;

        [GLength(254)]
        public GString ChybaHPPrehled;

        public bool je_ChybaHPVyhodnoceni;

        [GLength(254)]
        public GString ChybaHPVyhodnoceni;
    }
}
