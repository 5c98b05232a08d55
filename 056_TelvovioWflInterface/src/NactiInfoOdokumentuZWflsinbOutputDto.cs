/*
 * Returns information about a document: correlation, reference, message and business ids, ixb,
 * Mail_from, submission time and a note, all as plain properties without logic.
 */
using Telvovio.General;


namespace Telvovio.Wfl.Interface

{
    public class NactiInfoOdokumentuZWflsinbOutputDto : IGDto
    {
        public GString CorrelationId { get; set; }
        public GString ReferenceId { get; set; }
        public GString MessageId { get; set; }
        public GString BusinessId { get; set; }
        public GString Ixb { get; set; }
        public GString Mail_from { get; set; }
        public GDateTime Dat_pod { get; set; }
        public GString Poznamka { get; set; }
    }

} 
