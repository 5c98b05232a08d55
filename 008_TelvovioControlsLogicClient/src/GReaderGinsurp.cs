using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Čte / zapisuje data do gui tabulky Telvovio.Ginsurp
	/// </summary>
	[DataSource(typeof(IGGinsurp), typeof(GGinsurpDto), typeof(FilterGinsurp))]
	[Field("ur_pri", 31850320, 100, IsKey = true)]
	[Field("ur_pri_txt", 31850004, 100)]
	[Field("popis")]
	[Field("poznamka")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Filter("ur_pri")]
	[Filter("ur_pri_txt")]
	[Filter("popis")]
	[Filter("poznamka")]
	[Filter("aktivita", DefaultValue=100)]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderGinsurp : GDataReader, ELDENIAClientGenerator482
	{
		IGGinsurp m_Reader;

		/// <summary> Helper objekt na čtení db.   </summary>
		protected virtual IGGinsurp Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGGinsurp)UserProcess.CreateObject(typeof(IGGinsurp));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public GGinsurpDto Data = new GGinsurpDto();

		GBaseFilter<GInt16> m_FilterUrPri = new GBaseFilter<GInt16>();

		GBaseFilter<GString> m_FilterUrPriTxt = new GBaseFilter<GString>();

		GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();

		GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);

		GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();

		GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

		public GReaderGinsurp(GUserProcess userProcess) : base (userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GInt16 UrPri
		{
			get
			{
				return GInt16.Parse(Data.ur_pri, true);
			}
		}
		
		[Field]
		public GString UrPriTxt
		{
			get
			{
				return GString.Parse(Data.ur_pri_txt, 50, true); 
			}
		}
		
		[Field]
		public GString Popis
		{
			get
			{
				return GString.Parse(Data.popis, 2000, true); 
			}
		}
		
		[Field]
		public GString Poznamka
		{
			get
			{
				return GString.Parse(Data.poznamka, 254, true); 
			}
		}
		
		[Field]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}
		
		[Field]
		public GDateTime DatZmena
		{
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}
		
		[Field]
		public GString ZmenuProv
		{
			get
			{
				return GString.Parse(Data.zmenu_prov, 12, true); 
			}
		}

		protected override void InternalClear()
		{
			Data = new GGinsurpDto();
		}

		[Filter(FilterColumn="ur_pri")]
		public GBaseFilter<GInt16> FilterUrPri
		{
			get
			{
				return m_FilterUrPri;
			}
			set
			{
				m_FilterUrPri = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[Filter(FilterColumn="ur_pri_txt")]
		public GBaseFilter<GString> FilterUrPriTxt
		{
			get
			{
				return m_FilterUrPriTxt;
			}
			set
			{
				m_FilterUrPriTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[Filter(FilterColumn="popis")]
		public GBaseFilter<GString> FilterPopis
		{
			get
			{
				return m_FilterPopis;
			}
			set
			{
				m_FilterPopis = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[Filter(FilterColumn="poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get
			{
				return m_FilterPoznamka;
			}
			set
			{
				m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get
			{
				return m_FilterAktivita;
			}
			set
			{
				m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[Filter(FilterColumn="dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get
			{
				return m_FilterDatZmena;
			}
			set
			{
				m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[Filter(FilterColumn="zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get
			{
				return m_FilterZmenuProv;
			}
			set
			{
				m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value);
			}
		}

		
		protected virtual GFilter<FilterGinsurp>[] GetFilters()
		{
			return new GFilter<FilterGinsurp>[] { 
				new GFilter<FilterGinsurp, GInt16>(FilterGinsurp.ur_pri, FilterUrPri),
				new GFilter<FilterGinsurp, GString>(FilterGinsurp.ur_pri_txt, FilterUrPriTxt),
				new GFilter<FilterGinsurp, GString>(FilterGinsurp.popis, FilterPopis),
				new GFilter<FilterGinsurp, GString>(FilterGinsurp.poznamka, FilterPoznamka),
				new GFilter<FilterGinsurp, GInt16>(FilterGinsurp.aktivita, FilterAktivita),
				new GFilter<FilterGinsurp, GDateTime>(FilterGinsurp.dat_zmena, FilterDatZmena),
				new GFilter<FilterGinsurp, GString>(FilterGinsurp.zmenu_prov, FilterZmenuProv),
			};
		}

		
		/// <summary>
		/// Vrátí data jako IGAppLogicDataRequest
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGinsurp>>() { 
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		
		/// <summary>
		/// Načte data z db odpovídáícího readeru",, podle daného filtru
		/// </summary>
		/// <param name="filters">par.</param>
		public DataTable ReadData(params GFilter<FilterGinsurp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGinsurp>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		
		protected virtual GServiceListResponse<GGinsurpDto> ReadDbDataFiltered(params GFilter<FilterGinsurp>[] filters)
		{
			try
			{
				this.OnDbReadStart();
				GServiceListRequest<FilterGinsurp> sr = filters.Shrink();

				return Reader.List(sr);
			}
			finally
			{
				this.OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinsurp>>)c);
		}
		public virtual GAppLogicData<GGinsurpDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsurp>> c)
		{
			var data = ReadDbDataFiltered(c.Filters);

			return new GAppLogicData<GGinsurpDto>(c, data);
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GGinsurpDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinsurpDto)dto);
		}

		protected virtual void InternalSetData(GGinsurpDto dto)
		{
			Data.ur_pri = dto.ur_pri;
			Data.ur_pri_txt = dto.ur_pri_txt.Trimmed;
			Data.popis = dto.popis.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.dat_zmena = dto.dat_zmena;
			Data.zmenu_prov = dto.zmenu_prov.Trimmed;
		}

		// Zkopíruje data z jiného objektu.
		public void CopyFrom(GReaderGinsurp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 ur_pri, GString ur_pri_txt, GString popis, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov)
		{
			if (ur_pri == null || ur_pri.IsNull)
			{
				Clear();
				return false;
			}

			Data.ur_pri = ur_pri;
			Data.ur_pri_txt = ur_pri_txt;
			Data.popis = popis;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;

			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GInt16 ur_pri)
		{
			if (ur_pri == null || ur_pri.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid  && ur_pri.Equals(Data.ur_pri))
				return true;
			var response = ReadDbDataFiltered(new GFilter<FilterGinsurp>(FilterGinsurp.ur_pri, ur_pri));

			return base.SetValidData(response);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GGinsurpDto)o);
		}

		public virtual GGinsurpDto Verify(GGinsurpDto o)
		{
			SetValidData(o.ur_pri);
			return Data;
		}
	}
}
