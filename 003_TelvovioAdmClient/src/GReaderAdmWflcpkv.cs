/*
 * Client-side reader for records keyed by the 16-bit integer priz_kvcrt, with one text column.
 * Reads go through a lazily created IGReaderAdmWflcpkv service. GetFilters turns the filter
 * property into a GFilter array, ReadDbDataFiltered wraps the service call in OnDbReadStart and
 * OnDbReadEnd, and results come back as a DataTable or a GAppLogicData wrapper. The Data field and
 * the inherited m_bDataValid flag hold the current record, which InternalSetData, SetValidData,
 * CopyFrom and InternalClear replace or fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
	/// <summary>
	/// The attribute names repeat the DTO members and the FilterColumn value used below.
	/// </summary>
	[DataSource(typeof(IGReaderAdmWflcpkv), typeof(GWflcpkvDto), typeof(GReaderFilterAdmWflcpkv))]
	[Field("priz_kvcrt", IsKey = true)]
	[Field("priz_kvcrt_txt")]
	[Filter("priz_kvcrt")]
	[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.5.0.0")]
	public class GReaderAdmWflcpkv : GDataReader, ELDENIAClientGenerator482
	{
		#region constructor
		public GReaderAdmWflcpkv(GUserProcess userProcess) : base(userProcess)
		{
		}
		#endregion constructor

		#region Reader
		/// <summary>
		/// Stays null until Reader is first read or its setter is used.
		/// </summary>
		private IGReaderAdmWflcpkv m_Reader = null;

		protected virtual IGReaderAdmWflcpkv Reader
		{
			// The as cast yields null if CreateObject returns an object not implementing the
			// interface; m_Reader then stays null and creation is tried again on the next access.
			get
			{
				if (m_Reader == null)
					m_Reader = UserProcess.CreateObject(typeof (IGReaderAdmWflcpkv)) as IGReaderAdmWflcpkv;

				return m_Reader;
			}
			// Assigning an instance bypasses CreateObject entirely.
			set { m_Reader = value; }
		}
		#endregion Reader

		#region Data
 
        public GWflcpkvDto Data = new GWflcpkvDto();

 		public override object GetDto()
		{
			return Data;
		}

		#endregion Data

		#region Fields
		[Field(IsKey = true)]
		public GInt16 PrizKvcrt
		{
			get
			{
				return GInt16.Parse(Data.priz_kvcrt);
			}
		}

		[Field]
		public GString PrizKvcrtTxt
		{
			get
			{
				return GString.Parse(Data.priz_kvcrt_txt,50);
			}
		}

		/// <summary>
		/// Assigns a new DTO instead of resetting members, so a DTO obtained earlier through GetDto
		/// is no longer the reader's current record.
		/// </summary>
		protected override void InternalClear()
                                             {
                                                 Data = new GWflcpkvDto();
                                             }
		#endregion Fields

		#region Filters
		/// <summary>
		/// Created up front so FilterPrizKvcrt is not null before any assignment.
		/// </summary>
		private GBaseFilter<GInt16> m_FilterPrizKvcrt = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "priz_kvcrt")]
                                                                                 public GBaseFilter<GInt16> FilterPrizKvcrt
                                                                                 {
                                                                                 	get { return m_FilterPrizKvcrt; }
                                                                                 	set { m_FilterPrizKvcrt = GAppLogicClient.CheckNullFilter(value); }
                                                                                 }


		/// <summary>
		/// Builds a new array on every call from the current property, so ReadDbData, ReadData and
		/// CreateRequest all see its latest assignment.
		/// </summary>
		protected virtual GFilter<GReaderFilterAdmWflcpkv>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmWflcpkv>[] 
                       {
                           new GFilter<GReaderFilterAdmWflcpkv, GInt16>(GReaderFilterAdmWflcpkv.priz_kvcrt, FilterPrizKvcrt)
                       };
		}

        /// <summary>
        /// The returned request carries its own Filters; ReadData(IGAppLogicDataRequest) reads
        /// those, not the filter properties.
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
                                                                         {
                                                                            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpkv>>() { Filters = GetFilters() };
                                                                         }


        #endregion Filters

        #region CRUD methods

        protected override DataTable ReadDbData()
        {
         	return (ReadDbDataFiltered(GetFilters())).ToDataTable();
        }

        /// <summary>
        /// Caller filters are joined to the property filters by JoinFilters, so the property filter
        /// still applies.
        /// </summary>
        public DataTable ReadData(params GFilter<GReaderFilterAdmWflcpkv>[] filters)
        {
        	return (ReadDbDataFiltered(GFilter<GReaderFilterAdmWflcpkv>.JoinFilters(GetFilters(), filters))).ToDataTable();
        }

        /// pokud dojde k přetížení metody ReadData(filters) (přibudou parametry), je z důvodu variability nutné přetížit i této metody
        protected virtual IEnumerable<GWflcpkvDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflcpkv>[] filters)
        {
            // The finally block runs OnDbReadEnd whether GetData returns or throws, keeping start
            // and end paired.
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
        /// The explicit cast throws InvalidCastException for a request built for another filter
        /// type; a null c passes the cast and fails on c.Filters.
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
                                                                       {
                                                                       return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpkv>>) c);
                                                                       }

        public virtual GAppLogicData<GWflcpkvDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflcpkv>> c)
        {
            return new GAppLogicData<GWflcpkvDto>(c, ReadDbDataFiltered(c.Filters));
        }


        #endregion CRUD methods

        #region SetData
		/// <summary>
		/// Rows are turned into a DTO first so rows and DTOs share the copying in the typed
		/// overload.
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
            InternalSetData(GDtoConverter.ToDto<GWflcpkvDto>(row));
  		}

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GWflcpkvDto) dto);
        }

        /// <summary>
        /// The key is copied as is, the text through Trimmed; m_bDataValid is not touched here.
        /// </summary>
        protected virtual void InternalSetData(GWflcpkvDto dto)
        {
            Data.priz_kvcrt = dto.priz_kvcrt;
            Data.priz_kvcrt_txt = dto.priz_kvcrt_txt.Trimmed;
        }

        #endregion SetData

        #region CopyFrom
		/// <summary>
		/// A null from throws NullReferenceException.
		/// </summary>
		public void CopyFrom(GReaderAdmWflcpkv from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		#endregion CopyFrom

		#region Validace
        /// <summary>
        /// No service read: a null or IsNull key clears the reader and returns false, otherwise
        /// both values are stored without the Trimmed step InternalSetData applies, and the record
        /// is marked valid.
        /// </summary>
        public bool SetValidData(GInt16 priz_kvcrt, GString priz_kvcrt_txt)
        {
            if (priz_kvcrt == null || priz_kvcrt.IsNull)
            {
                Clear();
                return false;
            }
            
            Data.priz_kvcrt = priz_kvcrt;
            Data.priz_kvcrt_txt = priz_kvcrt_txt;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 priz_kvcrt)
        {
            if (priz_kvcrt == null || priz_kvcrt.IsNull)
            {
                Clear();
                return false;
            }
            // Avoids a service call: with key 5 loaded and valid, SetValidData(5) returns true at
            // once, while SetValidData(7) goes on to read.
            if (DataValid && priz_kvcrt.Equals(Data.priz_kvcrt))
                return true;
            // Filters on the key alone, ignoring FilterPrizKvcrt, and passes the first match, or
            // null when none, to the SetValidData overload that takes a DTO.
            return SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflcpkv>(GReaderFilterAdmWflcpkv.priz_kvcrt, priz_kvcrt)).FirstOrDefault());
        }

        /// <summary>
        /// Only keys[0] is used; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        #endregion Valid

		#region Verify
        public override object Verify(object o)
        {
            return Verify((GWflcpkvDto) o);
        }

        /// <summary>
        /// Returns this reader's Data after the lookup, not the object passed in.
        /// </summary>
        public virtual GWflcpkvDto Verify(GWflcpkvDto o)
        {
            SetValidData(o.priz_kvcrt);
            return Data;
        }

        #endregion Verify
	}
}
