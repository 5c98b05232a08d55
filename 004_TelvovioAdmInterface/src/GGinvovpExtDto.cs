using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Extends the base row with display-only text columns; they carry no table attributes of their
    /// own.
    /// </summary>
    public class GGinvovpExtDto : GGinvovpDto
    {
        public  GString nazev;            // nazev
        public  GString typ_vps_txt;      // text k typu programu
    }
}
