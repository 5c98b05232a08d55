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
	/// Telvovio general template - Data reader of the table GINSPOD
	/// </summary>
	[DataSource(typeof(IGReaderAdmGinspod), typeof(GGinspodDto), typeof(GFilterReaderAdmGinspod))]
	[FieldAttribute("ixs_su", IsKey = true)]
	[FieldAttribute("nazev", 23920018, 200)]
	[FieldAttribute("zkratka", 23920019, 200)]
	[FieldAttribute("ico")]
	[FieldAttribute("lic_adr")]
	[FieldAttribute("ofic_nazev")]
	[FilterAttribute("ixs_su")]
	[GeneratedCode("ELDENIAClientGenerator482", "490.11.0.0")]
	public partial class GReaderAdmGinspod: GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGinspod m_Reader = null;
		/// <summary>
		/// Proxy to reader method
		/// </summary>
		protected virtual IGReaderAdmGinspod Reader
		{
			get
			{
				if (m_Reader==null)
					m_Reader =
						(IGReaderAdmGinspod)
						UserProcess.CreateObject(typeof(IGReaderAdmGinspod));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		/// <summary>
		/// Data object - the DTO of the table
		/// </summary>
		public GGinspodDto Data = new GGinspodDto();




		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderAdmGinspod(GUserProcess userProcess): base(userProcess)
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
		[FieldAttribute(IsKey = true)]
		public GString IxsSu { get { return GString.Parse(Data.ixs_su, 12); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString Nazev { get { return GString.Parse(Data.nazev, 25); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, 16); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString Ico { get { return GString.Parse(Data.ico, 10); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString LicAdr { get { return GString.Parse(Data.lic_adr, 4); } }

		/// <summary>
		/// field accessor - 
		/// </summary>
		[FieldAttribute]
		public GString OficNazev { get { return GString.Parse(Data.ofic_nazev, 100); } }


		/// <summary>
		/// DTO data setting
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GGinspodDto();
		}
		



		
			
		private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();
		/// <summary>
		/// Filter - 
		/// </summary>
		[FilterAttribute(FilterColumn="ixs_su")]
		public GBaseFilter<GString> FilterIxsSu 
		{ 
			get { return m_FilterIxsSu;  }
			set { m_FilterIxsSu = GAppLogicClient.CheckNullFilter(value); } 
		}


		/// <summary>
		/// Gets the filters - should be overriden in dirived class
		/// </summary>
		/// <returns></returns>
		protected virtual GFilter<GFilterReaderAdmGinspod>[] GetFilters()
		{
			return new [] {
				new GFilter<GFilterReaderAdmGinspod,GString>(GFilterReaderAdmGinspod.ixs_su, FilterIxsSu),
			};
		}



		/// <summary>
		/// Create request object according to the filter
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinspod>>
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
		public System.Data.DataTable ReadData( params GFilter<GFilterReaderAdmGinspod>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinspod>.JoinFilters(GetFilters(), filters)));
		}




		/// <summary>
		/// Read the data from DB
		/// </summary>
		/// <returns></returns>
		protected virtual IEnumerable<GGinspodDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinspod>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinspod>>) c);
		}

		/// <summary>
		/// Reads the data as described by request
		/// </summary>
		/// <returns></returns>
		public virtual GAppLogicData<GGinspodDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinspod>> c)
		{
			return new GAppLogicData<GGinspodDto>(c, ReadDbDataFiltered(c.Filters));
		}


		/// <summary>
		/// DTO data setting
		/// </summary>
		/// <param name="row"></param>
		protected override void InternalSetData(System.Data.DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GGinspodDto>(row));
		}
		/// <summary>
		/// DTO data setting
		/// </summary>
		/// <param name="dto"></param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinspodDto)dto);
		}
		/// <summary>
		/// DTO data setting
		/// </summary>
		/// <param name="dto"></param>
		protected virtual void InternalSetData(GGinspodDto dto)
		{
			Data.ixs_su = dto.ixs_su.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.ico = dto.ico.Trimmed;
			Data.lic_adr = dto.lic_adr.Trimmed;
			Data.ofic_nazev = dto.ofic_nazev.Trimmed;
		}
		/// <summary>
		/// Copy from
		/// </summary>
		/// <param name="from"></param>
		public void CopyFrom(GReaderAdmGinspod from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		/// <summary>
		/// Set valid data, all need to be valiid, otherwise data are cleared
		/// </summary>
		/// <param name="ixs_su"></param>
		/// <param name="nazev"></param>
		/// <param name="zkratka"></param>
		/// <param name="ico"></param>
		/// <param name="lic_adr"></param>
		/// <param name="ofic_nazev"></param>
		/// <returns></returns>
		public bool SetValidData(GString ixs_su, GString nazev, GString zkratka, GString ico, GString lic_adr, GString ofic_nazev)
		{
			if (ixs_su == null || ixs_su.IsNull)
			{
				Clear();
				return false;
			}
			Data.ixs_su = ixs_su;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.ico = ico;
			Data.lic_adr = lic_adr;
			Data.ofic_nazev = ofic_nazev;
			m_bDataValid = true;
			return true;
		}
		/// <summary>
		/// Set valid data, all need to be valiid, otherwise data are cleared
		/// </summary>
		/// <param name="ixs_su"></param>
		/// <returns></returns>
		public bool SetValidData(GString ixs_su)
		{
			if (ixs_su == null || ixs_su.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_su.Equals(Data.ixs_su))
				return true;

			IEnumerable<GGinspodDto> filteredData = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinspod>(GFilterReaderAdmGinspod.ixs_su, ixs_su));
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
			return Verify((GGinspodDto)o);
		}

		/// <summary>
		/// Verification function, sets valid data and returns the GetDto that may be changed by Dto Verify on server
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public virtual GGinspodDto Verify(GGinspodDto o)
		{
			SetValidData(o.ixs_su);
			return Data;
		}
	}
}
