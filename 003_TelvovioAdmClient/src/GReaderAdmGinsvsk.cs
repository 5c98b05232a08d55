using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Database; // namespace declared by no part
//using Telvovio.General.Database.Extensions; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Process; // namespace declared by no part
//using Telvovio.General.ApplicationClient.GTable; // namespace declared by no part
//using Telvovio.General.Collection; // namespace declared by no part
//using Telvovio.General.ApplicationClient.GView; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.ControlsLogic.Client;

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderAdmGinsvsk), typeof(GGinsvskExtDto),typeof(GReaderFilterAdmGinsvsk))]
    [Field("ixs_vsk",IsKey=true)]
    [Field("ico")]
    [Field("nazev")]
    [Field("dat_od")]
    [Field("dat_do")]
    [Field("spis_znak")]
    [Field("spis_znak_short")]
    [Field("ixs_vsk_nad")]
    [Field("ixs_skr")]
    [Field("urceni_spis_z")]
    [Field("zpus_prid_cj")]
    [Field("format_cj")]
    [Field("priz_trvskar")]
    [Field("ixs_spn_od")]
    [Field("ixs_spn_do")]
    [Field("ixs_vsk_prev")]
    [Field("ixs_vsk_next")]
    [Field("poznamka")]
    [Field("aktivita")]
    [Field("ixs_skr_txt")]
    [Field("cs2_spis_znak")]
	[Filter("ixs_vsk")]
	[Filter("aktivita",DefaultValue=100)]
	[Filter("typ",DefaultValue=10,IsValueFilter=true,FilterType=typeof(GInt16))]
	[Filter("ixs_vsk_nad")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderAdmGinsvsk : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGinsvsk m_Reader = null;
		protected virtual IGReaderAdmGinsvsk Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGReaderAdmGinsvsk)UserProcess.CreateObject(typeof(IGReaderAdmGinsvsk));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public GGinsvskExtDto Data = new GGinsvskExtDto();

        #region Filters
		private GBaseFilter<GString> m_FilterIxsVsk = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		private GValueFilter<GInt16> m_FilterTyp = new GValueFilter<GInt16>(10);
		private GBaseFilter<GString> m_FilterIxsVskNad = new GBaseFilter<GString>();
        #endregion

		public GReaderAdmGinsvsk(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}
		
		[Field(IsKey=true)]
		public GString IxsVsk { get { return GString.Parse(Data.ixs_vsk, 12,true); } }
		[Field]
		public GString Ico { get { return GString.Parse(Data.ico, 10,true); } }
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 100,true); } }
		[Field]
		public GDateTime DatOd { get { return GDateTime.Parse(Data.dat_od,true); } }
		[Field]
		public GDateTime DatDo { get { return GDateTime.Parse(Data.dat_do,true); } }
		[Field]
		public GString SpisZnak { get { return GString.Parse(Data.spis_znak, 255,true); } }
		[Field]
		public GString SpisZnakShort { get { return GString.Parse(Data.spis_znak_short, 50,true); } }
		[Field]
		public GString IxsVskNad { get { return GString.Parse(Data.ixs_vsk_nad, 12,true); } }
		[Field]
		public GString IxsSkr { get { return GString.Parse(Data.ixs_skr, 12,true); } }
		[Field]
		public GInt16 UrceniSpisZ { get { return GInt16.Parse(Data.urceni_spis_z,true); } }
		[Field]
		public GInt16 ZpusPridCj { get { return GInt16.Parse(Data.zpus_prid_cj,true); } }
		[Field]
		public GString FormatCj { get { return GString.Parse(Data.format_cj, 60,true); } }
		[Field]
		public GInt16 PrizTrvskar { get { return GInt16.Parse(Data.priz_trvskar,true); } }
		[Field]
		public GString IxsSpnOd { get { return GString.Parse(Data.ixs_spn_od, 12,true); } }
		[Field]
		public GString IxsSpnDo { get { return GString.Parse(Data.ixs_spn_do, 12,true); } }
		[Field]
		public GString IxsVskPrev { get { return GString.Parse(Data.ixs_vsk_prev, 12,true); } }
		[Field]
		public GString IxsVskNext { get { return GString.Parse(Data.ixs_vsk_next, 12,true); } }
		[Field]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 254,true); } }
		[Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita,true); } }
		[Field]
		public GString IxsSkrTxt { get { return GString.Parse(Data.ixs_skr_txt, 65535,true); } }
		[Field]
		public GString Cs2SpisZnak { get { return GString.Parse(Data.cs2_spis_znak, 254,true); } }

		protected override void InternalClear()
		{
			Data = new GGinsvskExtDto();
		}
        #region Public Filters

		[Filter(FilterColumn="ixs_vsk")]
		public GBaseFilter<GString> FilterIxsVsk
		{
			get { return m_FilterIxsVsk; }
			set { m_FilterIxsVsk = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn="typ")]
		public GValueFilter<GInt16> FilterTyp
		{
			get { return m_FilterTyp; }
			set { m_FilterTyp = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn="ixs_vsk_nad")]
		public GBaseFilter<GString> FilterIxsVskNad
		{
			get { return m_FilterIxsVskNad; }
			set { m_FilterIxsVskNad = GAppLogicClient.CheckNullFilter(value); }
		}
        #endregion
		
		protected virtual GFilter<GReaderFilterAdmGinsvsk>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmGinsvsk>[]{
					new GFilter<GReaderFilterAdmGinsvsk, GString>(GReaderFilterAdmGinsvsk.ixs_vsk, FilterIxsVsk),
					new GFilter<GReaderFilterAdmGinsvsk, GInt16>(GReaderFilterAdmGinsvsk.aktivita, FilterAktivita),
					new GFilter<GReaderFilterAdmGinsvsk, GInt16>(GReaderFilterAdmGinsvsk.typ, FilterTyp),
					new GFilter<GReaderFilterAdmGinsvsk, GString>(GReaderFilterAdmGinsvsk.ixs_vsk_nad, FilterIxsVskNad),
              };
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsvsk>>()
            {
                Filters = GetFilters(),
            };
		}
		
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<GReaderFilterAdmGinsvsk>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterAdmGinsvsk>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GGinsvskExtDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGinsvsk>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsvsk>>)c);
		}
		
		public virtual GAppLogicData<GGinsvskExtDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsvsk>> c)
		{
			return new GAppLogicData<GGinsvskExtDto>(c, ReadDbDataFiltered(c.Filters));
		}
		
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GGinsvskExtDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinsvskExtDto)dto);
		}
		
		protected virtual void InternalSetData(GGinsvskExtDto dto)
		{
			Data.ixs_vsk = dto.ixs_vsk.Trimmed;
			Data.ico = dto.ico.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.dat_od = dto.dat_od;
			Data.dat_do = dto.dat_do;
			Data.spis_znak = dto.spis_znak.Trimmed;
			Data.spis_znak_short = dto.spis_znak_short.Trimmed;
			Data.ixs_vsk_nad = dto.ixs_vsk_nad.Trimmed;
			Data.ixs_skr = dto.ixs_skr.Trimmed;
			Data.urceni_spis_z = dto.urceni_spis_z;
			Data.zpus_prid_cj = dto.zpus_prid_cj;
			Data.format_cj = dto.format_cj.Trimmed;
			Data.priz_trvskar = dto.priz_trvskar;
			Data.ixs_spn_od = dto.ixs_spn_od.Trimmed;
			Data.ixs_spn_do = dto.ixs_spn_do.Trimmed;
			Data.ixs_vsk_prev = dto.ixs_vsk_prev.Trimmed;
			Data.ixs_vsk_next = dto.ixs_vsk_next.Trimmed;
			Data.poznamka = dto.poznamka.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.ixs_skr_txt = dto.ixs_skr_txt.Trimmed;
			Data.cs2_spis_znak = dto.cs2_spis_znak.Trimmed;
		}
		
		public void CopyFrom(GReaderAdmGinsvsk from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GString ixs_vsk, GString ico, GString nazev, GDateTime dat_od, GDateTime dat_do, GString spis_znak, GString spis_znak_short, GString ixs_vsk_nad, GString ixs_skr, GInt16 urceni_spis_z, GInt16 zpus_prid_cj, GString format_cj, GInt16 priz_trvskar, GString ixs_spn_od, GString ixs_spn_do, GString ixs_vsk_prev, GString ixs_vsk_next, GString poznamka, GInt16 aktivita, GString ixs_skr_txt, GString cs2_spis_znak)
		{
			if(ixs_vsk == null || ixs_vsk.IsNull)
			{
				Clear();
				return false;
			}
			
			Data.ixs_vsk = ixs_vsk;
			Data.ico = ico;
			Data.nazev = nazev;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.spis_znak = spis_znak;
			Data.spis_znak_short = spis_znak_short;
			Data.ixs_vsk_nad = ixs_vsk_nad;
			Data.ixs_skr = ixs_skr;
			Data.urceni_spis_z = urceni_spis_z;
			Data.zpus_prid_cj = zpus_prid_cj;
			Data.format_cj = format_cj;
			Data.priz_trvskar = priz_trvskar;
			Data.ixs_spn_od = ixs_spn_od;
			Data.ixs_spn_do = ixs_spn_do;
			Data.ixs_vsk_prev = ixs_vsk_prev;
			Data.ixs_vsk_next = ixs_vsk_next;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.ixs_skr_txt = ixs_skr_txt;
			Data.cs2_spis_znak = cs2_spis_znak;
			
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GString ixs_vsk)
		{
			if(ixs_vsk == null || ixs_vsk.IsNull)
			{
				Clear();
				return false;
			}
			
			if(DataValid && ixs_vsk.Equals(Data.ixs_vsk))
			{
				return true;
			}

			var data = ReadDbDataFiltered(new GFilter<GReaderFilterAdmGinsvsk>(GReaderFilterAdmGinsvsk.ixs_vsk,ixs_vsk));

			return SetValidData(data.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GGinsvskExtDto)o);
		}
		
		public virtual GGinsvskExtDto Verify(GGinsvskExtDto o)
		{
			SetValidData(o.ixs_vsk);
			return Data;
		}
	}
}
