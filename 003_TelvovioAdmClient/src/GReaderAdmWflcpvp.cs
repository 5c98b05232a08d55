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
	[DataSourceAttribute(typeof(IGReaderAdmWflcpvp), typeof(GWflcpvpDto), typeof(GReaderFilterAdmWflcpvp))]
	[FieldAttribute("poz_viz_podp", IsKey=true)]
	[FieldAttribute("poz_viz_podp_txt")]
	[FilterAttribute("poz_viz_podp")]
	[GeneratedCode( "ELDENIAClientGenerator482", "490.5.0.0")]
	public class GReaderAdmWflcpvp : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{

		// ***
		// *** Private class data members and accessing properties
		// ***

		// generic object for data reading
		private IGReaderAdmWflcpvp m_Reader = null;
		/// <summary>
		/// Generic object for data reading.
		/// </summary>
		/// <value>Object of type <see cref="IGReaderAdmWflcpvp"/>.</value>
		protected virtual IGReaderAdmWflcpvp Reader
		{
			get 
			{
				if (m_Reader == null) 
				{
					m_Reader = (IGReaderAdmWflcpvp) UserProcess.CreateObject(typeof(IGReaderAdmWflcpvp));
				}
				return m_Reader;
			} 
			set { m_Reader = value; }
		}

		// storage for reader data and parameters

		/// <summary>
		/// Data object <see cref="GWflcpvpDto"/> for data read within the <see cref="GReaderAdmWflcpvp"/>.
		/// </summary>
		public GWflcpvpDto Data = new GWflcpvpDto();

		// filter for poz_viz_podp

		private GBaseFilter<GInt16> m_FilterPozVizPodp = new GBaseFilter<GInt16>();


		// ***
		// *** Constructor
		// ***

		/// <summary>
		/// Constructs reader class with context.
		/// </summary>
		/// <param name="userProcess"><see cref="GUserProcess"/> within which the class operates.</param>
		public GReaderAdmWflcpvp(GUserProcess userProcess) : 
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
		/// Gets the poz_viz_podp column value.
		/// </summary>
		[FieldAttribute( IsKey=true)]
		public GInt16 PozVizPodp { get { return GInt16.Parse(Data.poz_viz_podp, true); } }

		/// <summary>
		/// Gets the poz_viz_podp_txt column value.
		/// </summary>
		[FieldAttribute( IsKey=false)]
		public GString PozVizPodpTxt { get { return GString.Parse(Data.poz_viz_podp_txt, (ushort)100, true); } }

		/// <summary>
		/// Clears data members.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GWflcpvpDto();
		}



	    /// <summary>
		/// Filter for the poz_viz_podp column.
		/// </summary>
        [FilterAttribute( FilterColumn="poz_viz_podp")]
		public GBaseFilter<GInt16> FilterPozVizPodp 
		{
			get {return m_FilterPozVizPodp;}
			set {m_FilterPozVizPodp = GAppLogicClient.CheckNullFilter(value);}
		}

		/// <summary>
		/// Gets filters.
		/// </summary>
		/// <returns>Filters.</returns>
		protected virtual GFilter<GReaderFilterAdmWflcpvp>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmWflcpvp>[]{ 
				new GFilter<GReaderFilterAdmWflcpvp, GInt16>(GReaderFilterAdmWflcpvp.poz_viz_podp, this.FilterPozVizPodp)};
		}


		/// <summary>
		/// Creates request.
		/// </summary>
		/// <returns>Request to read data.</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpvp>>(){Filters = GetFilters()};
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
		public DataTable ReadData(params GFilter<GReaderFilterAdmWflcpvp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmWflcpvp>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		/// <summary>
		/// Reads data from database with filter set.
		/// </summary>
		/// <returns>Enumeration of data.</returns>
		/// <param name="filters">Filters.</param>
		protected virtual IEnumerable<GWflcpvpDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflcpvp>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpvp>>)c);
		}

		/// <summary>
		/// Reads data from server with data interface.
		/// </summary>
		/// <param name="c">Request for data.</param>
		/// <returns>Response for data.</returns>
		public virtual GAppLogicData<GWflcpvpDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpvp>> c)
		{
			return new GAppLogicData<GWflcpvpDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Sets internally data from datatable row.
		/// </summary>
		/// <param name="row">Row.</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GWflcpvpDto>());
		}

		/// <summary>
		/// Sets internally data from dto.
		/// </summary>
		/// <param name="dto">Dto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GWflcpvpDto)dto);
		}

		/// <summary>
		/// Sets internally data from dto object.
		/// </summary>
		/// <param name="dto">GWflcpvpDto object.</param>
		protected virtual void InternalSetData(GWflcpvpDto dto)
		{
			Data.poz_viz_podp = dto.poz_viz_podp;
			Data.poz_viz_podp_txt = dto.poz_viz_podp_txt.Trimmed;
		}

		/// <summary>
		/// Copies one reader from the other one.
		/// </summary>
		/// <param name="from">Copies from this one.</param>
		public void CopyFrom(GReaderAdmWflcpvp from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data);
			this.m_bDataValid = from.DataValid;
		}


 		/// <summary>
		/// Sets the valid data from parameters.
		/// </summary>
		/// <param name="poz_viz_podp">Value for the poz_viz_podp column.</param>
		/// <param name="poz_viz_podp_txt">Value for the poz_viz_podp_txt column.</param>
		/// <returns>True if the data is valid.</returns>
		public bool SetValidData(GInt16 poz_viz_podp, GString poz_viz_podp_txt)
		{
			if (poz_viz_podp == null || poz_viz_podp.IsNull)
			{
				base.Clear();
				return false;
			}

			Data.poz_viz_podp = poz_viz_podp;
			Data.poz_viz_podp_txt = poz_viz_podp_txt; 
			this.m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Sets the valid data from parameters.
		/// </summary>
		/// <param name="poz_viz_podp">Value for the poz_viz_podp column.</param>
		/// <returns>True if the data is valid.</returns>
		public bool SetValidData(GInt16 poz_viz_podp)
		{
			if (poz_viz_podp == null || poz_viz_podp.IsNull)
			{
				base.Clear();
				return false;
			}
			
			// test if any data to preserve
			if (base.DataValid)
			{
				// any key has changed?
				if (poz_viz_podp.Equals(Data.poz_viz_podp))
				{
					// no need to refresh data
					return true;
				}
			}
			
			// read the data from server
			IEnumerable<GWflcpvpDto> data = ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflcpvp>(GReaderFilterAdmWflcpvp.poz_viz_podp, poz_viz_podp));
			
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
			return Verify((GWflcpvpDto)o);
		}

		/// <summary>
		/// Verifies the data objects and sets the reader data.
		/// </summary>
		/// <param name="o">Data object.</param>
		/// <returns>The same data read.</returns>
		public virtual GWflcpvpDto Verify(GWflcpvpDto o)
		{
			SetValidData(o.poz_viz_podp);
			return this.Data;
		}

	} // class GReaderAdmWflcpvp
	#endregion
} // namespace Telvovio.Adm.Client
