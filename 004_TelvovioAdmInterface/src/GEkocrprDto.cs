/*
 * Fields of table ekocrpr with key priz_rpr; unlike the similar ekocprk, ekocpov, ekocref and
 * ekoctel shapes, its text field is marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "524.03.27.", Name = "ekocrpr")]
    public class GEkocrprDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 priz_rpr;

        [GRequired]
        [GLength(50)]
        public GString priz_rpr_txt;

        public GInt16 k_v;

        [GLength(15)]
        public GString k_s;
    }
}
