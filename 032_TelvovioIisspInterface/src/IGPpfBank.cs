/*
 * Declares an IGAppLogic contract with two CallPpfService overloads, a string-in, string-out
 * universal call that also takes a version string, and a lookup by ixp_dav and por_cislo.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    [ActivatedObject("Telvovio.Iissp.Server.GPpfBank")]
    public interface IGPpfBank : IGAppLogic
    {
        /// <summary>
        /// This overload returns nothing, while the one below returns GPpfApiOutput; the argument
        /// types decide which one runs.
        /// </summary>
        void CallPpfService(GPpfServiceParam param);
        GPpfApiOutput CallPpfService(GPpfWsConfig config, GPpfApiInput input);
        string CallPpfServiceUniversal(string version, GPpfWsConfig config, string input);
        /// <summary>
        /// Both results come back only through the out strings, so every return path must assign
        /// them.
        /// </summary>
        void GetPpfPaymentJson(GString ixp_dav, GInt32 por_cislo, out string outParam1, out string outParam2);
    }
}
