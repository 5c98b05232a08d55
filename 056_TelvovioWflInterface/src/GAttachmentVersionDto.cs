/*
 * Extends GFileIXBDto with two version flags, two strings, an archive marker and a long
 * Permissions that TypeScript sees as a number.
 */
using Telvovio.Ele.Interface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GAttachmentVersionDto : GFileIXBDto, IGDto
    {
        public GInt16 chk_priz_plat_ver;
        public GInt16 chk_priz_arch_ver;
        public GString zmenu_prov_nazev_rf;
        public GString format_txt;
        public bool is_archive;

        [GTypeScript(Type = "number")]
        public long Permissions;
    }
}
