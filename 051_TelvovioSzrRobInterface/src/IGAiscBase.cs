using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Aisc pro zdroje z IXS
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiscBase")]
    public interface IGAiscBase : IGAppLogic, IGObject
	{
		/// <summary>
		/// Metoda vrátí primární data pro potřeby AISC modulu
		/// </summary>
		/// <param name="aifo"></param>
		/// <returns>Dataset</returns>
		GSzrAiscDataSet AiscData(GString aifo);
	}
}
