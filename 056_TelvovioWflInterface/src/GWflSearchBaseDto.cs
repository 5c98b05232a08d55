using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Filter ids of IGSearch.List (the conditions come in GWflSearchBaseDto.Filters).
	/// </summary>
	public enum GWflSearchFilter
	{
	}

	/// <summary>
	/// Input of the general search (GWflSearchService): the area searched and the conditions,
	/// each joined to the ones before it by its operator.
	/// </summary>
	public class GWflSearchBaseDto : IGDto
	{
		public TypDatabazeEnum TypDb;
		public GDate From;
		public GDate To;
		public KombinaceVysledkuHledaniEnum KombinaceHledani;
		public TypOblastHledani OblastHledani;
		/// <summary>
		/// The own-department condition is offered; OwnCenterChecked holds its value.
		/// </summary>
		public bool OwnCenterVisible;
		public GInt16 OwnCenterChecked;
		public List<GWflSearchFilterDto> Filters = new List<GWflSearchFilterDto>();
	}

	/// <summary>
	/// One condition of the general search and the operator joining it to the previous ones.
	/// </summary>
	public class GWflSearchFilterDto : IGDto
	{
		public GObecneHledaniFilter Filter;
		public GWflSearchOperatorEnum Operator;
	}

	/// <summary>
	/// A terminal component (vas.wflspid, typ_spis = 3) of IGSearch.ListSoucastKoncova.
	/// </summary>
	public class GWflSearchSoucastDto : IGDto
	{
		[GLength(12)]
		public GString ixp;
	}
}
