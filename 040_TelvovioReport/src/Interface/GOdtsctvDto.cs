/*
 * Record keyed by ico, with rules tagged per operation group: ico's required and length-10 rules
 * are tagged for read, update and delete, ctv_url, ctv_token and ctv_mail carry length limits for
 * insert and update, and aktivita is marked required for insert and update.
 */
using Telvovio.General;

namespace Telvovio.Report.Interface
{
    public class GOdtsctvDto : IGDto
    {
        [GKey]
        [GRequired(Group = "read.update.delete")]
        [GLength(10, Group = "read.update.delete")]
        public GString ico { get; set; }

        [GLength(254, Group = "insert.update")]
        public GString ctv_url { get; set; }

        [GLength(1000, Group = "insert.update")]
        public GString ctv_token { get; set; }

        [GLength(254, Group = "insert.update")]
        public GString ctv_mail { get; set; }

        [GRequired(Group = "insert.update")]
        public GInt16 aktivita { get; set; }

        /// <summary>
        /// The two change-tracking members are tagged with group "none", which none of the other
        /// rules in this class use.
        /// </summary>
        [GRequired(Group = "none")]
        public GDateTime dat_zmena { get; set; }

        [GRequired(Group = "none")]
        [GLength(12)]
        public GString zmenu_prov { get; set; }
    }
}
