using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Filter ids of IGSearchFile.List (the conditions come in GWflSearchFileBaseDto.Filters).
	/// </summary>
	public enum GWflSearchFileFilter
	{
	}

	/// <summary>
	/// Input of the case-file search (GWflSearchFileService): register and year, the area searched
	/// and the conditions, each joined to the ones before it by its operator.
	/// </summary>
	public class GWflSearchFileBaseDto : IGDto
	{
		public TypDatabazeEnum TypDb;
		public GString Denik;
		public GInt16 Rok;
		public KombinaceVysledkuHledaniEnum KombinaceHledani;
		public TypOblastHledani OblastHledani;
		public bool OwnCenterVisible;
		public GInt16 OwnCenterChecked;
		public List<GWflSearchFileFilterDto> Filters = new List<GWflSearchFileFilterDto>();
	}

	/// <summary>
	/// One condition of the case-file search and the operator joining it to the previous ones.
	/// </summary>
	public class GWflSearchFileFilterDto : IGDto
	{
		public GHledaniSpisuFilter Filter;
		public GWflSearchOperatorEnum Operator;
	}
}
