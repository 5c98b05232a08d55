/*
 * Declares an IGAppLogic contract with four loosely typed members: two void members keyed by
 * ixs_hpr, a path-based load and a generic object call.
 */
using System.CodeDom.Compiler;
using System.Text;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
    [ActivatedObject("Telvovio.Iissp.Server.GIisspVyvoj")]
    public interface IGIisspVyvoj : IGAppLogic
    {
		void PripravKRezervaci(GString ixs_hpr);
        void PripravKRezervaciShodPriznakAktualizace(GString ixs_hpr);
		/// <summary>
		/// Takes a path string and returns a StringBuilder, which the caller can keep appending to
		/// or turn into a string.
		/// </summary>
		StringBuilder LoadEdsToDb(string path);
        /// <summary>
        /// Input and output are both object, so callers must cast the result, and a type mismatch
        /// only surfaces at run time.
        /// </summary>
        object AnyTest(object vstup);
	}
}
