namespace Telvovio.Adm.Client
{
	using Telvovio.Adm.Interface;
	using Telvovio.ControlsLogic;
	using Telvovio.ControlsLogic.Client;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.GeneratedBy;
	//using Telvovio.General.JSON; // namespace declared by no part
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(IGReaderAdeEkoskto), typeof(GEkosktoExtDto), typeof(FilterGAdeEkoskto))]
	[Field("ixs_kto", IsKey = true)]
	[Field("nazev")]
	[Field("zkratka")]
	[Field("poznamka")]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Field("max_typ_ose")]
	[Field("max_typ_ose_txt")]
	[Field("rokmes_od")]
	[Field("rokmes_do")]
	[Filter("ixs_kto")]
	[Filter("aktivita")]
	public class GReaderAdeEkoskto : GDataReader, ELDENIAClientGenerator482
	{
		#region Reader

			private IGReaderAdeEkoskto m_Reader = null;
			protected virtual IGReaderAdeEkoskto Reader 
			{
				get
				{
					if (m_Reader == null)
						m_Reader = (IGReaderAdeEkoskto)UserProcess.CreateObject(typeof(IGReaderAdeEkoskto));
					return m_Reader;
				}
				set { m_Reader = value; }
			}

		#endregion

		/// <summary>
		/// Container for data exchange with DataReader
		/// </summary>
		public GEkosktoExtDto Data = new GEkosktoExtDto();

		public GReaderAdeEkoskto(GUserProcess userProcess) : base(userProcess)
		{}

		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GString IxsKto { get { return GString.Parse(Data.ixs_kto, 12); } }

		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 50); } }

		[Field]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, 16); } }

		[Field]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 50); } }

		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }

		[Field]
		public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena); } }

		[Field]
		public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12); } }

		[Field]
		public GInt16 MaxTypOse { get { return GInt16.Parse(Data.max_typ_ose); } }

		[Field]
		public GString MaxTypOseTxt { get { return GString.Parse(Data.max_typ_ose_txt, 65535); } }

		[Field]
		public GString RokmesOd { get { return GString.Parse(Data.rokmes_od, 6); } }

		[Field]
		public GString RokmesDo { get { return GString.Parse(Data.rokmes_do, 6); } }

		protected override void InternalClear()
		{
			Data = new GEkosktoExtDto();
		}

		#region Filter fields

			/// <summary>
			/// Filter "ixs_kto"
			/// </summary>
			private GBaseFilter<GString> m_FilterIxsKto = new GBaseFilter<GString>();
			[Filter(FilterColumn = "ixs_kto")]
			public GBaseFilter<GString> FilterIxsKto
			{
				get { return m_FilterIxsKto; }
				set { m_FilterIxsKto = value.CheckNullFilter(); }
			}

			/// <summary>
			/// Filter "aktivita"
			/// </summary>
			private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
			[Filter(FilterColumn = "aktivita")]
			public GBaseFilter<GInt16> FilterAktivita
			{
				get { return m_FilterAktivita; }
				set { m_FilterAktivita = value.CheckNullFilter(); }
			}

		#endregion

		protected virtual GFilter<FilterGAdeEkoskto>[] GetFilters()
		{
			return new GFilter<FilterGAdeEkoskto>[] {
				new GFilter<FilterGAdeEkoskto, GString>(FilterGAdeEkoskto.ixs_kto, FilterIxsKto),
				new GFilter<FilterGAdeEkoskto, GInt16>(FilterGAdeEkoskto.aktivita, FilterAktivita),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGAdeEkoskto>>()
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<FilterGAdeEkoskto>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGAdeEkoskto>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GEkosktoExtDto> ReadDbDataFiltered(params GFilter<FilterGAdeEkoskto>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeEkoskto>>)c);
		}

		public virtual GAppLogicData<GEkosktoExtDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeEkoskto>> c)
		{
			return new GAppLogicData<GEkosktoExtDto>(c, ReadDbDataFiltered(c.Filters));
		}


		#region Set data

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GEkosktoExtDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData(((GEkosktoExtDto)dto));
		}

		protected virtual void InternalSetData(GEkosktoExtDto dto)
		{
			Data.ixs_kto = dto.ixs_kto.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.dat_zmena = dto.dat_zmena;
			Data.zmenu_prov = dto.zmenu_prov.Trimmed;
			Data.max_typ_ose = dto.max_typ_ose;
			Data.max_typ_ose_txt = dto.max_typ_ose_txt.Trimmed;
			Data.rokmes_od = dto.rokmes_od.Trimmed;
			Data.rokmes_do = dto.rokmes_do.Trimmed;
		}

		public void CopyFrom(GReaderAdeEkoskto from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}

		#endregion

		#region Set valid data

		public bool SetValidData(GString ixs_kto, GString nazev, GString zkratka, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GInt16 max_typ_ose, GString max_typ_ose_txt, GString rokmes_od, GString rokmes_do)
		{
			if (ixs_kto == null || ixs_kto.IsNull)
			{
				Clear();
				return false;
			}

			Data.ixs_kto = ixs_kto;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.max_typ_ose = max_typ_ose;
			Data.max_typ_ose_txt = max_typ_ose_txt;
			Data.rokmes_od = rokmes_od;
			Data.rokmes_do = rokmes_do;

			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GString ixs_kto)
		{
			if (ixs_kto == null || ixs_kto.IsNull)
			{
				Clear();
				return false;
			}

			if (
				DataValid &&
				ixs_kto.Equals(Data.ixs_kto)
				)
			{
				return true;
			}
			else
			{
				return SetValidData(
					ReadDbDataFiltered(new GFilter<FilterGAdeEkoskto>(FilterGAdeEkoskto.ixs_kto, ixs_kto)).FirstOrDefault()
				);
			}
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GString.Parse(keys[0])
			);
		}

		#endregion

		public override object Verify(object o)
		{
			return Verify((GEkosktoExtDto)o);
		}

		public virtual GEkosktoExtDto Verify(GEkosktoExtDto o)
		{
			SetValidData(o.ixs_kto);
			return Data;
		}
	}
}
