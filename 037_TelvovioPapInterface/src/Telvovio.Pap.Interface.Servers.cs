using Telvovio.Eko.Interface;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	// The Pap contracts of 038's Eko-based servers (GPapEkoInit, GPapKnihaControl), written from those
	// servers (no part held these contracts).

	/// <summary>
	/// The Eko initialisation of the Pap agendas: the Eko contract, served by GPapEkoInit (the agenda's books).
	/// </summary>
	[ActivatedObject("Telvovio.Pap.Server.GPapEkoInit")]
	public interface IGPapEkoInit : IGEkoInit
	{
	}

	/// <summary>
	/// The books (<agenda>sden) of the Pap agendas: the Eko book contract, served by GPapKnihaControl.
	/// </summary>
	[ActivatedObject("Telvovio.Pap.Server.GPapKnihaControl")]
	public interface IGPapKniha : IGEkoKniha<GEkosdenDto, FilterEkosden>
	{
	}
}
