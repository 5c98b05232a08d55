/*
 * Declares one lookup contract per code list or register view. Each interface derives from
 * IGAppLogic and carries an ActivatedObjectAttribute whose string is the full name of a class in
 * Telvovio.Pap.Server. Each offers a single GetData that takes filters typed to that lookup and
 * returns a list of its DTOs. The filter type, DTO type and server class name are fixed per
 * interface, so changing one of them changes that contract.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	// The agenda code lists (<agenda>ctfi, cduz, cdri, cner, cpri, crez, ctyk) and the register view
	// (<agenda>sesu) that 038's lookup servers read,
	// written from those servers (no part held these contracts).

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.FinancingTypeLookup")]
	public interface IGPapXxxctfi : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// Because filters is a params array, calling GetData() with no arguments passes an empty
		/// array, not null, and several filters arrive in the order written. Each filter is typed
		/// by FilterXxxctfi, so a filter built for another lookup does not compile here.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxctfiDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxctfi>[] filters);
	}

	/// <summary>
	/// Same shape as the contract above: only the filter type, the DTO type and the server class
	/// named in the attribute differ.
	/// </summary>
	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.LegalCodeLookup")]
	public interface IGPapXxxcduz : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcduzDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcduz>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.MeasureTypeLookup")]
	public interface IGPapXxxcdri : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcdriDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcdri>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.NerCodeLookup")]
	public interface IGPapXxxcner : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcnerDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcner>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.PriorityLookup")]
	public interface IGPapXxxcpri : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcpriDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcpri>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.RegimeLookup")]
	public interface IGPapXxxcrez : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxcrezDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxcrez>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.ShortTypeLookup")]
	public interface IGPapXxxctyk : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxctykDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxctyk>[] filters);
	}

	[Telvovio.General.ActivatedObjectAttribute("Telvovio.Pap.Server.XxxsesuVSelector")]
	public interface IGPapVybXxxSesu : Telvovio.General.ApplicationInterface.IGAppLogic
	{
		/// <summary>
		/// The register view keeps the code lists' shape, but its rows come back as GXxxsesuVDto,
		/// which carries the same V suffix as the server class XxxsesuVSelector. Its filters remain
		/// FilterXxxsesu.
		/// </summary>
		System.Collections.Generic.List<Telvovio.Pap.Interface.GXxxsesuVDto> GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterXxxsesu>[] filters);
	}
}
