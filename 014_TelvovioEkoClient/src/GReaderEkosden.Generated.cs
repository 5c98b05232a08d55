using System;
using System.Data;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Newtonsoft.Json;

using Telvovio.General;
//using Telvovio.General.Utils; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
	// Načítací třída pro data z Telvovio.Eko.Interface.GEkosdenDto

	[GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
	[DataSource(typeof(IGEkosden), typeof(GEkosdenDto), typeof(FilterEkosden))]
	[Field("ixp_den", IsKey=true)]
	[Field("nazev", 31750002, 300)]
	[Field("ktg_den_txt", 31850001, 200)]
	[Field("rok", 21000004, 100)]
	[Field("aktivita")]
	[Field("prefix")]
	[Field("suffix")]
	[Filter("typ_ag", FilterType=typeof(GInt16), IsKeyFilter=true)]
	[Filter("ixp_den", IsValueFilter=true)]
	[Filter("nazev")]
	[Filter("rok")]
	[Filter("ktg_den")]
	[Filter("aktivita", DefaultValue=100)]
	[Filter("nks", FilterType=typeof(GString))]
	[Filter("ucs", FilterType=typeof(GString))]
	[Filter("pouzeAktObd", FilterType=typeof(GBoolean), IsValueFilter=true)]
	public class GReaderEkosden: 
			GDataReader, 
			ELDENIAClientGenerator482 {

		// TYPOVE ROZHRANI PRO PRISTUP NA FW SERVER

		protected virtual IGEkosden Reader {
			get {
				if (m_Reader == null) {
					m_Reader = (IGEkosden)UserProcess.CreateObject(typeof(IGEkosden));
				}
				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		} private IGEkosden m_Reader;

		// DATA

		public GEkosdenDto Data = new GEkosdenDto();

        ///////////////////////////////////////////////////////////////////////////////

        public GReaderEkosden(GUserProcess userProcess)
            : base(userProcess) {
        }


        public override object GetDto() {
            return this.Data;
        }

		// PRISTUPOVA POLE

		[GDataReader.Field(IsKey=true)]
		public GString IxpDen {
			get { return GString.Parse(Data.ixp_den, 12, true); }
		}

		[GDataReader.Field]
		public GString Nazev {
			get { return GString.Parse(Data.nazev, 50, true); }
		}

		[GDataReader.Field]
		public GString KtgDenTxt {
			get { return GString.Parse(Data.ktg_den_txt, 65535, true); }
		}

		[GDataReader.Field]
		public GInt16 Rok {
			get { return GInt16.Parse(Data.rok, true); }
		}

		[GDataReader.Field]
		public GInt16 Aktivita {
			get { return GInt16.Parse(Data.aktivita, true); }
		}

		[GDataReader.Field]
		public GString Prefix {
			get { return GString.Parse(Data.prefix, 65535, true); }
		}

		[GDataReader.Field]
		public GString Suffix {
			get { return GString.Parse(Data.suffix, 65535, true); }
		}

		// OSTATNI METODY NACITACI TRIDY

		protected override void InternalClear() {
#pragma warning disable CS0618 // Type or member is obsolete
            this.Data = new GEkosdenDto();
#pragma warning restore CS0618 // Type or member is obsolete

        }

		///////////////////////////////////////////////////////////////////////////////

        // FILTRACNI POLE

        [GDataReader.Filter(FilterColumn="typ_ag")]
		public GBaseFilter<GInt16> FilterTypAg {
			get { return m_FilterTypAg; }
			set { m_FilterTypAg = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		} private GBaseFilter<GInt16> m_FilterTypAg = new GBaseFilter<GInt16>();

		///////////////////////////////////////////////////////////////////////////////
		
		[GDataReader.Filter(FilterColumn="ixp_den")]
		public GValueFilter<GString> FilterIxpDen {
			get { return m_FilterIxpDen; }
			set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter<GString>(value); }
		} private GValueFilter<GString> m_FilterIxpDen = new GValueFilter<GString>();

		///////////////////////////////////////////////////////////////////////////////
		
		[GDataReader.Filter(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev {
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
		} private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		///////////////////////////////////////////////////////////////////////////////

		[GDataReader.Filter(FilterColumn="rok")]
		public GBaseFilter<GInt16> FilterRok {
			get { return m_FilterRok; }
			set { m_FilterRok = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		} private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();

		///////////////////////////////////////////////////////////////////////////////

		[GDataReader.Filter(FilterColumn="ktg_den")]
		public GBaseFilter<GInt16> FilterKtgDen {
			get { return m_FilterKtgDen; }
			set { m_FilterKtgDen = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		} private GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();

		///////////////////////////////////////////////////////////////////////////////

		[GDataReader.Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita {
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
		} private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);

		///////////////////////////////////////////////////////////////////////////////

		[GDataReader.Filter(FilterColumn="nks")]
		public GBaseFilter<GString> FilterNks {
			get { return m_FilterNks; }
			set { m_FilterNks = GAppLogicClient.CheckNullFilter<GString>(value); }
		} private GBaseFilter<GString> m_FilterNks = new GBaseFilter<GString>();

		///////////////////////////////////////////////////////////////////////////////

		[GDataReader.Filter(FilterColumn="ucs")]
		public GBaseFilter<GString> FilterUcs {
			get { return m_FilterUcs; }
			set { m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value); }
		} private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();

		///////////////////////////////////////////////////////////////////////////////

		[GDataReader.Filter(FilterColumn="pouzeAktObd")]
		public GValueFilter<GBoolean> FilterPouzeAktObd {
			get { return m_FilterPouzeAktObd; }
			set { m_FilterPouzeAktObd = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
		} private GValueFilter<GBoolean> m_FilterPouzeAktObd = new GValueFilter<GBoolean>();

		///////////////////////////////////////////////////////////////////////////////

		protected virtual GFilter<FilterEkosden>[] GetFilters() {
			return new GFilter<FilterEkosden>[] { 
				new GFilter<FilterEkosden, GInt16>(FilterEkosden.typ_ag, FilterTypAg),
				new GFilter<FilterEkosden, GString>(FilterEkosden.ixp_den, FilterIxpDen),
				new GFilter<FilterEkosden, GString>(FilterEkosden.nazev, FilterNazev),
				new GFilter<FilterEkosden, GInt16>(FilterEkosden.rok, FilterRok),
				new GFilter<FilterEkosden, GInt16>(FilterEkosden.ktg_den, FilterKtgDen),
				new GFilter<FilterEkosden, GInt16>(FilterEkosden.aktivita, FilterAktivita),
				new GFilter<FilterEkosden, GString>(FilterEkosden.nks, FilterNks),
				new GFilter<FilterEkosden, GString>(FilterEkosden.ucs, FilterUcs),
				new GFilter<FilterEkosden, GBoolean>(FilterEkosden.pouzeAktObd, FilterPouzeAktObd) };
		}

		protected virtual GFilter<FilterEkosden>[] GetKeyFilters() {
			return new GFilter<FilterEkosden>[] { 
				new GFilter<FilterEkosden, GInt16>(FilterEkosden.typ_ag, FilterTypAg) };
		}

		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEkosden>>() {
				Filters = GetFilters() };
		}

		protected override DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}

		public DataTable ReadData(params GFilter<Telvovio.Eko.Interface.FilterEkosden>[] filters) {
			return ReadDbDataFiltered(GFilter<FilterEkosden>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkosden>>)c);
		}

		public virtual GAppLogicData<GEkosdenDto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosden>> c) {
			return new GAppLogicData<GEkosdenDto>(c,
				ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row) {
			InternalSetData(row.ToDto<GEkosdenDto>());
		}

		protected override void InternalSetData(IGDto dto) {
			InternalSetData((GEkosdenDto)dto);
		}

		protected virtual void InternalSetData(GEkosdenDto dto) {
			Data.ixp_den = dto.ixp_den.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.ktg_den_txt = dto.ktg_den_txt.Trimmed;
			Data.rok = dto.rok;
			Data.aktivita = dto.aktivita;
			Data.prefix = dto.prefix.Trimmed;
			Data.suffix = dto.suffix.Trimmed;
		}

		public void CopyFrom(GReaderEkosden from) {
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}
	
		public bool SetValidData(GString ixp_den, GString nazev, GString ktg_den_txt, GInt16 rok, GInt16 aktivita, GString prefix, GString suffix) {
			if (ixp_den == null || ixp_den.IsNull) {
				Clear();
				return false;
			}
			this.Data.ixp_den = ixp_den;
			this.Data.nazev = nazev;
			this.Data.ktg_den_txt = ktg_den_txt;
			this.Data.rok = rok;
			this.Data.aktivita = aktivita;
			this.Data.prefix = prefix;
			this.Data.suffix = suffix;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ixp_den) {
			if (ixp_den == null || ixp_den.IsNull) {
				Clear();
				return false;
			}
			if (DataValid && ixp_den.Equals(this.Data.ixp_den))
				return true;
			var r = ReadDbDataFiltered(GFilter<FilterEkosden>.JoinFilters(GetKeyFilters(), 
				new GFilter<FilterEkosden>(FilterEkosden.ixp_den, ixp_den)));
			return SetValidData(r);
		}

		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o) {
			return Verify((GEkosdenDto)o);
		}

		public virtual GEkosdenDto Verify(GEkosdenDto o) {
			SetValidData(o.ixp_den);
			return Data;
		}

        ///////////////////////////////////////////////////////////////////////////////

        [JsonProperty]
        [GDataReader.Propagate]
        public GInt16 TypAg {
            get { return m_iTypAg == null ? GDbType.Clone<GInt16>(UserProcess.SessionInfo.TypAg) : GDbType.Clone<GInt16>(m_iTypAg); }
            set { m_iTypAg = GDbType.Clone<GInt16>(value); }
        }
        private GInt16 m_iTypAg;

		///////////////////////////////////////////////////////////////////////////////

		protected virtual GServiceListResponse<GEkosdenDto> ReadDbDataFiltered(params GFilter<FilterEkosden>[] filters) {
			try {
				OnDbReadStart();
				return Reader.List(
					GFilter<FilterEkosden>.JoinFilters(
						filters,
						new GFilter<FilterEkosden>(FilterEkosden.typ_ag, TypAg)).Shrink());
			}	
			finally {
				OnDbReadEnd();
			}
		}
	}
}
