/*
 * Runs Trans_EnhanceDksParamsFromDb, optionally in its own server context: when newTransaction is
 * true, the context is reinitialized before the call and CondDbDisconnect is called after it.
 */
using System;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// The generated half of GDksWflCommon: the transaction wrapper over Trans_EnhanceDksParamsFromDb.
    /// </summary>
    public partial class GDksWflCommon
    {
        public void EnhanceDksParamsFromDb(GCommandParameters dksParams, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                this.Trans_EnhanceDksParamsFromDb(dksParams);
            }
            finally
            {
                if (newTransaction)
                {
                    // This sits in finally, so it runs even if the call throws, and nothing is
                    // committed or rolled back here.
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
