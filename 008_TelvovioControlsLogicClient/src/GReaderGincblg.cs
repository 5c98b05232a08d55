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
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.Field("typ_blg", IsKey = true)]
	[GDataReader.Field("typ_blg_txt")]
	[GDataReader.Filter("typ_blg")]
	[GDataReader.Filter("typ_blg_txt")]
	[GDataReader.DataSource(typeof(IGGincblg), typeof(GGincblgDto), typeof(FilterGincblg))]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderGincblg : GDataReader, ELDENIAClientGenerator482
	{
		private IGGincblg m_Reader;
		protected virtual IGGincblg Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGGincblg)UserProcess.CreateObject(typeof(IGGincblg));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public GGincblgDto Data = new GGincblgDto();

		public GReaderGincblg(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public override object GetDto()
		{ return Data; }

		[GDataReader.Field(IsKey = true)]
		public GInt16 TypBlg
		{ 
			get 
			{ 
				return GInt16.Parse(Data.typ_blg, true); 
			} 
		}
		
		[GDataReader.Field]
		public GString TypBlgTxt
		{ 
			get 
			{ 
				return GString.Parse(Data.typ_blg_txt, 100, true); 
			} 
		}
		protected override void InternalClear() 
		{
			Data = new GGincblgDto();
		}

		#region Filters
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
		private GBaseFilter<GString> m_FilterTypBlgTxt = new GBaseFilter<GString>();

		[GDataReader.Filter(FilterColumn = "typ_blg_txt")]
		public GBaseFilter<GString> FilterTypBlgTxt
		{
			get
			{
				return m_FilterTypBlgTxt;
			}
			set
			{
				m_FilterTypBlgTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<FilterGincblg>[] GetFilters()
		{
			return new GFilter<FilterGincblg>[] {
				 new GFilter<FilterGincblg, GInt16>( FilterGincblg.typ_blg, this.FilterTypBlg),
				 new GFilter<FilterGincblg, GString>( FilterGincblg.typ_blg_txt, this.FilterTypBlgTxt),
			};
		}
		#endregion

		#region Dal usage
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincblg>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered( GetFilters() ));
		}

		public DataTable ReadData(params GFilter<FilterGincblg>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered( GFilter<FilterGincblg>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GGincblgDto> ReadDbDataFiltered(params GFilter<FilterGincblg>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGincblg>>)c);
		}

		public virtual GAppLogicData<GGincblgDto> ReadData(GAppLogicDataRequest<GFilter<FilterGincblg>> c)
		{
			return new GAppLogicData<GGincblgDto>( c, ReadDbDataFiltered( c.Filters ));
		}
		#endregion

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData( GDtoConverter.ToDto<GGincblgDto>( row ));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGincblgDto)dto );
		}

		protected virtual void InternalSetData(GGincblgDto dto)
		{
			Data.typ_blg = dto.typ_blg;
			Data.typ_blg_txt = dto.typ_blg_txt.Trimmed;
		}

		public void CopyFrom(GReaderGincblg from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(
			GInt16 typ_blg, 
			GString typ_blg_txt
			)
		{
			if (typ_blg == null || typ_blg.IsNull)
			{ 
				Clear();
				return false;
			}
						
			Data.typ_blg = typ_blg;
			Data.typ_blg_txt = typ_blg_txt;
			
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(
			GInt16 typ_blg
			)
		{
			if (typ_blg == null || typ_blg.IsNull)
			{ 
				Clear();
				return false;
			}
			
			if (this.DataValid && typ_blg.Equals(Data.typ_blg))
				return true;
			
			GGincblgDto dto = ReadDbDataFiltered(new GFilter<FilterGincblg>(FilterGincblg.typ_blg, typ_blg)).FirstOrDefault();
			return SetValidData(dto);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{ SetValidData(  GInt16.Parse(keys[0])); }

		public override object Verify(object o)
		{ return Verify((GGincblgDto)o); }

		public virtual GGincblgDto Verify(GGincblgDto o)
		{
			SetValidData(o.typ_blg);
			return Data;
		}
	}
}
