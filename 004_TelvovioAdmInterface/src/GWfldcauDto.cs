/*
 * Row type for table wfldcau: a GLength(12) string key and a GRequired GLength(3) text.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wfldcau")]
    public class GWfldcauDto : IGDto
    {
        [GKey, GRequired, GLength(12)] public GString ixs_cau;           //KEY
        [GRequired, GLength(3)       ] public GString typ_souboru_cert;  //typ souboru certifikatu
    }
}
