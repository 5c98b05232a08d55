/*
 * Holds one public-user delegation record as plain data: fields wrapping strings, 32- and 16-bit
 * integers and date-times, with no behaviour of its own.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GPublicUserDelegationDto : IGDto
    {
        public GString ixs_exu;
        public GString ixs_exu_zas;
        public GInt32 por_cis_zas;
        public GString ixs_esu_zas;
        public GString esu_txt_zas;
        public GDateTime dat_od;
        public GDateTime dat_do;
        public GInt16 verif_exu;
        public GString poznamka;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
    }
}
