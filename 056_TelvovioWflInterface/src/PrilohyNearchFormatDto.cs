/*
 * A flat row of twelve members, each a GInt16, GInt32 or GString that starts as Null so a missing
 * column can be told apart from zero or empty text. m_err and m_vyber mirror the members of the
 * same name in GListBaseDto.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class PrilohyNearchFormatDto : IGDto
    {

        public GInt32 por_cislo { get; set; } = GInt32.Null;

        public GString ixp { get; set; } = GString.Null;

        public GString ixb { get; set; } = GString.Null;

        public GString ixs_ulo { get; set; } = GString.Null;

        public GString soubor { get; set; } = GString.Null;

        public GInt16 pronom_id { get; set; } = GInt16.Null;

        public GInt16 typ_elp { get; set; } = GInt16.Null;

        public GInt16 ktg_typ_pri { get; set; } = GInt16.Null;

        public GString ktg_typ_pri_txt { get; set; } = GString.Null;

        public GString soubor_pri { get; set; } = GString.Null;

        public GString m_err { get; set; } = GString.Null; // dod. infor

        public GInt16 m_vyber { get; set; } = GInt16.Null; // 0 - neni, 1 - rucne, 2 - proves
    }
}
