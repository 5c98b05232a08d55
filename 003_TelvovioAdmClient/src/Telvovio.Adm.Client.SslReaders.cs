using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.Adm.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.Adm.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
	[DataSourceAttribute(typeof(IGReaderSslsden), typeof(GReaderSslsdenDto), typeof(GReaderFilterSslsden))]
	[FieldAttribute("sslden", 30011146, 300, IsKey = true)]
	[FieldAttribute("aktivita", 30011125, 150)]
	[FieldAttribute("nazev", 30011136, 300)]
	[FilterAttribute("sslden")]
	[FilterAttribute("aktivita")]
	[FilterAttribute("nazev")]
	public class GReaderSslsden: GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		protected virtual IGReaderSslsden Reader { get { return (IGReaderSslsden)(m_Reader = m_Reader ?? (IGReaderSslsden)UserProcess.CreateObject(typeof(IGReaderSslsden)));} set { m_Reader = value;}} IGReaderSslsden m_Reader;
		public GReaderSslsdenDto Data = new GReaderSslsdenDto();
		GBaseFilter<GString> m_FilterSslden = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		public GReaderSslsden(GUserProcess userProcess) : base(userProcess)
		{}
		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GString Sslden 
		{ 
			get{return GString.Parse(Data.sslden, 7, true);}
		} 

		[FieldAttribute()]
		public GInt16 Aktivita 
		{ 
			get{return GInt16.Parse(Data.aktivita, true);}
		} 

		[FieldAttribute()]
		public GString Nazev 
		{ 
			get{return GString.Parse(Data.nazev, 254, true);}
		} 

		protected override void InternalClear()
		{
			Data = new GReaderSslsdenDto();
		}

		[FilterAttribute(FilterColumn = "sslden")]
		public GBaseFilter<GString> FilterSslden { get{ return m_FilterSslden;} set{ m_FilterSslden = GAppLogicClient.CheckNullFilter(value);}}

		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get{ return m_FilterAktivita;} set{ m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);}}

		[FilterAttribute(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get{ return m_FilterNazev;} set{ m_FilterNazev = GAppLogicClient.CheckNullFilter(value);}}

		protected virtual GFilter<GReaderFilterSslsden>[] GetFilters()
		{
			return new GFilter<GReaderFilterSslsden>[]
			{
				new GFilter<GReaderFilterSslsden,GString>(GReaderFilterSslsden.sslden ,FilterSslden),
				new GFilter<GReaderFilterSslsden,GInt16>(GReaderFilterSslsden.aktivita ,FilterAktivita),
				new GFilter<GReaderFilterSslsden,GString>(GReaderFilterSslsden.nazev ,FilterNazev),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterSslsden>>{ Filters = GetFilters() };
		}
		
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<GReaderFilterSslsden>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered( GFilter<GReaderFilterSslsden>.JoinFilters(GetFilters(), filters)));
		}
		protected virtual IEnumerable<GReaderSslsdenDto> ReadDbDataFiltered(params GFilter<GReaderFilterSslsden>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterSslsden>>)c);
		}

		public virtual GAppLogicData<GReaderSslsdenDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterSslsden>> c)
		{
			return new GAppLogicData<GReaderSslsdenDto>(c,ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderSslsdenDto>(row, (GDtoAccessor)null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderSslsdenDto)dto);
		}

		protected virtual void InternalSetData(GReaderSslsdenDto dto)
		{
			Data.sslden = dto.sslden.Trimmed; 
			Data.aktivita = dto.aktivita; 
			Data.nazev = dto.nazev.Trimmed; 
		}

		public void CopyFrom(GReaderSslsden from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString sslden, GInt16 aktivita, GString nazev)
		{
			if (sslden == null || sslden.IsNull) { Clear(); return false;}
			Data.sslden = sslden; 
			Data.aktivita = aktivita; 
			Data.nazev = nazev; 
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString sslden)
		{
			if (sslden == null || sslden.IsNull) { Clear(); return false;}
			if (DataValid && sslden.Equals(Data.sslden)) return true;
			IEnumerable<GReaderSslsdenDto> q = ReadDbDataFiltered(new GFilter<GReaderFilterSslsden>(GReaderFilterSslsden.sslden, sslden));
			return SetValidData(q.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderSslsdenDto)o);
		}

		public virtual GReaderSslsdenDto Verify(GReaderSslsdenDto o)
		{
			SetValidData(o.sslden);
			return Data;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
	[DataSourceAttribute(typeof(IGReaderSslsspl), typeof(GReaderSslssplDto), typeof(GReaderFilterSslsspl))]
	[FieldAttribute("spis_pl", 30011365, 300, IsKey = true)]
	[FieldAttribute("aktivita", 29924152, 150)]
	[FieldAttribute("nazev", 30011354, 300)]
	[FilterAttribute("spis_pl")]
	[FilterAttribute("aktivita")]
	public class GReaderSslsspl: GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		protected virtual IGReaderSslsspl Reader { get { return (IGReaderSslsspl)(m_Reader = m_Reader ?? (IGReaderSslsspl)UserProcess.CreateObject(typeof(IGReaderSslsspl)));} set { m_Reader = value;}} IGReaderSslsspl m_Reader;
		public GReaderSslssplDto Data = new GReaderSslssplDto();
		GBaseFilter<GString> m_FilterSpisPl = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
		public GReaderSslsspl(GUserProcess userProcess) : base(userProcess)
		{}
		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GString SpisPl 
		{ 
			get{return GString.Parse(Data.spis_pl, 5, true);}
		} 

		[FieldAttribute()]
		public GInt16 Aktivita 
		{ 
			get{return GInt16.Parse(Data.aktivita, true);}
		} 

		[FieldAttribute()]
		public GString Nazev 
		{ 
			get{return GString.Parse(Data.nazev, 50, true);}
		} 

		protected override void InternalClear()
		{
			Data = new GReaderSslssplDto();
		}

		[FilterAttribute(FilterColumn = "spis_pl")]
		public GBaseFilter<GString> FilterSpisPl { get{ return m_FilterSpisPl;} set{ m_FilterSpisPl = GAppLogicClient.CheckNullFilter(value);}}

		[FilterAttribute(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get{ return m_FilterAktivita;} set{ m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);}}

		protected virtual GFilter<GReaderFilterSslsspl>[] GetFilters()
		{
			return new GFilter<GReaderFilterSslsspl>[]
			{
				new GFilter<GReaderFilterSslsspl,GString>(GReaderFilterSslsspl.spis_pl ,FilterSpisPl),
				new GFilter<GReaderFilterSslsspl,GInt16>(GReaderFilterSslsspl.aktivita ,FilterAktivita),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterSslsspl>>{ Filters = GetFilters() };
		}
		
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<GReaderFilterSslsspl>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered( GFilter<GReaderFilterSslsspl>.JoinFilters(GetFilters(), filters)));
		}
		protected virtual IEnumerable<GReaderSslssplDto> ReadDbDataFiltered(params GFilter<GReaderFilterSslsspl>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterSslsspl>>)c);
		}

		public virtual GAppLogicData<GReaderSslssplDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterSslsspl>> c)
		{
			return new GAppLogicData<GReaderSslssplDto>(c,ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderSslssplDto>(row, (GDtoAccessor)null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderSslssplDto)dto);
		}

		protected virtual void InternalSetData(GReaderSslssplDto dto)
		{
			Data.spis_pl = dto.spis_pl.Trimmed; 
			Data.aktivita = dto.aktivita; 
			Data.nazev = dto.nazev.Trimmed; 
		}

		public void CopyFrom(GReaderSslsspl from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString spis_pl, GInt16 aktivita, GString nazev)
		{
			if (spis_pl == null || spis_pl.IsNull) { Clear(); return false;}
			Data.spis_pl = spis_pl; 
			Data.aktivita = aktivita; 
			Data.nazev = nazev; 
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GString spis_pl)
		{
			if (spis_pl == null || spis_pl.IsNull) { Clear(); return false;}
			if (DataValid && spis_pl.Equals(Data.spis_pl)) return true;
			IEnumerable<GReaderSslssplDto> q = ReadDbDataFiltered(new GFilter<GReaderFilterSslsspl>(GReaderFilterSslsspl.spis_pl, spis_pl));
			return SetValidData(q.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderSslssplDto)o);
		}

		public virtual GReaderSslssplDto Verify(GReaderSslssplDto o)
		{
			SetValidData(o.spis_pl);
			return Data;
		}
	}
}
