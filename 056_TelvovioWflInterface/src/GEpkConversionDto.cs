/*
 * Two data carriers for file conversion: one describes a file by Ixb, MIME type, extension type
 * and name, and the other reports a result for one Ixb.
 */
using Telvovio.General;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Wfl.Interface
{
    public class GEpkConversionDto : IGDto
    {
        //Ixb
        public GString Ixb { get; set; }

        //MIME 
        public GString FileType { get; set; }
        //Typ souboru
        public GString ExtensionType { get; set; }
        //Název souboru
        public GString Name { get; set; }
    }
    public class GEpkConversionStateDto:IGDto
    {
        //Ixb
        public GString Ixb { get; set; }
        /// <summary>
        /// Starts as true, so a result that nobody updates reads as success.
        /// </summary>
        public GBoolean State = true;
        public GString Message { get; set; }

        public GEpkConversionStateDto(GString Ixb)
        {
            this.Ixb = Ixb;
        }
    }
}
