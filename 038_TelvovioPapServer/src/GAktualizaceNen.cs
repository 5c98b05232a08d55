/*
 * Runs a non-cancellable asynchronous server task that calls GPapNenService.ZiskejZp with the
 * input and false, and returns that call's navrat as a GCommonReturnDto inside a new GZpAktOutDto.
 * A GException is not rethrown; its text and the input's ixs_zak go into the returned navrat
 * instead.
 */
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using NLog;
using System.ServiceModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Server
{
    public class GAktualizaceNen : GAsyncTaskServer<GZpInp, GAsyncProgressDto, GZpAktOutDto>
    {
        public GAktualizaceNen() : base(false, null)
        {
        }

        public override bool IsCancellable => false;

        protected override GZpAktOutDto RunAsync(GZpInp data, GAsyncProgressDto progDto)
        {
            GZpAktOutDto rsl = new GZpAktOutDto();
            try
            {
                // Only GException is caught below, so any other exception from ZiskejZp leaves
                // RunAsync.
                rsl.navrat = (GCommonReturnDto)new GPapNenService().ZiskejZp(data, false).navrat;
            }
            catch (GException e)
            {
                GCommonReturnDto navrat = new GCommonReturnDto();
                // Uses the inner exception's full text when there is one, otherwise the
                // GException's own text.
                navrat.hlas = e.InnerException?.ToString() ?? e.ToString();
                rsl.navrat = navrat;
                navrat.hlavicka = data.ixs_zak;
            }
            return rsl;
        }
    }
}
