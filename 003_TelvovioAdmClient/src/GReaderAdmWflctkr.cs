using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
	#region GReader class

	/// <summary>
	/// Implements reader class for generic data source.
	/// </summary>
	[DataSourceAttribute(typeof(IGReaderAdmWflctkr), typeof(GWflctkrDto), typeof(GFilterReaderAdmWflctkr))]
	[FieldAttribute("typ_krok", IsKey=true)]
	[FieldAttribute("typ_krok_txt")]
	[FieldAttribute("k_v")]
	[FieldAttribute("k_s")]
	[FieldAttribute("typ_krok_rsx")]
	[FilterAttribute("typ_krok")]
	[GeneratedCode( "ELDENIAClientGenerator482", "488.8.0.0")]
	public class GReaderAdmWflctkr : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{

		// ***
		// *** Private class data members and accessing properties
		// ***

		// generic object for data reading
		private IGReaderAdmWflctkr m_Reader = null;
		/// <summary>
		/// Generic object for data reading.
		/// </summary>
		/// <value>Object of type <see cref="IGReaderAdmWflctkr"/>.</value>
		protected virtual IGReaderAdmWflctkr Reader
		{
			get 
			{
				if (m_Reader == null) 
				{
					m_Reader = (IGReaderAdmWflctkr) UserProcess.CreateObject(typeof(IGReaderAdmWflctkr));
				}
				return m_Reader;
			} 
			set { m_Reader = value; }
		}

		// storage for reader data and parameters

		/// <summary>
		/// Data object <see cref="GWflctkrDto"/> for data read within the <see cref="GReaderAdmWflctkr"/>.
		/// </summary>
		public GWflctkrDto Data = new GWflctkrDto();

		// filter for typ_krok

		private GBaseFilter<GInt16> m_FilterTypKrok = new GBaseFilter<GInt16>();


		// ***
		// *** Constructor
		// ***

		/// <summary>
		/// Constructs reader class with context.
		/// </summary>
		/// <param name="userProcess"><see cref="GUserProcess"/> within which the class operates.</param>
		public GReaderAdmWflctkr(GUserProcess userProcess) : 
			base(userProcess)
		{}
		

		/// <summary>
		/// Returns the data object.
		/// </summary>
		/// <returns>The data object.</returns>
		public override object GetDto()
		{
			return this.Data;
		}

		/// <summary>
		/// Gets the typ_krok column value.
		/// </summary>
		[FieldAttribute( IsKey=true)]
		public GInt16 TypKrok { get { return GInt16.Parse(Data.typ_krok, true); } }

		/// <summary>
		/// Gets the typ_krok_txt column value.
		/// </summary>
		[FieldAttribute( IsKey=false)]
		public GString TypKrokTxt { get { return GString.Parse(Data.typ_krok_txt, (ushort)50, true); } }

		/// <summary>
		/// Gets the k_v column value.
		/// </summary>
		[FieldAttribute( IsKey=false)]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); } }

		/// <summary>
		/// Gets the k_s column value.
		/// </summary>
		[FieldAttribute( IsKey=false)]
		public GString KS { get { return GString.Parse(Data.k_s, (ushort)15, true); } }

		/// <summary>
		/// Gets the typ_krok_rsx column value.
		/// </summary>
		[FieldAttribute( IsKey=false)]
		public GInt32 TypKrokRsx { get { return GInt32.Parse(Data.typ_krok_rsx, true); } }

		/// <summary>
		/// Clears data members.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GWflctkrDto();
		}



	    /// <summary>
		/// Filter for the typ_krok column.
		/// </summary>
        [FilterAttribute( FilterColumn="typ_krok")]
		public GBaseFilter<GInt16> FilterTypKrok 
		{
			get {return m_FilterTypKrok;}
			set {m_FilterTypKrok = GAppLogicClient.CheckNullFilter(value);}
		}

		/// <summary>
		/// Gets filters.
		/// </summary>
		/// <returns>Filters.</returns>
		protected virtual GFilter<GFilterReaderAdmWflctkr>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmWflctkr>[]{ 
				new GFilter<GFilterReaderAdmWflctkr, GInt16>(GFilterReaderAdmWflctkr.typ_krok, this.FilterTypKrok)};
		}


		/// <summary>
		/// Creates request.
		/// </summary>
		/// <returns>Request to read data.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflctkr>>(){Filters = GetFilters()};
		}

		/// <summary>
		/// Reads data from database.
		/// </summary>
		/// <returns>Returns a <see cref="DataTable"/> filled with data.</returns>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}
		
		/// <summary>
		/// Reads data from database with filter set.
		/// </summary>
		/// <returns>DataTable filled with server data.</returns>
		/// <param name="filters">Filters.</param>
		public DataTable ReadData(params GFilter<GFilterReaderAdmWflctkr>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GFilterReaderAdmWflctkr>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Reads data from database with filter set.
		/// </summary>
		/// <returns>Enumeration of data.</returns>
		/// <param name="filters">Filters.</param>
		protected virtual IEnumerable<GWflctkrDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflctkr>[] filters)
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
		/// Reads data from server.
		/// </summary>
		/// <param name="c">Request to read data.</param>
		/// <returns>Response.</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflctkr>>)c);
		}

		/// <summary>
		/// Reads data from server with data interface.
		/// </summary>
		/// <param name="c">Request for data.</param>
		/// <returns>Response for data.</returns>
		public virtual GAppLogicData<GWflctkrDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflctkr>> c)
		{
			return new GAppLogicData<GWflctkrDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Sets internally data from datatable row.
		/// </summary>
		/// <param name="row">Row.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GWflctkrDto>());
		}

		/// <summary>
		/// Sets internally data from dto.
		/// </summary>
		/// <param name="dto">Dto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflctkrDto)dto);
		}

		/// <summary>
		/// Sets internally data from dto object.
		/// </summary>
		/// <param name="dto">GWflctkrDto object.</param>
		protected virtual void InternalSetData(GWflctkrDto dto)
		{
			Data.typ_krok = dto.typ_krok;
			Data.typ_krok_txt = dto.typ_krok_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
			Data.typ_krok_rsx = dto.typ_krok_rsx;
		}

		/// <summary>
		/// Copies one reader from the other one.
		/// </summary>
		/// <param name="from">Copies from this one.</param>
		public void CopyFrom(GReaderAdmWflctkr from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}


 		/// <summary>
		/// Sets the valid data from parameters.
		/// </summary>
		/// <param name="typ_krok">Value for the typ_krok column.</param>
		/// <param name="typ_krok_txt">Value for the typ_krok_txt column.</param>
		/// <param name="k_v">Value for the k_v column.</param>
		/// <param name="k_s">Value for the k_s column.</param>
		/// <param name="typ_krok_rsx">Value for the typ_krok_rsx column.</param>
		/// <returns>True if the data is valid.</returns>
		public bool SetValidData(GInt16 typ_krok, GString typ_krok_txt, GInt16 k_v, GString k_s, GInt32 typ_krok_rsx)
		{
			if (typ_krok == null || typ_krok.IsNull)
			{
				base.Clear();
				return false;
			}

			Data.typ_krok = typ_krok;
			Data.typ_krok_txt = typ_krok_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			Data.typ_krok_rsx = typ_krok_rsx; 
			this.m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Sets the valid data from parameters.
		/// </summary>
		/// <param name="typ_krok">Value for the typ_krok column.</param>
		/// <returns>True if the data is valid.</returns>
		public bool SetValidData(GInt16 typ_krok)
		{
			if (typ_krok == null || typ_krok.IsNull)
			{
				base.Clear();
				return false;
			}
			
			// test if any data to preserve
			if (base.DataValid)
			{
				// any key has changed?
				if (typ_krok.Equals(Data.typ_krok))
				{
					// no need to refresh data
					return true;
				}
			}
			
			// read the data from server
			IEnumerable<GWflctkrDto> data = ReadDbDataFiltered(new GFilter<GFilterReaderAdmWflctkr>(GFilterReaderAdmWflctkr.typ_krok, typ_krok));
			
			return base.SetValidData(data.FirstOrDefault());
		}


		/// <summary>
		/// Sets data from keys passed as string.
		/// </summary>
		/// <param name="keys">Array of strings with the key values.</param>
		public override void SetValidDataFromKeys(string[] keys)
		{

			SetValidData(
			 GInt16.Parse(keys[0])
			);
		}
		/// <summary>
		/// Verifies the data objects and sets the reader data.
		/// </summary>
		/// <param name="o">Generic data object.</param>
		/// <returns>The same data read.</returns>
		public override object Verify(object o)
		{
			return Verify((GWflctkrDto)o);
		}

		/// <summary>
		/// Verifies the data objects and sets the reader data.
		/// </summary>
		/// <param name="o">Data object.</param>
		/// <returns>The same data read.</returns>
		public virtual GWflctkrDto Verify(GWflctkrDto o)
		{
			SetValidData(o.typ_krok);
			return this.Data;
		}

	} // class GReaderAdmWflctkr
	#endregion
} // namespace Telvovio.Adm.Client
