using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSslsump
		\n Object Telvovio.Wfl.Server.GSslsump
		\else
		\interface IGSslsump
		\n Objekt Telvovio.Wfl.Server.GSslsump
		\endif
	*/

    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSslsump")]
    public interface IGSslsump : IGAppLogic, IGObject
    {
        /// <summary>
        /// Turns a location value into its text form.
        /// </summary>
        GString GetUmisteniTxt(GString _umisteni);
    }
}
