/*
 * Reply that groups a common return block with fifteen lists, each holding one kind of row.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{

    public class GZpOutDto : IGDto
    {
        public GCommonReturnDto navrat;

        public List<GMzatzakDto> zakladniInformace;

        public List<GMzatzkoDto> kontaktniOsoba;

        /// <summary>
        /// GMzatdonDto serves four of these lists. Its rows belong to a group only by the list that
        /// holds them, so moving a row between these lists changes its meaning.
        /// </summary>
        public List<GMzatdonDto> dokumentyZakazky;

        public List<GMzatdonDto> verejnyKlicZakazky;

        public List<GMzatprzDto> polozkaPredmetZakazky;

        public List<GMzatpppDto> pracovniPolozkyPredmet;

        public List<GMzatzvdDto> vybraniDodavatele;

        public List<GMzatsmlDto> smlouvy;

        public List<GMzatsplDto> plneniSmlouvy;

        public List<GMzatdosDto> dodavateleSmlouvy;

        public List<GMzatssuDto> subdodavatelSmlouvy;

        public List<GMzatsdoDto> dodatkySmlouvy;

        public List<GMzatdonDto> dokumentDodatky;

        public List<GMzatzucDto> uchazeci;

        public List<GMzatdonDto> zadavaciDokumenty;
    }
}
