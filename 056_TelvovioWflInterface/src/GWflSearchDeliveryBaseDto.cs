using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Filter ids of IGSearchDelivery.List (the conditions come in GWflSearchDeliveryBaseDto.Filters).
	/// </summary>
	public enum GWflSearchDeliveryFilter
	{
	}

	/// <summary>
	/// Input of the search by delivery profile (GWflSearchDeliveryService): the date range, the
	/// area searched and the conditions, each joined to the ones before it by its operator.
	/// </summary>
	public class GWflSearchDeliveryBaseDto : IGDto
	{
		public TypDatabazeEnum TypDb;
		public GDate From;
		public GDate To;
		public KombinaceVysledkuHledaniEnum KombinaceHledani;
		public TypOblastHledani OblastHledani;
		public bool OwnCenterVisible;
		public GInt16 OwnCenterChecked;
		public List<GWflSearchDeliveryFilterDto> Filters = new List<GWflSearchDeliveryFilterDto>();
	}

	/// <summary>
	/// One condition of the delivery search and the operator joining it to the previous ones.
	/// </summary>
	public class GWflSearchDeliveryFilterDto : IGDto
	{
		public GHledaniDoruceniFilter Filter;
		public GWflSearchOperatorEnum Operator;
	}
}
