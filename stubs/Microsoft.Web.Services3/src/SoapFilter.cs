// Stand-in for Microsoft.Web.Services3.SoapFilter / SoapFilterResult of Web Services Enhancements 3.0 (WSE3 is
// not served): a step of a policy's pipeline that reads or changes a SOAP envelope before it is sent or after
// it is received.
namespace Microsoft.Web.Services3
{
    public enum SoapFilterResult
    {
        /// <summary>The next filter runs.</summary>
        Continue,
        /// <summary>Processing of the message ends here.</summary>
        Terminate
    }

    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }
}
