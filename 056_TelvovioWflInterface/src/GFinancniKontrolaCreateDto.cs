/*
 * Groups public fields into an IGDto with no logic; only ixpZdroj holds an array.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;

    public class GFinancniKontrolaCreateDto : IGDto {
        public GString[] ixpZdroj;
        public GString ixsTyp;
        public GInt16 ktgTyp;

        public GInt16 rok;

        public GString ixs_fun_ooup;
        public GString ixs_fun_oozu;
    }
}
