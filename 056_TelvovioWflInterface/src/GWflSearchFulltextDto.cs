using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Input of the full-text search (GWflSearchFulltextService): the texts searched, each with its
	/// operator and comparison, and the scope shared by all of them (GWflSearch.HledaniFulltext).
	/// </summary>
	public class GWflSearchFulltextDto : IGDto
	{
		public List<GWflSearchFulltextItemDto> hledanyText = new List<GWflSearchFulltextItemDto>();
		public TypDatabazeEnum typDb;
		public GString ixsSu;
		public GString ixsFun;
		public bool vlastnikIHistoricky;
		public GDate datumPodaniOd;
		public GDate datumPodaniDo;
		public bool rozsahVeVeci;
		public bool rozsahVeVeciPodrobne;
		public bool rozsahVPoznamce;
		public bool rozsahVOdesilateli;
		public bool rozsahVeZnacce;
		public bool rozsahVUzivPoznamce;
		public bool rozsahVVlastnostech;
		public KombinaceVysledkuHledaniEnum kombinaceHledani;
		public TypOblastHledani oblastHledani;
		public GFilter<ColHledani>[] filters = new GFilter<ColHledani>[0];
	}

	/// <summary>
	/// One searched text, the operator joining it to the result so far and its comparison.
	/// </summary>
	public class GWflSearchFulltextItemDto : IGDto
	{
		public GString Fulltext;
		public GWflSearchEnumDto<GWflSearchOperatorEnum> Operator = new GWflSearchEnumDto<GWflSearchOperatorEnum>();
		public GWflSearchEnumDto<GWflSearchOperatorFactorEnum> Factor = new GWflSearchEnumDto<GWflSearchOperatorFactorEnum>();
	}

	/// <summary>
	/// A chosen enum value of a search item.
	/// </summary>
	public class GWflSearchEnumDto<T> : IGDto where T : struct
	{
		public T value;
	}

	/// <summary>
	/// Documents found by the full-text search.
	/// </summary>
	public class GWflSearchFulltextResultDto : IGDto
	{
		public GWflSearchDataSet.WflDokumentyDataTable Result;
	}
}
