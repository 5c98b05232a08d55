/*
 * Fetches and stores delivery information for a message in a mailbox by delegating to the full
 * StahniAUlozInfoDoruc overload, reducing its many out and ref results to one success flag. The
 * mailbox type is looked up first, and the overload is told whether it equals 40. Returns true
 * when the overload completes and false when it throws GNonFatalException; any other exception
 * reaches the caller.
 */
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;

namespace Telvovio.Wfl.Server
{
	public partial class GWflDs : GWflServerBase, ELDENIAServerGenerator482, IGWflDs, IGAppLogic, IGObject, IGConfigProvider
	{
        public bool StahniAUlozInfoDoruc(int prizDebug, GString aIdDZ, GString aMailbox, GInt16 aStavDZ, GDateTime aDTstavDZ, GDateTime aDTdorucDZ, GDateTime aDTdodaniDZ)
        {
            GString strDatSch;
            GString strStavZpravy;
            GInt32 iIdOrganOdesl;
            GInt16 iTypOrgan;
            int iIdOsobaOdesl;
            int idDo;
            int idDokument;
            int id;
            int id2;
            int id3;
            int id4;
            int id5;
            string strIDGin;
            string strTypDzGin;
            string strNazevZpravyGin;
            bool bIsOVM = false;
            bool bResult = false;

            try
            {
                // The type lookup is inside the try block, so a GNonFatalException thrown here
                // also makes the method return false.
                bIsOVM = new GGinsmbx().GetTypDbx(aMailbox).Value == 40;
                strIDGin = "";
                // These ref arguments must be assigned before they are passed, so they start at
                // zero or empty values.
                strTypDzGin = "0";
                iIdOsobaOdesl = 0;
                iTypOrgan = new GInt16(0);
                strNazevZpravyGin = "";
                id = 0;
                idDo = 0;
                idDokument = 0;
                id4 = 0;
                id5 = 0;
                id2 = 0;
                id3 = 0;
                strDatSch = new GString("", (ushort)12, true);
                strStavZpravy = new GString("", (ushort)4, true);
                iIdOrganOdesl = new GInt32();

                // The first argument is the constant 1. Every value the overload writes back is
                // discarded; only its normal completion counts.
                StahniAUlozInfoDoruc(1, aIdDZ, aMailbox, bIsOVM, aStavDZ, aDTstavDZ, aDTdorucDZ, aDTdodaniDZ, out strDatSch, out strStavZpravy, out iIdOrganOdesl, out iTypOrgan, out iIdOsobaOdesl, ref idDo, ref idDokument, ref id, ref id2, ref id3, ref id4, ref id5, ref strTypDzGin, ref strIDGin, ref strNazevZpravyGin);
                bResult = true;
            }
            catch (GNonFatalException)
            {
                return false;
            }
            return bResult;
        }
	}
}
