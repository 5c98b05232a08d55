/*
 * Carries a document's form for display or change: whether the form may change, its type and
 * description, and physical and electronic states, each with two check flags.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GFormaDokDto : IGDto
    {
        public bool lze_zmenit_formu { get; set; }
        public TypFormyDokumentu typ_formy { get; set; }
        public GString popis { get; set; }
        public GInt16 s_fyz { get; set; }
        /// <summary>
        /// These flags are public fields, not properties, and start as false so a new instance
        /// never holds null flags.
        /// </summary>
        public GBoolean orig_fyz_check = new GBoolean(false);
        public GBoolean neaut_konv_fyz_check = new GBoolean(false);
        public GInt16 s_ele { get; set; }
        public GBoolean orig_ele_check = new GBoolean(false);
        public GBoolean neaut_konv_ele_check = new GBoolean(false);


    }
}
