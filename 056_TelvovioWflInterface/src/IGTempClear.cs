using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGTempClear
		\n Objekt Telvovio.Wfl.Server.GTempClear
		\brief Rozhraní pomocného obejktu pro dropovani tmepdb
		\else
		\interface IGTempClear
		\n Objekt Telvovio.Wfl.Server.GTempClear
		\brief Rozhraní pomocného obejktu pro dropovani tmepdb
		\endif
	*/
    /// <summary>
    /// Rozhraní pomocného obejktu pro dropovani tmepdb
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GTempClear")]
	public interface IGTempClear : IGAppLogic, IGObject
    {
        /// <summary>
        /// Drop wfltixp.
        /// </summary>
        void SmazWfltixp();

        /// <summary>
        /// Drop ssltixp.
        /// </summary>
        void SmazSsltixp();

        /// <summary>
        /// Drop ssltpro.
        /// </summary>
        void SmazSsltpro();

		/// <summary>
		/// Drop ssltprd.
		/// </summary>
		void SmazSsltprd();

		/// <summary>
		/// Drop všech tabulek co nejsou permanentni.
		/// </summary>
		void SmazVse();
    }
}
