using System;
using System.Linq;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
//using Telvovio.General.ApplicationClient.GDataDesigner; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Spravovací logika datasetu "Ginsskf" (Číselník Gininsskf), AppLogic.
	/// </summary>
	[DataSource(typeof(IGGinsskf), typeof(GGinsskfDataSet.SeznamDataTable), typeof(FilterGinsskf))]
	[Field("ixs_skf", IsKey = true)]
	[Field("zkratka")]
	[Field("nazev")]
	[Field("poznamka")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Filter("ixs_skf")]
	[Filter("zkratka")]
	[Filter("nazev")]
	[Filter("poznamka")]
	[Filter("aktivita", DefaultValue=100)]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderGinsskf : GDataReader, ELDENIAClientGenerator482
	{
		private IGGinsskf m_Reader;

		/// <summary>
		/// Referenční proměnná na AppLogic třídu
		/// </summary>
		protected virtual IGGinsskf Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGinsskf)this.UserProcess.CreateObject(typeof(IGGinsskf));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// Data dodaná readerem.
		/// </summary>
		public Dto Data = new Dto();

		/// <summary>
		/// Filtr podle sloupce 'ixs_skf'.
		/// </summary>
		private GBaseFilter<GString> m_FilterIxsSkf = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr podle sloupce 'zkratka'.
		/// </summary>
		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr podle sloupce 'nazev'.
		/// </summary>
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr podle sloupce 'poznamka'.
		/// </summary>
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

		/// <summary>
		/// Filtr podle sloupce 'aktivita'.
		/// </summary>
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

		/// <summary>
		/// Filtr podle sloupce 'dat_zmena'.
		/// </summary>
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();

		/// <summary>
		/// Filtr podle sloupce 'zmenu_prov'.
		/// </summary>
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

		public GReaderGinsskf(GUserProcess userProcess) : base(userProcess) { }

		/// <summary>
		/// Vrací všechna data jako objekt, vhodné pro prosté čtecí readery.
		/// </summary>
		/// <returns>Objekt s klonem všech dat</returns>
		public override object GetDto()
		{
			return this.Data;
		}

		#region Accessors

		/// <summary>
		/// Identifikační řetězec SKF.
		/// Správce finance.
		/// </summary>
		[Field(IsKey = true)]
		public GString IxsSkf => GString.Parse(Data.ixs_skf, 12, true);

		/// <summary>
		/// Zkratka SKF.
		/// Správce finance.
		/// </summary>
		[Field]
		public GString Zkratka => GString.Parse(Data.zkratka, 16, true);

		/// <summary>
		/// Název SKF.
		/// Správce finance.
		/// </summary>
		[Field]
		public GString Nazev => GString.Parse(Data.nazev, 50, true);

		/// <summary>
		/// Poznámka.
		/// Správce finance.
		/// </summary>
		[Field]
		public GString Poznamka => GString.Parse(Data.poznamka, 254, true);

		/// <summary>
		/// 0-neaktivní; 100 = aktivní.
		/// Správce finance.
		/// </summary>
		[Field]
		public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

		/// <summary>
		/// Správce finance.
		/// </summary>
		[Field]
		public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena, true);

		/// <summary>
		/// Systemove pole-zmenu provedl.
		/// Správce finance.
		/// </summary>
		[Field]
		public GString ZmenuProv => GString.Parse(Data.zmenu_prov, 12, true);

		#endregion

		#region Members

		protected override void InternalClear()
		{
			this.Data = new Dto();
		}

		#endregion

		#region Filters

		/// <summary>
		/// Filtr podle sloupce 'ixs_skf'.
		/// Identifikační řetězec SKF.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "ixs_skf")]
		public GBaseFilter<GString> FilterIxsSkf
		{
			get { return this.m_FilterIxsSkf; }
			set { this.m_FilterIxsSkf = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr podle sloupce 'zkratka'.
		/// Zkratka SKF.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{
			get { return this.m_FilterZkratka; }
			set { this.m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr podle sloupce 'nazev'.
		/// Název SKF.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get { return this.m_FilterNazev; }
			set { this.m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr podle sloupce 'poznamka'.
		/// Poznámka.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get { return this.m_FilterPoznamka; }
			set { this.m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr podle sloupce 'aktivita'.
		/// 0-neaktivní; 100 = aktivní.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return this.m_FilterAktivita; }
			set { this.m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr podle sloupce 'dat_zmena'.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get { return this.m_FilterDatZmena; }
			set { this.m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Filtr podle sloupce 'zmenu_prov'.
		/// Systemove pole-zmenu provedl.
		/// Správce finance.
		/// </summary>
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get { return this.m_FilterZmenuProv; }
			set { this.m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterGinsskf>[] GetFilters()
		{
			return new GFilter<FilterGinsskf>[]{
				new GFilter<FilterGinsskf, GString>(FilterGinsskf.ixs_skf, this.FilterIxsSkf),
				new GFilter<FilterGinsskf, GString>(FilterGinsskf.zkratka, this.FilterZkratka),
				new GFilter<FilterGinsskf, GString>(FilterGinsskf.nazev, this.FilterNazev),
				new GFilter<FilterGinsskf, GString>(FilterGinsskf.poznamka, this.FilterPoznamka),
				new GFilter<FilterGinsskf, GInt16>(FilterGinsskf.aktivita, this.FilterAktivita),
				new GFilter<FilterGinsskf, GDateTime>(FilterGinsskf.dat_zmena, this.FilterDatZmena),
				new GFilter<FilterGinsskf, GString>(FilterGinsskf.zmenu_prov, this.FilterZmenuProv),
			};
		}

		#endregion

		#region Reader

		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<FilterGinsskf>> r =
				new GAppLogicDataRequest<GFilter<FilterGinsskf>>()
				{
					Filters = GetFilters()
				};
			return r;
		}

		protected override DataTable ReadDbData()
		{
			return this.ReadDbDataFiltered(this.GetFilters());
		}

		public GGinsskfDataSet.SeznamDataTable ReadData(params GFilter<FilterGinsskf>[] filters)
		{
			return this.ReadDbDataFiltered(GFilter<FilterGinsskf>.JoinFilters(this.GetFilters(), filters));
		}

		protected virtual GGinsskfDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsskf>[] filters)
		{
			try
			{
				this.OnDbReadStart();
				return this.Reader.GetData(filters.Shrink());
			}
			finally
			{
				this.OnDbReadEnd();
			}

		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterGinsskf>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsskf>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}


		protected override void InternalSetData(DataRow row)
		{
			var r = (GGinsskfDataSet.SeznamRow)row;
			Data.ixs_skf = r.ixs_skf.Trimmed;
			Data.zkratka = r.zkratka.Trimmed;
			Data.nazev = r.nazev.Trimmed;
			Data.poznamka = r.poznamka.Trimmed;
			Data.aktivita = r.aktivita;
			Data.dat_zmena = r.dat_zmena;
			Data.zmenu_prov = r.zmenu_prov.Trimmed;
		}


		public void CopyFrom(GReaderGinsskf from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.m_bDataValid;
		}

		public bool SetValidData(
			GString ixs_skf, GString zkratka, GString nazev, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
		{

			if (ixs_skf == null || ixs_skf.IsNull)
			{
				this.Clear();
				return false;
			}

			Data.ixs_skf = ixs_skf;
			Data.zkratka = zkratka;
			Data.nazev = nazev;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixs_skf)
		{
			if (ixs_skf == null || ixs_skf.IsNull)
			{
				this.Clear();
				return false;
			}
			if (this.DataValid && ixs_skf.Equals(Data.ixs_skf)) return true;

			var r = this.ReadDbDataFiltered(new GFilter<FilterGinsskf>(FilterGinsskf.ixs_skf, ixs_skf));
			return this.SetValidData(r);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			this.SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return this.Verify((Dto)o);
		}


		public virtual Dto Verify(Dto o)
		{
			this.SetValidData(o.ixs_skf);
			return Data;
		}

		#endregion

		#region class Dto

		public class Dto : IGDto
		{
			[GKey]
			public GString ixs_skf;
			public GString zkratka;
			public GString nazev;
			public GString poznamka;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
		}

		#endregion
	}
}
