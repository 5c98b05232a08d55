/*
 * Client-side reader for records keyed by the 16-bit integer typ, with one text column. A lazily
 * created IGReaderAdmWflctyp service supplies the rows. GetFilters turns the typ filter property
 * into a GFilter array, and ReadDbDataFiltered wraps each service call in OnDbReadStart and
 * OnDbReadEnd. The Data field and the inherited m_bDataValid flag form the current-record state
 * that InternalSetData, the SetValidData overloads, CopyFrom and InternalClear write.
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
	/// The names in these attributes repeat the DTO members and the FilterColumn used by FilterTyp.
	/// </summary>
	[DataSource(typeof(IGReaderAdmWflctyp), typeof(GWflctypDto), typeof(GReaderFilterAdmWflctyp))]
	[Field("typ", IsKey = true)]
	[Field("typ_txt")]
	[Filter("typ")]
	[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.5.0.0")]
	public class GReaderAdmWflctyp : GDataReader, ELDENIAClientGenerator482
	{
		#region constructor
		public GReaderAdmWflctyp(GUserProcess userProcess) : base(userProcess)
		{
		}
		#endregion constructor

		#region Reader
		/// <summary>
		/// Null until Reader is first read or explicitly set.
		/// </summary>
		private IGReaderAdmWflctyp m_Reader = null;

		protected virtual IGReaderAdmWflctyp Reader
		{
			// When the as cast yields null because the created object lacks the interface, the
			// field stays null and the next access tries CreateObject again.
			get
			{
				if (m_Reader == null)
					m_Reader = UserProcess.CreateObject(typeof (IGReaderAdmWflctyp)) as IGReaderAdmWflctyp;

				return m_Reader;
			}
			// An assigned instance is used as is and CreateObject is never called.
			set { m_Reader = value; }
		}
		#endregion Reader

		#region Data
 
        public GWflctypDto Data = new GWflctypDto();

 		public override object GetDto()
		{
			return Data;
		}

		#endregion Data

		#region Fields
		[Field(IsKey = true)]
		public GInt16 Typ
		{
			get
			{
				return GInt16.Parse(Data.typ);
			}
		}

		[Field]
		public GString TypTxt
		{
			get
			{
				return GString.Parse(Data.typ_txt,254);
			}
		}

		/// <summary>
		/// A new DTO replaces the old one, so callers still holding the earlier GetDto result keep
		/// the old values.
		/// </summary>
		protected override void InternalClear()
                                             {
                                                 Data = new GWflctypDto();
                                             }
		#endregion Fields

		#region Filters
		/// <summary>
		/// Created up front so FilterTyp is not null before any assignment.
		/// </summary>
		private GBaseFilter<GInt16> m_FilterTyp = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "typ")]
                                                                                 public GBaseFilter<GInt16> FilterTyp
                                                                                 {
                                                                                 	get { return m_FilterTyp; }
                                                                                 	set { m_FilterTyp = GAppLogicClient.CheckNullFilter(value); }
                                                                                 }


		/// <summary>
		/// A fresh array per call, built from the current FilterTyp; ReadDbData, ReadData and
		/// CreateRequest all start from it.
		/// </summary>
		protected virtual GFilter<GReaderFilterAdmWflctyp>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmWflctyp>[] 
                       {
                           new GFilter<GReaderFilterAdmWflctyp, GInt16>(GReaderFilterAdmWflctyp.typ, FilterTyp)
                       };
		}

        /// <summary>
        /// Later changes to FilterTyp do not reach a request already built, because
        /// ReadData(IGAppLogicDataRequest) uses the request's own Filters.
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
                                                                         {
                                                                            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflctyp>>() { Filters = GetFilters() };
                                                                         }


        #endregion Filters

        #region CRUD methods

        protected override DataTable ReadDbData()
        {
         	return (ReadDbDataFiltered(GetFilters())).ToDataTable();
        }

        public DataTable ReadData(params GFilter<GReaderFilterAdmWflctyp>[] filters)
        {
        	return (ReadDbDataFiltered(GFilter<GReaderFilterAdmWflctyp>.JoinFilters(GetFilters(), filters))).ToDataTable();
        }

        /// pokud dojde k přetížení metody ReadData(filters) (přibudou parametry), je z důvodu variability nutné přetížit i této metody
        protected virtual IEnumerable<GWflctypDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflctyp>[] filters)
        {
            // OnDbReadEnd runs in the finally block even when GetData throws.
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
        /// The cast throws InvalidCastException when the request belongs to another filter type.
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
                                                                       {
                                                                       return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflctyp>>) c);
                                                                       }

        /// <summary>
        /// Only the filters in c are used; c itself is passed along into the result.
        /// </summary>
        public virtual GAppLogicData<GWflctypDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflctyp>> c)
        {
            return new GAppLogicData<GWflctypDto>(c, ReadDbDataFiltered(c.Filters));
        }


        #endregion CRUD methods

        #region SetData
		protected override void InternalSetData(DataRow row)
		{
            InternalSetData(GDtoConverter.ToDto<GWflctypDto>(row));
  		}

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GWflctypDto) dto);
        }

        /// <summary>
        /// typ is copied unchanged and typ_txt trimmed; validity is not set here.
        /// </summary>
        protected virtual void InternalSetData(GWflctypDto dto)
        {
            Data.typ = dto.typ;
            Data.typ_txt = dto.typ_txt.Trimmed;
        }

        #endregion SetData

        #region CopyFrom
		/// <summary>
		/// Takes the source's Data through DeepClone together with its DataValid flag; a null from
		/// throws NullReferenceException.
		/// </summary>
		public void CopyFrom(GReaderAdmWflctyp from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		#endregion CopyFrom

		#region Validace
        /// <summary>
        /// Stores the values without a service read or trimming; a null or IsNull typ clears the
        /// reader and returns false.
        /// </summary>
        public bool SetValidData(GInt16 typ, GString typ_txt)
        {
            if (typ == null || typ.IsNull)
            {
                Clear();
                return false;
            }
            
            Data.typ = typ;
            Data.typ_txt = typ_txt;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 typ)
        {
            if (typ == null || typ.IsNull)
            {
                Clear();
                return false;
            }
            // Example: with typ 2 loaded and valid, SetValidData(2) returns true without reading,
            // while SetValidData(3) queries the service.
            if (DataValid && typ.Equals(Data.typ))
                return true;
            // Uses a single typ filter, not FilterTyp, and passes the first result, or null when
            // none, to the SetValidData overload that takes a DTO.
            return SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflctyp>(GReaderFilterAdmWflctyp.typ, typ)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            // Reads keys[0] only; an empty array throws IndexOutOfRangeException.
            SetValidData(GInt16.Parse(keys[0]));
        }

        #endregion Valid

		#region Verify
        public override object Verify(object o)
        {
            return Verify((GWflctypDto) o);
        }

        /// <summary>
        /// The result is this reader's Data after the lookup, not the argument.
        /// </summary>
        public virtual GWflctypDto Verify(GWflctypDto o)
        {
            SetValidData(o.typ);
            return Data;
        }

        #endregion Verify
	}
}
