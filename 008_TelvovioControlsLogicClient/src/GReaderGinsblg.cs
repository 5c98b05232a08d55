using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.Field("ixs_blg", IsKey = true)]
	[GDataReader.Field("nazev")]
	[GDataReader.Field("typ_blg")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Filter("ixs_blg")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("typ_blg")]
	[GDataReader.Filter("aktivita")]
	[GDataReader.Filter("ixs_fun", IsValueFilter = true)]
	[GDataReader.DataSource(typeof(IGGinsblg), typeof(GGinsblgDto), typeof(FilterGinsblg))]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGinsblg : GDataReader, ELDENIAClientGenerator482
	{
		private IGGinsblg m_Reader;
		protected virtual IGGinsblg Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGGinsblg)UserProcess.CreateObject(typeof(IGGinsblg));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public GGinsblgDto Data = new GGinsblgDto();

		public GReaderGinsblg(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{ return Data; }

		[GDataReader.Field(IsKey = true)]
		public GString IxsBlg
		{ 
			get 
			{ 
				return GString.Parse(Data.ixs_blg, 12, true); 
			} 
		}
		
		[GDataReader.Field]
		public GString Nazev
		{ 
			get 
			{ 
				return GString.Parse(Data.nazev, 100, true); 
			} 
		}
		
		[GDataReader.Field]
		public GInt16 TypBlg
		{ 
			get 
			{ 
				return GInt16.Parse(Data.typ_blg, true); 
			} 
		}
		
		[GDataReader.Field]
		public GInt16 Aktivita
		{ 
			get 
			{ 
				return GInt16.Parse(Data.aktivita, true); 
			} 
		}

		protected override void InternalClear() 
		{
			Data = new GGinsblgDto();
		}


		#region Filters
		private GBaseFilter<GString> m_FilterIxsBlg = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn = "ixs_blg")]
		public GBaseFilter<GString> FilterIxsBlg
		{
			get
			{
				return m_FilterIxsBlg;
			}
			set
			{
				m_FilterIxsBlg = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get
			{
				return m_FilterNazev;
			}
			set
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GInt16> m_FilterTypBlg = new GBaseFilter<GInt16>();

		[GDataReader.Filter(FilterColumn = "typ_blg")]
		public GBaseFilter<GInt16> FilterTypBlg
		{
			get
			{
				return m_FilterTypBlg;
			}
			set
			{
				m_FilterTypBlg = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

		[GDataReader.Filter(FilterColumn = "aktivita")]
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
		private GValueFilter<GString> m_FilterIxsFun = new GValueFilter<GString>();

		[GDataReader.Filter(FilterColumn = "ixs_fun")]
		public GValueFilter<GString> FilterIxsFun
		{
			get
			{
				return m_FilterIxsFun;
			}
			set
			{
				m_FilterIxsFun = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<FilterGinsblg>[] GetFilters()
		{
			return new GFilter<FilterGinsblg>[] {
				 new GFilter<FilterGinsblg, GString>( FilterGinsblg.ixs_blg, this.FilterIxsBlg),
				 new GFilter<FilterGinsblg, GString>( FilterGinsblg.nazev, this.FilterNazev),
				 new GFilter<FilterGinsblg, GInt16>( FilterGinsblg.typ_blg, this.FilterTypBlg),
				 new GFilter<FilterGinsblg, GInt16>( FilterGinsblg.aktivita, this.FilterAktivita),
				 new GFilter<FilterGinsblg, GString>( FilterGinsblg.ixs_fun, this.FilterIxsFun),
			};
		}
		#endregion

		#region Dal usage
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGinsblg>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered( GetFilters() ));
		}

		public DataTable ReadData(params GFilter<FilterGinsblg>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered( GFilter<FilterGinsblg>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GGinsblgDto> ReadDbDataFiltered(params GFilter<FilterGinsblg>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData( filters.Shrink() );
			}
			finally
			{
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterGinsblg>>)c);
		}

		public virtual GAppLogicData<GGinsblgDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsblg>> c)
		{
			return new GAppLogicData<GGinsblgDto>( c, ReadDbDataFiltered( c.Filters ));
		}
		#endregion

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData( GDtoConverter.ToDto<GGinsblgDto>( row ));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinsblgDto)dto );
		}

		protected virtual void InternalSetData(GGinsblgDto dto)
		{
			Data.ixs_blg = dto.ixs_blg.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.typ_blg = dto.typ_blg;
			Data.aktivita = dto.aktivita;
		}

		public void CopyFrom(GReaderGinsblg from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(
			GString ixs_blg, 
			GString nazev, 
			GInt16 typ_blg, 
			GInt16 aktivita
			)
		{
			if (ixs_blg == null || ixs_blg.IsNull)
			{ 
				Clear();
				return false;
			}
						
			Data.ixs_blg = ixs_blg;
			Data.nazev = nazev;
			Data.typ_blg = typ_blg;
			Data.aktivita = aktivita;
			
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(
			GString ixs_blg
			)
		{
			if (ixs_blg == null || ixs_blg.IsNull)
			{ 
				Clear();
				return false;
			}
			
			if (this.DataValid && ixs_blg.Equals(Data.ixs_blg))
				return true;
			
			GGinsblgDto dto = ReadDbDataFiltered(new GFilter<FilterGinsblg>(FilterGinsblg.ixs_blg, ixs_blg)).FirstOrDefault();
			return SetValidData(dto);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{ SetValidData(  GString.Parse(keys[0])); }

		public override object Verify(object o)
		{ return Verify((GGinsblgDto)o); }

		public virtual GGinsblgDto Verify(GGinsblgDto o)
		{
			SetValidData(o.ixs_blg);
			return Data;
		}
	}
}
