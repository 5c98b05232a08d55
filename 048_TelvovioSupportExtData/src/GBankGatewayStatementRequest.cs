/*
 * Request for a bank-gateway statement call: GString identifiers, two GDateTime bounds (DatOd,
 * DatDo) and a requested format string.
 */
using Telvovio.App.Core;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
    public class GBankGatewayStatementRequest : GAibMethodRequest
    {
        public GString IxsOap;
        public GString Account;
        public GString Mena;
        public GDateTime DatOd;
        public GDateTime DatDo;
        public GString Format;
    }
}
