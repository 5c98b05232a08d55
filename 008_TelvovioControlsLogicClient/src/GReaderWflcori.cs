namespace Telvovio.ControlsLogic.Client;

using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using DS = Telvovio.ControlsLogic.Interface.GWflcoriDataSet;

/// <summary>GReader pro WFLCORI.</summary>
[DataSource(typeof(IGWflcori), typeof(GWflcoriDataSet.SeznamDataTable), typeof(FilterWflcori))]
[Field("s_orig", IsKey = true)]
[Field("s_orig_txt", 31850225, 100)]
[Field("k_v")]
[Filter("s_orig")]
[Filter("s_orig_txt")]
[Filter("k_v")]
[FilterNeurceno("s_orig")]
[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderWflcori : GDataReader, ELDENIAClientGenerator482
{
	private IGWflcori m_Reader;
	/// <summary>Reader.</summary>
	protected virtual IGWflcori Reader
	{
		get { return m_Reader ?? (m_Reader = (IGWflcori)UserProcess.CreateObject(typeof(IGWflcori))); }
		set { m_Reader = value; }
	}

	/// <summary>Načtená data.</summary>
	public Dto Data = new Dto();

	/// <summary>Konstruktor.</summary>
	/// <param name="userProcess">Uživatelský proces.</param>
	public GReaderWflcori(GUserProcess userProcess) : base(userProcess)
	{
	}

	/// <summary>Vrací objekt typu 'Dto'.</summary>
	public override Object GetDto()
	{
		return Data;
	}

	/// <summary>Klíč: s_orig</summary>
    [Field(IsKey = true)]
	public GInt16 SOrig { get { return GInt16.Parse(Data.s_orig, true); } }
	/// <summary>txt</summary>
	[Field]
	public GString SOrigTxt { get { return GString.Parse(Data.s_orig_txt, 50, true); } }
	/// <summary>kontrolní vazba</summary>
	[Field]
	public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

	/// <summary>Vyčistí všechny data pro znovu-použití.</summary>
	protected override void InternalClear()
	{
		Data = new Dto();
	}

	private GBaseFilter<GInt16> m_FilterSOrig = new GBaseFilter<GInt16>();

	/// <summary>Filtr pro 's_orig'</summary>
	[Filter(FilterColumn = "s_orig")]
	public GBaseFilter<GInt16> FilterSOrig
	{
		get { return m_FilterSOrig; }
		set { m_FilterSOrig = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterSOrigTxt = new GBaseFilter<GString>();

	/// <summary>Filtr pro 's_orig_txt'</summary>
	[Filter(FilterColumn = "s_orig_txt")]
	public GBaseFilter<GString> FilterSOrigTxt
	{
		get { return m_FilterSOrigTxt; }
		set { m_FilterSOrigTxt = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

	/// <summary>Filtr pro 'k_v'</summary>
	[Filter(FilterColumn = "k_v")]
	public GBaseFilter<GInt16> FilterKV
	{
		get { return m_FilterKV; }
		set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
	}
	private bool m_FilterNeurceno;

	/// <summary>Filtr pro 'neurceno'</summary>
	[Filter]
	public bool FilterNeurceno
	{
		get { return m_FilterNeurceno; }
		set { m_FilterNeurceno = value; }
	}

	/// <summary>Vytvoří sadu filtrů.</summary>
	/// <returns>Pole filtrů</returns>
	protected virtual GFilter<FilterWflcori>[] GetFilters()
	{
		return new GFilter<FilterWflcori>[] {
		new GFilter<FilterWflcori, GInt16>(FilterWflcori.s_orig, FilterSOrig),
		new GFilter<FilterWflcori, GString>(FilterWflcori.s_orig_txt, FilterSOrigTxt),
		new GFilter<FilterWflcori, GInt16>(FilterWflcori.k_v, FilterKV),
		FilterNeurceno ? new GFilter<FilterWflcori, GInt16>(FilterWflcori.s_orig, OperatorEnum.Different, new GInt16(0)) : new GFilter<FilterWflcori, GInt16>(FilterWflcori.s_orig),
			};
	}

	/// <summary>Funkce pro vytvoření strukturovaného RQ.</summary>
	/// <returns>Strukturovaný request</returns>
	/// <remarks>Používá standardní filtr.</remarks>
	public override IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterWflcori>> { Filters = GetFilters() };
	}

	/// <summary>Provede načtení dat s pomocí IGRead.</summary>
	/// <returns>Data</returns>
	protected override DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}

	/// <summary>Provede kompletní čtení dat z databáze s filtrem.</summary>
	/// <param name="filters">Filtry</param>
	/// <returns>Data</returns>
	public DS.SeznamDataTable ReadData(params GFilter<FilterWflcori>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterWflcori>.JoinFilters(GetFilters(), filters));
	}

	/// <summary>Provede kompletní čtení dat z databáze. Defaultní filtr je povinný!</summary>
	/// <returns>Data</returns>
	protected virtual DS.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcori>[] filters)
	{
		try
		{
			OnDbReadStart();
			return Reader.GetData(filters.Shrink());
		}
		finally
		{
			OnDbReadEnd();
		}
	}

	/// <summary>Provede načtení dat z databáze s filtrem.</summary>
	/// <param name="c">Strukturované RQ.</param>
	/// <returns>Strukturovaná reakce.</returns>
	public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
	{
		return ReadData((GAppLogicDataRequest<GFilter<FilterWflcori>>) c);
	}

	/// <summary>Provede načtení dat z databáze s filtrem.</summary>
	/// <param name="c">Strukturované RQ.</param>
	/// <returns>Strukturovaná reakce.</returns>
	public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcori>> c)
	{
		return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
	}

	/// <summary>Naplní data.</summary>
	/// <param name="row">Data.</param>
	protected override void InternalSetData(DataRow row)
	{
		var r = (DS.SeznamRow) row;
		Data.s_orig = r.s_orig;
		Data.s_orig_txt = r.s_orig_txt.Trimmed;
		Data.k_v = r.k_v;
	}

	/// <summary>Naplní data.</summary>
	/// <param name="dto">Strukturovaná data.</param>
	protected override void InternalSetData(IGDto dto)
	{
		throw new NotSupportedException();
	}

	/// <summary>Zkopíruje obsah z existující instance.</summary>
	/// <param name="from">Instance.</param>
	public void CopyFrom(GReaderWflcori from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	/// <summary>Pokus o načtení hodnot. Pokud nenske, volá se clear.</summary>
	/// <param name="s_orig">Hodnota.</param>
	/// <param name="s_orig_txt">Hodnota.</param>
	/// <param name="k_v">Hodnota.</param>
	/// <returns>True pokud se podaří nastavit platná data.</returns>
	public bool SetValidData(GInt16 s_orig, GString s_orig_txt, GInt16 k_v)
	{
		if (s_orig == null || ((GDbType) s_orig).IsNull)
		{ // Klíč nevyplněn, zmažeme
			Clear();
			return false;
		}

		Data.s_orig = s_orig;
		Data.s_orig_txt = s_orig_txt;
		Data.k_v = k_v;
		m_bDataValid = true;
		return true;
	}

	/// <summary>Pokus o načtení hodnot. Pokud nenske, volá se clear.</summary>
	/// <param name="s_orig">Hodnota.</param>
	/// <returns>True pokud se podaří nastavit platná data.</returns>
	public bool SetValidData(GInt16 s_orig)
	{
		if (s_orig == null || ((GDbType) s_orig).IsNull)
		{ // Pokud je klíč nevyplněn
			Clear();
			return false;
		}

		if (DataValid && s_orig.Equals((object) Data.s_orig))
		{ // Pokud se nezměnil klíč, nemusíme rušit data.
			return true;
		}

		var dt = ReadDbDataFiltered(new GFilter<FilterWflcori>(FilterWflcori.s_orig, (IGDbType) s_orig));
		return SetValidData(dt);
	}

	/// <summary>Pokus o načtení hodnot.</summary>
	/// <param name="keys">Názvy klíčů přeneseny v poli.</param>
	public override void SetValidDataFromKeys(String[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));
	}

	/// <summary>Ověří data podle klíče.</summary>
	public override Object Verify(Object o)
	{
		return Verify((Dto) o);
	}

	/// <summary>Ověří data podle klíče.</summary>
	public virtual Dto Verify(Dto o)
	{
		SetValidData(o.s_orig);
		return Data;
	}

	/// <summary>Klíč: s_orig</summary>
	public class Dto : IGDto
	{
		[GKeyAttribute]
		public GInt16 s_orig;
		public GString s_orig_txt;
		public GInt16 k_v;
	}
}
