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
	[DataSourceAttribute(typeof(IGReaderAdmWflcpts), typeof(GWflcptsDto), typeof(GReaderFilterAdmWflcpts))]
	[FieldAttribute("priz_ts", IsKey=true)]
	[FieldAttribute("priz_ts_txt")]
	[FilterAttribute("priz_ts")]
	[GeneratedCode( "ELDENIAClientGenerator482", "490.5.0.0")]
	public class GReaderAdmWflcpts : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{

		// ***
		// *** Private class data members and accessing properties
		// ***

		// generic object for data reading
		private IGReaderAdmWflcpts m_Reader = null;
		/// <summary>
		/// Generic object for data reading.
		/// </summary>
		/// <value>Object of type <see cref="IGReaderAdmWflcpts"/>.</value>
		protected virtual IGReaderAdmWflcpts Reader
		{
			get 
			{
				if (m_Reader == null) 
				{
					m_Reader = (IGReaderAdmWflcpts) UserProcess.CreateObject(typeof(IGReaderAdmWflcpts));
				}
				return m_Reader;
			} 
			set { m_Reader = value; }
		}

		// storage for reader data and parameters

		/// <summary>
		/// Data object <see cref="GWflcptsDto"/> for data read within the <see cref="GReaderAdmWflcpts"/>.
		/// </summary>
		public GWflcptsDto Data = new GWflcptsDto();

		// filter for priz_ts

		private GBaseFilter<GInt16> m_FilterPrizTs = new GBaseFilter<GInt16>();


		// ***
		// *** Constructor
		// ***

		/// <summary>
		/// Constructs reader class with context.
		/// </summary>
		/// <param name="userProcess"><see cref="GUserProcess"/> within which the class operates.</param>
		public GReaderAdmWflcpts(GUserProcess userProcess) : 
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
		/// Gets the priz_ts column value.
		/// </summary>
		[FieldAttribute( IsKey=true)]
		public GInt16 PrizTs { get { return GInt16.Parse(Data.priz_ts, true); } }

		/// <summary>
		/// Gets the priz_ts_txt column value.
		/// </summary>
		[FieldAttribute( IsKey=false)]
		public GString PrizTsTxt { get { return GString.Parse(Data.priz_ts_txt, (ushort)100, true); } }

		/// <summary>
		/// Clears data members.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GWflcptsDto();
		}



	    /// <summary>
		/// Filter for the priz_ts column.
		/// </summary>
        [FilterAttribute( FilterColumn="priz_ts")]
		public GBaseFilter<GInt16> FilterPrizTs 
		{
			get {return m_FilterPrizTs;}
			set {m_FilterPrizTs = GAppLogicClient.CheckNullFilter(value);}
		}

		/// <summary>
		/// Gets filters.
		/// </summary>
		/// <returns>Filters.</returns>
		protected virtual GFilter<GReaderFilterAdmWflcpts>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmWflcpts>[]{ 
				new GFilter<GReaderFilterAdmWflcpts, GInt16>(GReaderFilterAdmWflcpts.priz_ts, this.FilterPrizTs)};
		}


		/// <summary>
		/// Creates request.
		/// </summary>
		/// <returns>Request to read data.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpts>>(){Filters = GetFilters()};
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
		public DataTable ReadData(params GFilter<GReaderFilterAdmWflcpts>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmWflcpts>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Reads data from database with filter set.
		/// </summary>
		/// <returns>Enumeration of data.</returns>
		/// <param name="filters">Filters.</param>
		protected virtual IEnumerable<GWflcptsDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflcpts>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpts>>)c);
		}

		/// <summary>
		/// Reads data from server with data interface.
		/// </summary>
		/// <param name="c">Request for data.</param>
		/// <returns>Response for data.</returns>
		public virtual GAppLogicData<GWflcptsDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpts>> c)
		{
			return new GAppLogicData<GWflcptsDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Sets internally data from datatable row.
		/// </summary>
		/// <param name="row">Row.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GWflcptsDto>());
		}

		/// <summary>
		/// Sets internally data from dto.
		/// </summary>
		/// <param name="dto">Dto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflcptsDto)dto);
		}

		/// <summary>
		/// Sets internally data from dto object.
		/// </summary>
		/// <param name="dto">GWflcptsDto object.</param>
		protected virtual void InternalSetData(GWflcptsDto dto)
		{
			Data.priz_ts = dto.priz_ts;
			Data.priz_ts_txt = dto.priz_ts_txt.Trimmed;
		}

		/// <summary>
		/// Copies one reader from the other one.
		/// </summary>
		/// <param name="from">Copies from this one.</param>
		public void CopyFrom(GReaderAdmWflcpts from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}


 		/// <summary>
		/// Sets the valid data from parameters.
		/// </summary>
		/// <param name="priz_ts">Value for the priz_ts column.</param>
		/// <param name="priz_ts_txt">Value for the priz_ts_txt column.</param>
		/// <returns>True if the data is valid.</returns>
		public bool SetValidData(GInt16 priz_ts, GString priz_ts_txt)
		{
			if (priz_ts == null || priz_ts.IsNull)
			{
				base.Clear();
				return false;
			}

			Data.priz_ts = priz_ts;
			Data.priz_ts_txt = priz_ts_txt; 
			this.m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Sets the valid data from parameters.
		/// </summary>
		/// <param name="priz_ts">Value for the priz_ts column.</param>
		/// <returns>True if the data is valid.</returns>
		public bool SetValidData(GInt16 priz_ts)
		{
			if (priz_ts == null || priz_ts.IsNull)
			{
				base.Clear();
				return false;
			}
			
			// test if any data to preserve
			if (base.DataValid)
			{
				// any key has changed?
				if (priz_ts.Equals(Data.priz_ts))
				{
					// no need to refresh data
					return true;
				}
			}
			
			// read the data from server
			IEnumerable<GWflcptsDto> data = ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflcpts>(GReaderFilterAdmWflcpts.priz_ts, priz_ts));
			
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
			return Verify((GWflcptsDto)o);
		}

		/// <summary>
		/// Verifies the data objects and sets the reader data.
		/// </summary>
		/// <param name="o">Data object.</param>
		/// <returns>The same data read.</returns>
		public virtual GWflcptsDto Verify(GWflcptsDto o)
		{
			SetValidData(o.priz_ts);
			return this.Data;
		}

	} // class GReaderAdmWflcpts
	#endregion
} // namespace Telvovio.Adm.Client
