/*
 * Loads one row from a backend reader into the Data record and exposes its columns as typed
 * properties. The backend object is created lazily through the user process. Every read goes
 * through ReadDbDataFiltered, which brackets the backend call with OnDbReadStart and OnDbReadEnd.
 * The filter properties feed GetFilters, so requests and table reads use the filter values current
 * at call time. SetValidData either stores supplied values directly or looks a row up by key,
 * skipping the lookup when that key is already loaded.
 */
#pragma warning disable
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;

using Telvovio.Adm.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	//DataSource IGReader interface support
	[DataSource(typeof(IGReaderWflscau), typeof(GReaderWflscauDto), typeof(GReaderFilterWflscau))]
	[Field("ixs_cau", 30027520, 300, IsKey=true)]
	[Field("jmeno", 30027523, 300)]
	[Field("id_cert", 30027519, 300)]
	[Field("otisk", 30027525, 300)]
	[Field("dat_od", 30027515, 150)]
	[Field("dat_do", 30027514, 150)]
	[Field("aktivita", 29924152, 150)]
	[Filter("ixs_cau")]
	[Filter("jmeno")]
	[Filter("id_cert")]
	[Filter("otisk")]
	[Filter("aktivita")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderWflscau : GDataReader, ELDENIAClientGenerator482
	{	
		/// <summary>
		/// Backing field for Reader; it stays null until Reader is first read.
		/// </summary>
		private IGReaderWflscau m_Reader;
		/// <summary>
		/// The getter creates the backend object through the user process on first use. The setter
		/// lets a caller put in another implementation, and assigning null makes the next get
		/// create a new one.
		/// </summary>
		protected virtual IGReaderWflscau Reader 
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (IGReaderWflscau)this.UserProcess.CreateObject(typeof(IGReaderWflscau));
				return m_Reader;
			}
			set 
			{
				m_Reader = value;
			}
		}
	
	
		/// <summary>
		/// Holds the current row. InternalClear and CopyFrom replace this object outright, so a
		/// reference taken to an earlier Data object no longer follows the reader.
		/// </summary>
		public GReaderWflscauDto Data = new GReaderWflscauDto();

		public GReaderWflscau(GUserProcess userProcess):base(userProcess)
		{
		}
	
		public override object GetDto()
		{
			return Data;
		}	

		[Field(IsKey=true)]
		public GString IxsCau
		{
			get
			{	
				// Each getter wraps the Data field again on every call, so it shows whatever row
				// is loaded at that moment. The key column passes 12 here, while the three text
				// columns below pass 254.
				return GString.Parse(Data.ixs_cau, 12, true);
			}
		}
		[Field]
		public GString Jmeno
		{
			get
			{	
				return GString.Parse(Data.jmeno, 254, true);
			}
		}
		[Field]
		public GString IdCert
		{
			get
			{	
				return GString.Parse(Data.id_cert, 254, true);
			}
		}
		[Field]
		public GString Otisk
		{
			get
			{	
				return GString.Parse(Data.otisk, 254, true);
			}
		}
		[Field]
		public GDateTime DatOd
		{
			get
			{	
				return GDateTime.Parse(Data.dat_od, true);
			}
		}
		[Field]
		public GDateTime DatDo
		{
			get
			{	
				return GDateTime.Parse(Data.dat_do, true);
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


		protected override void InternalClear()
		{		
			Data = new GReaderWflscauDto();		
		}
		
		/// <summary>
		/// Filter setters store the result of CheckNullFilter rather than the value as given.
		/// </summary>
		private GBaseFilter<GString> m_FilterIxsCau = new GBaseFilter<GString>();
		[Filter(FilterColumn="ixs_cau")]
		public GBaseFilter<GString> FilterIxsCau
		{
			get
			{
				return m_FilterIxsCau;
			}
			set
			{
				m_FilterIxsCau = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterJmeno = new GBaseFilter<GString>();
		[Filter(FilterColumn="jmeno")]
		public GBaseFilter<GString> FilterJmeno
		{
			get
			{
				return m_FilterJmeno;
			}
			set
			{
				m_FilterJmeno = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterIdCert = new GBaseFilter<GString>();
		[Filter(FilterColumn="id_cert")]
		public GBaseFilter<GString> FilterIdCert
		{
			get
			{
				return m_FilterIdCert;
			}
			set
			{
				m_FilterIdCert = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GString> m_FilterOtisk = new GBaseFilter<GString>();
		[Filter(FilterColumn="otisk")]
		public GBaseFilter<GString> FilterOtisk
		{
			get
			{
				return m_FilterOtisk;
			}
			set
			{
				m_FilterOtisk = GAppLogicClient.CheckNullFilter(value);
			}
		}
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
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
		



		/// <summary>
		/// Builds a new array on each call from the five filter properties, pairing each property
		/// with its column.
		/// </summary>
		protected virtual GFilter<GReaderFilterWflscau>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflscau>[] {
				new GFilter<GReaderFilterWflscau, GString>(GReaderFilterWflscau.ixs_cau, FilterIxsCau),
				new GFilter<GReaderFilterWflscau, GString>(GReaderFilterWflscau.jmeno, FilterJmeno),
				new GFilter<GReaderFilterWflscau, GString>(GReaderFilterWflscau.id_cert, FilterIdCert),
				new GFilter<GReaderFilterWflscau, GString>(GReaderFilterWflscau.otisk, FilterOtisk),
				new GFilter<GReaderFilterWflscau, GInt16>(GReaderFilterWflscau.aktivita, FilterAktivita)};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflscau>> {
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GReaderWflscauDto>(ReadDbDataFiltered(GetFilters()));
		}
		
		/// <summary>
		/// Combines the property filters with the extra filters passed in, then turns the returned
		/// records into a DataTable.
		/// </summary>
		public DataTable ReadData(params GFilter<GReaderFilterWflscau>[] filters)
		{
			return GDtoConverter.ToDataTable<GReaderWflscauDto>(ReadDbDataFiltered(GFilter<GReaderFilterWflscau>.JoinFilters(GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GReaderWflscauDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflscau>[] filters)
		{
			try
			{
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			}
			finally 
			{
				// Runs in finally, so the end notification follows the start even when the backend
				// call throws.
				OnDbReadEnd();
			}
		}

		/// <summary>
		/// Casts the untyped request; a request of any other type throws InvalidCastException.
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflscau>>)c);
		}

		public virtual GAppLogicData<GReaderWflscauDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflscau>> c)
		{
			return new GAppLogicData<GReaderWflscauDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderWflscauDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderWflscauDto)dto);
		}
		
		/// <summary>
		/// Stores the trimmed form of the four string columns, while the two dates and aktivita are
		/// copied unchanged.
		/// </summary>
		protected virtual void InternalSetData(GReaderWflscauDto dto)
		{	
			
			Data.ixs_cau = dto.ixs_cau.Trimmed;
			Data.jmeno = dto.jmeno.Trimmed;
			Data.id_cert = dto.id_cert.Trimmed;
			Data.otisk = dto.otisk.Trimmed;
			Data.dat_od = dto.dat_od;
			Data.dat_do = dto.dat_do;
			Data.aktivita = dto.aktivita;
		}	

		/// <summary>
		/// Deep-clones the source record so later edits to either reader leave the other alone, and
		/// carries over its validity flag; from must not be null.
		/// </summary>
		public void CopyFrom(GReaderWflscau from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// No database read happens here, and only the key is checked. A null or IsNull key clears
		/// the reader and returns false. Any other column may be null and is stored as given.
		/// </summary>
		public bool SetValidData(GString ixs_cau, GString jmeno, GString id_cert, GString otisk, GDateTime dat_od, GDateTime dat_do, GInt16 aktivita)
		{
			if (ixs_cau == null || ixs_cau.IsNull)
			{
				Clear();
				
				return false;
			}
			
			Data.ixs_cau = ixs_cau;
			Data.jmeno = jmeno;
			Data.id_cert = id_cert;
			Data.otisk = otisk;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.aktivita = aktivita;
			m_bDataValid = true;
				
			return true;
		}
		
		public bool SetValidData(GString ixs_cau)
		{
			if (ixs_cau == null || ixs_cau.IsNull)
			{
				Clear();	
				return false;
			}	
			
			
			// If the reader already holds valid data for an equal key, it returns true without
			// querying the backend.
			if (DataValid && ixs_cau.Equals(Data.ixs_cau))
				return true;

			// Queries by the key alone, ignoring the filter properties, and passes the first
			// record to the base class, or null when nothing matches.
			return base.SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterWflscau>(GReaderFilterWflscau.ixs_cau, (GBaseFilter<IGDbType>)ixs_cau)).FirstOrDefault());
		}

		
		/// <summary>
		/// Uses only the first key; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderWflscauDto)o);
		}

		/// <summary>
		/// Loads the row for the key of o and returns this reader's Data, not o, so the other
		/// columns of o play no part.
		/// </summary>
		public virtual GReaderWflscauDto Verify(GReaderWflscauDto o)
		{
			SetValidData(o.ixs_cau);
			
			return Data;
		}



	}
}
