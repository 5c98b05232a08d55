/*
 * Extends GGinsppwDto with five string fields, none of which carries GKey, GRequired or GLength.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class GGinsppwExtDto : GGinsppwDto
    {
        public GString ixs_ref_txt;
        public GString login;
        public GString login_ext;
        public GString aktivita_txt;
        public GString new_password;
    }
}
