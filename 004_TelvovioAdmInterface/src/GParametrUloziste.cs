using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// One storage parameter of a disk (wflcpul joined with the disk's stored value): from_db 1 when
    /// the disk stores a value, update_value 1 when the client's value is to be written.
    /// </summary>
    public class GParametrUloziste : IGDto
    {
        public GString parametr;
        public GString parametr_txt;
        public GString hodnota;
        public GInt16 typ_prm;
        public GInt16 from_db;
        public GInt16 update_value;
    }
}
