/*
 * Client-side reader for records keyed by the string ixs_slo, with columns nazev, mailbox and
 * typ_slo_upvs. Reads go through a lazily created IGReaderAdmWflsssk service. ReadDbDataFiltered
 * wraps each call in OnDbReadStart and OnDbReadEnd, and the Data field plus the inherited
 * m_bDataValid flag hold the current record. FilterAktivita starts at 100, so ReadDbData, ReadData
 * with extra filters and requests from CreateRequest all carry that aktivita filter unless it is
 * reassigned. Key lookups in SetValidData build their own single ixs_slo filter and never apply
 * it.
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
	/// Four fields with ixs_slo as key, and two filter columns; the DefaultValue of 100 for
	/// aktivita matches the value m_FilterAktivita is constructed with.
	/// </summary>
	[DataSource(typeof(IGReaderAdmWflsssk), typeof(GWflssskDto), typeof(GReaderFilterAdmWflsssk))]
	[Field("ixs_slo", IsKey = true)]
	[Field("nazev")]
	[Field("mailbox")]
	[Field("typ_slo_upvs")]
	[Filter("ixs_slo")]
        [Filter("aktivita",DefaultValue=100)]
	[global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "488.8.0.0")]
	public class GReaderAdmWflsssk : GDataReader, ELDENIAClientGenerator482
	{
		#region constructor
		public GReaderAdmWflsssk(GUserProcess userProcess) : base(userProcess)
		{
		}
		#endregion constructor

		#region Reader
		/// <summary>
		/// Null until Reader is first read or assigned.
		/// </summary>
		private IGReaderAdmWflsssk m_Reader = null;

		protected virtual IGReaderAdmWflsssk Reader
		{
			// If CreateObject returns an object without the interface, the as cast leaves the
			// field null and the next access tries again.
			get
			{
				if (m_Reader == null)
					m_Reader = UserProcess.CreateObject(typeof (IGReaderAdmWflsssk)) as IGReaderAdmWflsssk;

				return m_Reader;
			}
			set { m_Reader = value; }
		}
		#endregion Reader

		#region Data
 
        public GWflssskDto Data = new GWflssskDto();

 		public override object GetDto()
		{
			return Data;
		}

		#endregion Data

		#region Fields
		/// <summary>
		/// The key is a GString here, so the equality check in SetValidData compares strings.
		/// </summary>
		[Field(IsKey = true)]
		public GString IxsSlo
		{
			get
			{
				return GString.Parse(Data.ixs_slo,12);
			}
		}

		[Field]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev,10);
			}
		}

		[Field]
		public GString Mailbox
		{
			get
			{
				return GString.Parse(Data.mailbox,100);
			}
		}

		[Field]
		public GInt16 TypSloUpvs
		{
			get
			{
				return GInt16.Parse(Data.typ_slo_upvs);
			}
		}

		/// <summary>
		/// Assigns a new DTO, so an object obtained earlier through GetDto keeps the old values.
		/// </summary>
		protected override void InternalClear()
                                             {
                                                 Data = new GWflssskDto();
                                             }
		#endregion Fields

		#region Filters
		/// <summary>
		/// Starts empty, unlike the aktivita filter below.
		/// </summary>
		private GBaseFilter<GString> m_FilterIxsSlo = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ixs_slo")]
                                                                                 public GBaseFilter<GString> FilterIxsSlo
                                                                                 {
                                                                                 	get { return m_FilterIxsSlo; }
                                                                                 	set { m_FilterIxsSlo = GAppLogicClient.CheckNullFilter(value); }
                                                                                 }

		/// <summary>
		/// Constructed with 100, the same value given as DefaultValue in the class attribute.
		/// </summary>
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		[Filter(FilterColumn = "aktivita")]
                                                                                 public GBaseFilter<GInt16> FilterAktivita
                                                                                 {
                                                                                 	get { return m_FilterAktivita; }
                                                                                 	// Assigning a new filter object replaces the 100 set
                                                                                 	// at construction with whatever the new object
                                                                                 	// holds.
                                                                                 	set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
                                                                                 }


		/// <summary>
		/// A new array per call in the order ixs_slo, aktivita, built from the current properties.
		/// </summary>
		protected virtual GFilter<GReaderFilterAdmWflsssk>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmWflsssk>[] 
                       {
                           new GFilter<GReaderFilterAdmWflsssk, GString>(GReaderFilterAdmWflsssk.ixs_slo, FilterIxsSlo) ,
                           new GFilter<GReaderFilterAdmWflsssk, GInt16>(GReaderFilterAdmWflsssk.aktivita, FilterAktivita)
                       };
		}

        /// <summary>
        /// The request keeps its own copy of the array, so later property changes do not alter it.
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
                                                                         {
                                                                            return new GAppLogicDataRequest<GFilter<GReaderFilterAdmWflsssk>>() { Filters = GetFilters() };
                                                                         }


        #endregion Filters

        #region CRUD methods

        protected override DataTable ReadDbData()
        {
         	return (ReadDbDataFiltered(GetFilters())).ToDataTable();
        }

        /// <summary>
        /// Extra filters are joined to both property filters, so the aktivita filter still applies.
        /// </summary>
        public DataTable ReadData(params GFilter<GReaderFilterAdmWflsssk>[] filters)
        {
        	return (ReadDbDataFiltered(GFilter<GReaderFilterAdmWflsssk>.JoinFilters(GetFilters(), filters))).ToDataTable();
        }

        /// pokud dojde k přetížení metody ReadData(filters) (přibudou parametry), je z důvodu variability nutné přetížit i této metody
        protected virtual IEnumerable<GWflssskDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmWflsssk>[] filters)
        {
            // OnDbReadEnd runs in the finally block whether GetData returns or throws.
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
        /// A request of another filter type fails the cast with InvalidCastException.
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
                                                                       {
                                                                       return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmWflsssk>>) c);
                                                                       }

        public virtual GAppLogicData<GWflssskDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmWflsssk>> c)
        {
            return new GAppLogicData<GWflssskDto>(c, ReadDbDataFiltered(c.Filters));
        }


        #endregion CRUD methods

        #region SetData
		protected override void InternalSetData(DataRow row)
		{
            InternalSetData(GDtoConverter.ToDto<GWflssskDto>(row));
  		}

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GWflssskDto) dto);
        }

        /// <summary>
        /// The three strings are trimmed; typ_slo_upvs is copied unchanged, and validity is not set
        /// here.
        /// </summary>
        protected virtual void InternalSetData(GWflssskDto dto)
        {
            Data.ixs_slo = dto.ixs_slo.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.mailbox = dto.mailbox.Trimmed;
            Data.typ_slo_upvs = dto.typ_slo_upvs;
        }

        #endregion SetData

        #region CopyFrom
		/// <summary>
		/// A null from throws NullReferenceException; the DataValid flag is copied along with the
		/// cloned Data.
		/// </summary>
		public void CopyFrom(GReaderAdmWflsssk from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		#endregion CopyFrom

		#region Validace
        /// <summary>
        /// Stores all four values without a read and without trimming, then marks the record valid;
        /// a null or IsNull key clears and returns false.
        /// </summary>
        public bool SetValidData(GString ixs_slo, GString nazev, GString mailbox, GInt16 typ_slo_upvs)
        {
            if (ixs_slo == null || ixs_slo.IsNull)
            {
                Clear();
                return false;
            }
            
            Data.ixs_slo = ixs_slo;
            Data.nazev = nazev;
            Data.mailbox = mailbox;
            Data.typ_slo_upvs = typ_slo_upvs;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_slo)
        {
            if (ixs_slo == null || ixs_slo.IsNull)
            {
                Clear();
                return false;
            }
            // Example: with key A1 loaded and valid, SetValidData(A1) returns true without a
            // service call.
            if (DataValid && ixs_slo.Equals(Data.ixs_slo))
                return true;
            // Filters on ixs_slo alone, so FilterAktivita and its 100 are not applied to this
            // lookup; the first match, or null, goes to the DTO overload of SetValidData.
            return SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterAdmWflsssk>(GReaderFilterAdmWflsssk.ixs_slo, ixs_slo)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            // Only keys[0] is read; an empty array throws IndexOutOfRangeException.
            SetValidData(GString.Parse(keys[0]));
        }

        #endregion Valid

		#region Verify
        public override object Verify(object o)
        {
            return Verify((GWflssskDto) o);
        }

        public virtual GWflssskDto Verify(GWflssskDto o)
        {
            // Looks the record up by the passed key and returns this reader's Data, not the
            // argument.
            SetValidData(o.ixs_slo);
            return Data;
        }

        #endregion Verify
	}
}
