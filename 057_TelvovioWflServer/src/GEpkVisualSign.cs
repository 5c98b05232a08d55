/*
 * Counts visual signature positions for a request by delegating to
 * GWflSecurity.GetSignaturePositionBindings. The count is taken either for one given Ixb or summed
 * over every attachment that GWflspri lists for the request. Both helper objects are created on
 * first use and kept for the life of the instance.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
    public class GEpkVisualSign : IGEpkVisualSign
    {
        /// <summary>
        /// Returns exactly what GetCountVisualSignatures returns for the same arguments.
        /// </summary>
        public GInt32 GetCountOfManualVisualSignatures(GString Ixp, GString Ixb, GInt32 SerCislo = null)
        {
            return this.GetCountVisualSignatures(Ixp, Ixb, SerCislo);
        }

        public GInt32 GetCountVisualSignatures(GString Ixp, GString Ixb, GInt32 SerCislo = null)
        {
            var listOfSignatures = this.GetSignaturePositionBindings(Ixp, Ixb, SerCislo);
            return listOfSignatures.Count;
        }


        GWflspri _Wflspri { get; set; }
        public GWflspri Wflspri
        {
            get
            {
                if (_Wflspri == null)
                {
                    _Wflspri = new GWflspri();
                }
                return _Wflspri;
            }
        }


        /// <summary>
        /// Passes four false flags to SeznamPrilohPisemnosti and converts its attachment table to a
        /// dto list.
        /// </summary>
        private List<GSeznamPrilohPisemnostiDto> GetAttachments(GString Ixp)
        {
            //Seznam příloh
            var list = Wflspri.SeznamPrilohPisemnosti(Ixp, false, false, false, false);
            return GDtoConverter.ToDtoList<GSeznamPrilohPisemnostiDto>(list.SeznamPrilohPisemnosti);
        }

        public GInt32 GetCountVisualSignaturesAttachments(GString Ixp, GInt32 SerCislo = null)
        {
            var totalVisualSign = 0;
            var attachments = this.GetAttachments(Ixp);

            // Sums the binding counts over each attachment's ixb; with no attachments the result
            // is 0, and attachments with 2 and 3 bindings give 5.
            for (int i = 0; i < attachments.Count; i++)
            {
                var item = attachments[i];
                GString IxbAttachmet = item.ixb;
                var totalAttachmentVisualSignatures = this.GetSignaturePositionBindings(Ixp, IxbAttachmet, SerCislo);
                totalVisualSign = totalVisualSign + totalAttachmentVisualSignatures.Count;
            }

            return totalVisualSign;
        }


        GWflSecurity _WflSecurity { get; set; }
        public GWflSecurity WflSecurity
        {
            get
            {
                if (_WflSecurity == null)
                {
                    _WflSecurity = new GWflSecurity();
                }
                return _WflSecurity;
            }
        }

        public List<GSignaturePositionBinding> GetSignaturePositionBindings(GString Ixp, GString Ixb, GInt32 SerCislo = null)
        {

            // The security call takes Ixb before Ixp, the reverse of this method's parameter
            // order, plus a fixed false; a null SerCislo is passed through as is.
            var list = WflSecurity.GetSignaturePositionBindings(Ixb, Ixp, SerCislo, false);

            return list;
        }




    }
}
