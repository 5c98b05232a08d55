using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
	/// <summary>
	/// Telvovio general template - Data reader of the table GINSFUN
	/// </summary>
	[DataSource(typeof(IGReaderAdmGinsfun), typeof(GGinsfunDto), typeof(GReaderFilterAdmGinsfun))]
	[FieldAttribute("nazev", 23920025, 150)]
	[FieldAttribute("nazev_ref", 33000009, 100)]
	[FieldAttribute("nazev_su", 23920040, 100)]
	[FieldAttribute("nazev_orj", 33000010, 100)]
	[FieldAttribute("ico", 33000011, 100)]
	[FieldAttribute("ixs_fun", IsKey = true, HeaderTextRes = 23920021, Width = 100)]
	[FieldAttribute("aktivita")]
	[FieldAttribute("ixs_su")]
	[FieldAttribute("ixs_orj")]
	[FieldAttribute("ixs_ref")]
	[FieldAttribute("ixs_zmp")]
	[FieldAttribute("cs_nazev")]
	[FieldAttribute("nazev_rf")]
	[FilterAttribute("ixs_fun")]
	[FilterAttribute("aktivita", DefaultValue = (short)100)]
	[FilterAttribute("ico")]
	[FilterAttribute("IxsOrInEsuIco", FilterType = typeof(GString), IsValueFilter = true)]
	[FilterAttribute("GpcIcoOrSharedIco", FilterType = typeof(GBoolean), IsValueFilter = true)]
	[FilterAttribute("IcoOrSharedIco", FilterType = typeof(GString), IsValueFilter = true)]
	[GeneratedCode("ELDENIAClientGenerator482", "490.11.0.0")]
	public partial class GReaderAdmGinsfun: GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGinsfun m_Reader = null;
		/// <summary>
		/// Proxy to reader method
		/// </summary>
		protected virtual IGReaderAdmGinsfun Reader
		{
			get
			{
				if (m_Reader==null)
					m_Reader =
						(IGReaderAdmGinsfun)
						UserProcess.CreateObject(typeof(IGReaderAdmGinsfun));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		/// <summary>
		/// Data object - the DTO of the table
		/// </summary>
		public GGinsfunDto Data = new GGinsfunDto();




		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderAdmGinsfun(GUserProcess userProcess): base(userProcess)
		{
		}

		
		/// <summary>
		/// Get the DTO object
		/// </summary>
		/// <returns></returns>
		public override object GetDto()
		{
			return Data;
		}
		
		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString Nazev { get { return GString.Parse(Data.nazev, 25); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString NazevRef { get { return GString.Parse(Data.nazev_ref, 200); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString NazevSu { get { return GString.Parse(Data.nazev_su, 25); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString NazevOrj { get { return GString.Parse(Data.nazev_orj, 25); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString Ico { get { return GString.Parse(Data.ico, 10); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute(IsKey = true)]
		public GString IxsFun { get { return GString.Parse(Data.ixs_fun, 12); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString IxsSu { get { return GString.Parse(Data.ixs_su, 12); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString IxsOrj { get { return GString.Parse(Data.ixs_orj, 12); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString IxsRef { get { return GString.Parse(Data.ixs_ref, 12); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString IxsZmp { get { return GString.Parse(Data.ixs_zmp, 12); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString CsNazev { get { return GString.Parse(Data.cs_nazev, 25); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString NazevRf { get { return GString.Parse(Data.nazev_rf, 200); } }


		/// <summary>
		/// DTO data setting
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GGinsfunDto();
		}
		



		
			
		private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="ixs_fun")]
		public GBaseFilter<GString> FilterIxsFun 
		{ 
			get { return m_FilterIxsFun;  }
			set { m_FilterIxsFun = GAppLogicClient.CheckNullFilter(value); } 
		}
			
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita 
		{ 
			get { return m_FilterAktivita;  }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } 
		}
			
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="ico")]
		public GBaseFilter<GString> FilterIco 
		{ 
			get { return m_FilterIco;  }
			set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); } 
		}
			
		private GValueFilter<GString> m_FilterIxsOrInEsuIco = new GValueFilter<GString>();
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="IxsOrInEsuIco")]
		public GValueFilter<GString> FilterIxsOrInEsuIco 
		{ 
			get { return m_FilterIxsOrInEsuIco;  }
			set { m_FilterIxsOrInEsuIco = GAppLogicClient.CheckNullFilter(value); } 
		}
			
		private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>();
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="GpcIcoOrSharedIco")]
		public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco 
		{ 
			get { return m_FilterGpcIcoOrSharedIco;  }
			set { m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value); } 
		}
			
		private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="IcoOrSharedIco")]
		public GValueFilter<GString> FilterIcoOrSharedIco 
		{ 
			get { return m_FilterIcoOrSharedIco;  }
			set { m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value); } 
		}


		/// <summary>
		/// Gets the filters - should be overriden in dirived class
		/// </summary>
		/// <returns></returns>
		protected virtual GFilter<GReaderFilterAdmGinsfun>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmGinsfun>[] {
				new GFilter<GReaderFilterAdmGinsfun,GString>(GReaderFilterAdmGinsfun.ixs_fun, FilterIxsFun),
				new GFilter<GReaderFilterAdmGinsfun,GInt16>(GReaderFilterAdmGinsfun.aktivita, FilterAktivita),
				new GFilter<GReaderFilterAdmGinsfun,GString>(GReaderFilterAdmGinsfun.ico, FilterIco),
				new GFilter<GReaderFilterAdmGinsfun,GString>(GReaderFilterAdmGinsfun.IxsOrInEsuIco, FilterIxsOrInEsuIco),
				new GFilter<GReaderFilterAdmGinsfun,GBoolean>(GReaderFilterAdmGinsfun.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco),
				new GFilter<GReaderFilterAdmGinsfun,GString>(GReaderFilterAdmGinsfun.IcoOrSharedIco, FilterIcoOrSharedIco),
			};
		}



		/// <summary>
		/// Create request object according to the filter
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsfun>>
				       {
					       Filters = GetFilters()
				       };
		}

		/// <summary>
		/// Read the data from DB
		/// </summary>
		/// <returns></returns>
		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// Read the db data filtered
		/// </summary>
		/// <returns></returns>
		public System.Data.DataTable ReadData( params GFilter<GReaderFilterAdmGinsfun>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterAdmGinsfun>.JoinFilters(GetFilters(), filters)));
		}




		/// <summary>
		/// Read the data from DB
		/// </summary>
		/// <returns></returns>
		protected virtual IEnumerable<GGinsfunDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGinsfun>[] filters)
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

		/// <summary>
		/// Reads the data as described by request
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsfun>>) c);
		}

		/// <summary>
		/// Reads the data as described by request
		/// </summary>
		/// <returns></returns>
		public virtual GAppLogicData<GGinsfunDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsfun>> c)
		{
			return new GAppLogicData<GGinsfunDto>(c, ReadDbDataFiltered(c.Filters));
		}


		/// <summary>
		/// DTO data setting
		/// </summary>
		/// <param name="row"></param>
		protected override void InternalSetData(System.Data.DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GGinsfunDto>(row));
		}
		/// <summary>
		/// DTO data setting
		/// </summary>
		/// <param name="dto"></param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinsfunDto)dto);
		}
		/// <summary>
		/// DTO data setting
		/// </summary>
		/// <param name="dto"></param>
		protected virtual void InternalSetData(GGinsfunDto dto)
		{
			Data.nazev = dto.nazev.Trimmed;
			Data.nazev_ref = dto.nazev_ref.Trimmed;
			Data.nazev_su = dto.nazev_su.Trimmed;
			Data.nazev_orj = dto.nazev_orj.Trimmed;
			Data.ico = dto.ico.Trimmed;
			Data.ixs_fun = dto.ixs_fun.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.ixs_su = dto.ixs_su.Trimmed;
			Data.ixs_orj = dto.ixs_orj.Trimmed;
			Data.ixs_ref = dto.ixs_ref.Trimmed;
			Data.ixs_zmp = dto.ixs_zmp.Trimmed;
			Data.cs_nazev = dto.cs_nazev.Trimmed;
			Data.nazev_rf = dto.nazev_rf.Trimmed;
		}
		/// <summary>
		/// Copy from
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderAdmGinsfun from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		/// <summary>
		/// Set valid data, all need to be valiid, otherwise data are cleared
		/// </summary>
		/// <param name="nazev"></param>
		/// <param name="nazev_ref"></param>
		/// <param name="nazev_su"></param>
		/// <param name="nazev_orj"></param>
		/// <param name="ico"></param>
		/// <param name="ixs_fun"></param>
		/// <param name="aktivita"></param>
		/// <param name="ixs_su"></param>
		/// <param name="ixs_orj"></param>
		/// <param name="ixs_ref"></param>
		/// <param name="ixs_zmp"></param>
		/// <param name="cs_nazev"></param>
		/// <param name="nazev_rf"></param>
		/// <returns></returns>
		public bool SetValidData(GString nazev, GString nazev_ref, GString nazev_su, GString nazev_orj, GString ico, GString ixs_fun, GInt16 aktivita, GString ixs_su, GString ixs_orj, GString ixs_ref, GString ixs_zmp, GString cs_nazev, GString nazev_rf)
		{
			if (ixs_fun == null || ixs_fun.IsNull)
			{
				Clear();
				return false;
			}
			Data.nazev = nazev;
			Data.nazev_ref = nazev_ref;
			Data.nazev_su = nazev_su;
			Data.nazev_orj = nazev_orj;
			Data.ico = ico;
			Data.ixs_fun = ixs_fun;
			Data.aktivita = aktivita;
			Data.ixs_su = ixs_su;
			Data.ixs_orj = ixs_orj;
			Data.ixs_ref = ixs_ref;
			Data.ixs_zmp = ixs_zmp;
			Data.cs_nazev = cs_nazev;
			Data.nazev_rf = nazev_rf;
			m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Set valid data, all need to be valiid, otherwise data are cleared
		/// </summary>
		/// <param name="ixs_fun"></param>
		/// <returns></returns>
		public bool SetValidData(GString ixs_fun)
		{
			if (ixs_fun == null || ixs_fun.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_fun.Equals(Data.ixs_fun))
				return true;

			IEnumerable<GGinsfunDto> filteredData = ReadDbDataFiltered(new GFilter<GReaderFilterAdmGinsfun>(GReaderFilterAdmGinsfun.ixs_fun, ixs_fun));
			return SetValidData(filteredData.FirstOrDefault());
		}

		/// <summary>
		/// Set valid data according to unified key(s)
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}


		/// <summary>
		/// Verification function, sets valid data and returns the Dto that may be changed by Dto Verify on server
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public override object Verify(object o)
		{
			return Verify((GGinsfunDto)o);
		}

		/// <summary>
		/// Verification function, sets valid data and returns the GetDto that may be changed by Dto Verify on server
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public virtual GGinsfunDto Verify(GGinsfunDto o)
		{
			SetValidData(o.ixs_fun);
			return Data;
		}
	}
}
