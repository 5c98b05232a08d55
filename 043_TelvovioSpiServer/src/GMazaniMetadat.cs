/*
 * Deletes metadata for the items selected in the request through AkceVeSpisovneInst, and wraps the
 * outcome in a response with a resource-text label and a per-item result list.
 */
using System;
using Telvovio.Spi.Interface;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
    public class GMazaniMetadat : GSpiServerBase, ELDENIAServerGenerator482
    {
        // 23900642 13.1.	WS mazani metadat ze složek
        public GResponseBaseDto MazatMetadata(GMazaniMetadatReguestDto _imputDto)
        {
            GResponseBaseDto l_return = new GResponseBaseDto();

            try
            {
                l_return.OperationLabel = GResources.GetResourceText(23920111);
                // The result stored here feeds the per-item list built on the next line, so this
                // call must run first.
                l_return.ResultInfo = AkceVeSpisovneInst.MazaniMetadatDleTempTabulky(_imputDto.Selected, _imputDto.TypOperace, true);
                l_return.ResultInfoList = IGWflCommon.GetResultInfoList(_imputDto.Selected, l_return.ResultInfo);
            }
            catch(GNonFatalException ex)
            {
                // Non-fatal errors report their short message, while the general catch below
                // reports the full exception message.
                l_return.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
                l_return.ResultInfo.Info = ex.ShortMessage;
            }
            catch(Exception ex)
            {
                l_return.ResultInfo.Vysledek = TypVysledkuOperace.Neprovedeno;
                l_return.ResultInfo.Info = ex.Message;
            }
            // Runs after both the success and the failure paths.
            Log.Debug("MazatMetadata 23900642: l_return.ResultInfo.Info: " + l_return.ResultInfo.Info +", Vysledek: " + l_return.ResultInfo.Vysledek.ToString());
            return l_return;
        }
    }
}
