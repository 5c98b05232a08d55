/*
 * Changes the physical and electronic form flags of each selected workflow record and returns one
 * result entry per record. ZmenitFormu validates the request, then walks rq.Data.Selected and
 * handles each Ixp on one of two paths. The path is chosen by gWflSpiCommon.JeVeSpivzup. The four
 * helper servers are created once and shared by every iteration, and each outcome is recorded
 * through gWflServerBase into polOdpGinRes. A GException on one record marks only that record as
 * not done. Any other exception leaves the loop and fails the whole request.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
    public class GDokSpisService : GAppLogicService<GDokSpisDto, GDokSpisFilter>, IGDokSpis
    {
        [PartOfServerSignature]
        public GServiceActionResponse<GZmenitFormuActionResponseDto> ZmenitFormu(
            GServiceActionRequest<GZmenitFormuActionRequestDto> rq)
        {
            // A null request or a null payload is rejected before any record is touched.
            if (rq == null || rq.Data == null)
                throw new GArgumentNullException(23900699, 23920102);

            GDtoValidator.Validate(rq.Data);

            GAkceSDokSpis gAkceSDokSpis = CreateServer<GAkceSDokSpis>();
            GWflSpiCommon gWflSpiCommon = CreateServer<GWflSpiCommon>();
            GDetWflspid gDetWflspid = CreateServer<GDetWflspid>();
            GWflServerBase gWflServerBase = CreateServer<GWflServerBase>();
            
            // Passed by ref to every SetRow call, so it collects the outcome of every processed
            // record in selection order.
            var polOdpGinRes = new List<GResultInfo>();
            
            // Records are handled independently, so earlier successes stay recorded when a later
            // record fails with a GException.
            foreach (var zaznam in rq.Data.Selected)
            {
                try
                {
                    string err = string.Empty;
                    // When JeVeSpivzup is true, gAkceSDokSpis.ZmenitFormuDokSpis does the whole
                    // change and reports failure through the out text rather than by throwing.
                    if (gWflSpiCommon.JeVeSpivzup(zaznam.Ixp))
                    {
                        gAkceSDokSpis.ZmenitFormuDokSpis(
                            zaznam.Ixp,
                            rq.Data.Forma.s_fyz,
                            rq.Data.Forma.s_ele,
                            zaznam.DatZmena,
                            rq.Data.ixsSpisovny,
                            rq.Data.DataZWflspid,
                            out err);
                        // Only an empty error text counts as success, and any non-empty text
                        // becomes that row's failure message.
                        if (err == string.Empty)
                        {
                            gWflServerBase.SetRowJakoProvedeny(zaznam.Ixp, ref polOdpGinRes, null, "");
                        }
                        else
                        {
                            gWflServerBase.SetRowJakoNeprovedeny(zaznam.Ixp, err, ref polOdpGinRes);
                        }
                    }
                    else
                    {
                        try
                        {
                            DetailWflDokumentuDataSet.DetailWflDokumentuRow drOldVDB = gDetWflspid.NactiDetailWflDokumentu(zaznam.Ixp);

                            // Records whose priz_spis is not 1 get the requested flags, subject to
                            // the electronic-content check below.
                            if (drOldVDB.priz_spis != 1)
                            {
                                // Requesting s_ele = 0 is refused while the stored record still
                                // has a non-empty ele_ixb. For example, Forma.s_ele = 0 with
                                // ele_ixb set gives a not-done row and leaves the flags unchanged.
                                if (rq.Data.Forma.s_ele == 0 && (drOldVDB.ele_ixb != null) && !drOldVDB.ele_ixb.IsNullOrEmpty)
                                {
                                    gWflServerBase.SetRowJakoNeprovedeny(zaznam.Ixp, GResources.GetResourceText(23920104), ref polOdpGinRes);
                                }
                                else
                                {
                                    gDetWflspid.NastavWflPriznakySFyzSEle(zaznam.Ixp, rq.Data.Forma.s_fyz, rq.Data.Forma.s_ele, zaznam.DatZmena);
                                    gWflServerBase.SetRowJakoProvedeny(zaznam.Ixp, ref polOdpGinRes);
                                }
                            }
                            else
                            {
                                // When priz_spis is 1, the requested form is ignored: both flags
                                // are forced to 0 and the row is recorded as done with a warning.
                                gDetWflspid.NastavWflPriznakySFyzSEle(zaznam.Ixp, 0, 0, zaznam.DatZmena);
                                gWflServerBase.SetRowJakoProvedenySUpozornenim(zaznam.Ixp, GResources.GetResourceText(23920103), ref polOdpGinRes);
                            }
                        }
                        catch (GException ex)
                        {
                            gWflServerBase.SetRowJakoNeprovedeny(zaznam.Ixp, ex, ref polOdpGinRes);
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
                catch (GException ex)
                {
                    gWflServerBase.SetRowJakoNeprovedeny(zaznam.Ixp, ex, ref polOdpGinRes);
                }
            }

            return new GServiceActionResponse<GZmenitFormuActionResponseDto>(new GZmenitFormuActionResponseDto() { Result = polOdpGinRes });
        }
    }
}
