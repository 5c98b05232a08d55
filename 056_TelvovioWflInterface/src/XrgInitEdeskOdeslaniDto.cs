/*
 * Links a document Ixp to the e-desk correlation and reference ids used when sending it.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class XrgInitEdeskOdeslaniDto : IGDto
    {
        public GString IxpDokumentu { get; set; }

        public GString EDeskCorrelationID { get; set; }

        public GString EDeskReferenceId { get; set; }
    }
}
