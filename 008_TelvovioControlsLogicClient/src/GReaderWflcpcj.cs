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
using DS = Telvovio.ControlsLogic.Interface.GWflcpcjDataSet;

/// <summary>GReader pro WFLCPCJ.</summary>
[DataSource(typeof(IGWflcpcj), typeof(GWflcpcjDataSet.SeznamDataTable), typeof(FilterWflcpcj))]
[Field("priz_cj", IsKey = true)]
[Field("priz_cj_txt", 31850226, 100)]
[Field("k_v")]
[Filter("priz_cj")]
[Filter("priz_cj_txt")]
[Filter("k_v")]
[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderWflcpcj : GDataReader, ELDENIAClientGenerator482
{
	private IGWflcpcj m_Reader;
	/// <summary>Reader.</summary>
	protected virtual IGWflcpcj Reader
	{
		get { return m_Reader ?? (m_Reader = (IGWflcpcj)UserProcess.CreateObject(typeof(IGWflcpcj))); }
		set { m_Reader = value; }
	}

	/// <summary>Načtená data.</summary>
	public Dto Data = new Dto();

	/// <summary>Konstruktor.</summary>
	/// <param name="userProcess">Uživatelský proces.</param>
	public GReaderWflcpcj(GUserProcess userProcess) : base(userProcess)
	{
	}

	/// <summary>Vrací objekt typu 'Dto'.</summary>
	public override Object GetDto()
	{
		return Data;
	}

	/// <summary>Klíč: priz_cj</summary>
    [Field(IsKey = true)]
	public GInt16 PrizCj { get { return GInt16.Parse(Data.priz_cj, true); } }
	/// <summary>txt</summary>
	[Field]
	public GString PrizCjTxt { get { return GString.Parse(Data.priz_cj_txt, 254, true); } }
	/// <summary>kontrolní vazba</summary>
	[Field]
	public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

	/// <summary>Vyčistí všechny data pro znovu-použití.</summary>
	protected override void InternalClear()
	{
		Data = new Dto();
	}

	private GBaseFilter<GInt16> m_FilterPrizCj = new GBaseFilter<GInt16>();

	/// <summary>Filtr pro 'priz_cj'</summary>
	[Filter(FilterColumn = "priz_cj")]
	public GBaseFilter<GInt16> FilterPrizCj
	{
		get { return m_FilterPrizCj; }
		set { m_FilterPrizCj = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterPrizCjTxt = new GBaseFilter<GString>();

	/// <summary>Filtr pro 'priz_cj_txt'</summary>
	[Filter(FilterColumn = "priz_cj_txt")]
	public GBaseFilter<GString> FilterPrizCjTxt
	{
		get { return m_FilterPrizCjTxt; }
		set { m_FilterPrizCjTxt = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

	/// <summary>Filtr pro 'k_v'</summary>
	[Filter(FilterColumn = "k_v")]
	public GBaseFilter<GInt16> FilterKV
	{
		get { return m_FilterKV; }
		set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
	}

	/// <summary>Vytvoří sadu filtrů.</summary>
	/// <returns>Pole filtrů</returns>
	protected virtual GFilter<FilterWflcpcj>[] GetFilters()
	{
		return new GFilter<FilterWflcpcj>[] {
		new GFilter<FilterWflcpcj, GInt16>(FilterWflcpcj.priz_cj, FilterPrizCj),
		new GFilter<FilterWflcpcj, GString>(FilterWflcpcj.priz_cj_txt, FilterPrizCjTxt),
		new GFilter<FilterWflcpcj, GInt16>(FilterWflcpcj.k_v, FilterKV),
			};
	}

	/// <summary>Funkce pro vytvoření strukturovaného RQ.</summary>
	/// <returns>Strukturovaný request</returns>
	/// <remarks>Používá standardní filtr.</remarks>
	public override IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterWflcpcj>> { Filters = GetFilters() };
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
	public DS.SeznamDataTable ReadData(params GFilter<FilterWflcpcj>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterWflcpcj>.JoinFilters(GetFilters(), filters));
	}

	/// <summary>Provede kompletní čtení dat z databáze. Defaultní filtr je povinný!</summary>
	/// <returns>Data</returns>
	protected virtual DS.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcpcj>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterWflcpcj>>) c);
	}

	/// <summary>Provede načtení dat z databáze s filtrem.</summary>
	/// <param name="c">Strukturované RQ.</param>
	/// <returns>Strukturovaná reakce.</returns>
	public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpcj>> c)
	{
		return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
	}

	/// <summary>Naplní data.</summary>
	/// <param name="row">Data.</param>
	protected override void InternalSetData(DataRow row)
	{
		var r = (DS.SeznamRow) row;
		Data.priz_cj = r.priz_cj;
		Data.priz_cj_txt = r.priz_cj_txt.Trimmed;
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
	public void CopyFrom(GReaderWflcpcj from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	/// <summary>Pokus o načtení hodnot. Pokud nenske, volá se clear.</summary>
	/// <param name="priz_cj">Hodnota.</param>
	/// <param name="priz_cj_txt">Hodnota.</param>
	/// <param name="k_v">Hodnota.</param>
	/// <returns>True pokud se podaří nastavit platná data.</returns>
	public bool SetValidData(GInt16 priz_cj, GString priz_cj_txt, GInt16 k_v)
	{
		if (priz_cj == null || ((GDbType) priz_cj).IsNull)
		{ // Klíč nevyplněn, zmažeme
			Clear();
			return false;
		}

		Data.priz_cj = priz_cj;
		Data.priz_cj_txt = priz_cj_txt;
		Data.k_v = k_v;
		m_bDataValid = true;
		return true;
	}

	/// <summary>Pokus o načtení hodnot. Pokud nenske, volá se clear.</summary>
	/// <param name="priz_cj">Hodnota.</param>
	/// <returns>True pokud se podaří nastavit platná data.</returns>
	public bool SetValidData(GInt16 priz_cj)
	{
		if (priz_cj == null || ((GDbType) priz_cj).IsNull)
		{ // Pokud je klíč nevyplněn
			Clear();
			return false;
		}

		if (DataValid && priz_cj.Equals((object) Data.priz_cj))
		{ // Pokud se nezměnil klíč, nemusíme rušit data.
			return true;
		}

		var dt = ReadDbDataFiltered(new GFilter<FilterWflcpcj>(FilterWflcpcj.priz_cj, (IGDbType) priz_cj));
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
		SetValidData(o.priz_cj);
		return Data;
	}

	/// <summary>Klíč: priz_cj</summary>
	public class Dto : IGDto
	{
		[GKeyAttribute]
		public GInt16 priz_cj;
		public GString priz_cj_txt;
		public GInt16 k_v;
	}
}
