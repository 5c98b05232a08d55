/*
 * One candidate correlation id for a document, with the message, reference and business ids beside
 * descriptive data such as name, addressee, sender, submission time and cjZn.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class PotencionalniCorrelationIdDto: IGDto
    {
        public GString nazev { get; set; }
        public GString ixp { get; set; }
        public GString correlation_id { get; set; }  
        public GString message_id { get; set; }
        public GString reference_id { get; set; }
        public GString business_id { get; set; }
        /// <summary>
        /// Records, as an enum value, where this candidate was found.
        /// </summary>
        public TypPotencionalniCorrelationIdEnum KdeByloDohledanoCorrelationId { get; set; }
        public GInt16 isSpis { get; set; }
        public GString sxs { get; set; }

        public GString ixb { get; set; }
        public GString adresat { get; set; }

        public GString odesilatel { get; set; }
        public GDateTime dat_pod { get; set; }
        public GString cjZn { get; set; }

    }

  
}
