/*
 * Declares list, add-or-edit and remove operations on GKofspolDto rows, each scoped by an ico
 * value.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky třídy GKofspol.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GKofspol")]
	public interface IGKofspol: IGAppLogic
	{

	    IList<GKofspolDto> GetData(GString ico,params GFilter<FilterKofspol> [] filters);

	    void AddEditItem(GKofspolDto row);

	    /// <summary>
	    /// Takes the key pair kod_pol and ico, not a whole DTO.
	    /// </summary>
	    void RemoveItem(GString kod_pol, GString ico);
	}
}
