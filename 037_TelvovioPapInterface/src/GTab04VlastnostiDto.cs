/*
 * Holds five GString fields whose names end in _lab, all null on a new instance.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GTab04VlastnostiDto : IGDto
    {
        public GString dat_zad_p_lab; 
        public GString dat_kos_p_lab;
        public GString dat_uza_p_lab;
        public GString dat_sml_p_lab;
        public GString dat_real_p_lab;
    }
}
