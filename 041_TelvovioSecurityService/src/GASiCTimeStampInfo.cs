/*
 * Extends the base timestamp record with an ASiC validity verdict, and passes the optional logger
 * to the base. IsValid is true only when the verdict is ValidSignatureAndHash.
 */
namespace Telvovio.Security.Service
{
    public class GASiCTimeStampInfo : GTimeStampInfo
    {
        public GASiCTimeStampInfo(IGSecServiceLog logger = null) : base(logger)
        {
        }

        private GASiCParser.ASiCSignatureValidityEnum moValidity;
        public GASiCParser.ASiCSignatureValidityEnum Validity
        {
            get { return moValidity; }
            set { moValidity = value; }
        }

        public bool IsValid
        {
            get { return moValidity == GASiCParser.ASiCSignatureValidityEnum.ValidSignatureAndHash; }
        }
    }
}
