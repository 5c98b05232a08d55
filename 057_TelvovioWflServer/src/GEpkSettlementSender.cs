/*
 * Sends a settlement notification mail as an async task that cannot be cancelled. The task passes
 * its input to GEpkSettlementSender.Send and returns true once Send returns.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Ids2.Server;
using Newtonsoft.Json;
using System.Net.Mail;
using Telvovio.Support.Mail;

namespace Telvovio.Wfl.Server
{
    public class GEpkSettlementSenderAsyncTask : GAsyncTaskServer<GEpkSettlementSenderDto, bool>
    {

        public override bool IsCancellable => false;

        public GEpkSettlementSenderAsyncTask() : base(false)
        {
        }

        protected override bool RunAsync(GEpkSettlementSenderDto Input, GAsyncProgressDto lastProgress)
        {
            new GEpkSettlementSender().Send(Input);
            return true;
        }

    }

    public class GEpkSettlementSender : GAppLogic
    {
        public void Send(GEpkSettlementSenderDto Dto)
        {
            // Nothing is sent when Mail has no value; an address MailAddress cannot parse throws
            // FormatException before any mail goes out.
            if(Dto.Mail.HasValue())
            {
                var recepient = new MailAddress(Dto.Mail);
                ServerContext.SendMail(Dto.Title, Dto.Message, recepient);
            }
        }
    }

}
