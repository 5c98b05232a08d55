using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
    [DataSource(typeof(IGReaderAdmGinsfsp), typeof(GGinsfspDto), typeof(GFilterReaderAdmGinsfsp))]
    [Field("pronom_id", IsKey = true)]
    [Field("puid")]
    [Field("nazev")]
    [Field("verze")]
    [Filter("pronom_id")]
    [Filter("aktivita")]
    [GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
    public class GReaderAdmGinsfsp : GDataReader, ELDENIAClientGenerator482 
    {
        #region Internal
        private IGReaderAdmGinsfsp m_Reader;
        protected virtual IGReaderAdmGinsfsp Reader
        {
            get 
            { 
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderAdmGinsfsp)this.UserProcess.CreateObject(typeof(IGReaderAdmGinsfsp));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        /// <summary>
        /// DTO
        /// </summary>
        public GGinsfspDto Data = new GGinsfspDto();
        #endregion Internal

        #region Constructor
        public GReaderAdmGinsfsp(GUserProcess userProcess)
            : base(userProcess)
        {
        }
        #endregion Constructor

        #region Override Function
        public override object GetDto()
        {
            return Data;
        }
        #endregion Override Function

        #region Properties
        [Field(IsKey = true)]
        public GInt16 PronomId
        {
            get { return GInt16.Parse(Data.pronom_id, true); }
        }

        [Field]
        public GString Puid
        {
            get { return GString.Parse(Data.puid, 15, true); }
        }

        [Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 254, true); }
        }

        [Field]
        public GString Verze
        {
            get { return GString.Parse(Data.verze, 150, true); }
        }
        #endregion Properties

        #region Override Internal Function
        protected override void InternalClear()
        {
            Data = new GGinsfspDto();
        }
        #endregion Override Internal Function

        #region InternalFunction
        #endregion InternalFunction

        #region Filters
        private GBaseFilter<GInt16> m_FilterPronomId = new GBaseFilter<GInt16>();
        /// <summary>
        /// Filter pronomId
        /// </summary>
        [Filter(FilterColumn="pronom_id")]
        public GBaseFilter<GInt16> FilterPronomId
        {
            get { return m_FilterPronomId; }
            set { m_FilterPronomId = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        /// <summary>
        /// Filter aktivita
        /// </summary>
        [Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// Return all filters
        /// </summary>
        protected virtual GFilter<GFilterReaderAdmGinsfsp>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdmGinsfsp>[] 
            {
                new GFilter<GFilterReaderAdmGinsfsp, GInt16>(GFilterReaderAdmGinsfsp.pronom_id, this.FilterPronomId),
                new GFilter<GFilterReaderAdmGinsfsp, GInt16>(GFilterReaderAdmGinsfsp.aktivita, this.FilterAktivita)
            };
        }
        #endregion Filters

        #region Read Data
        /// <summary>
        /// Create request
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsfsp>>() { Filters = GetFilters() };
        }

        /// <summary>
        /// Read data. Read all data from DB and save to DataTable and return DataTable
        /// </summary>
        protected override System.Data.DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }

        /// <summary>
        /// Read data. Read filtered data from DB and save to DataTable and return DataTable
        /// </summary>
        public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmGinsfsp>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinsfsp>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Read data from DB and return it as a DTO list
        /// </summary>
        protected virtual IEnumerable<GGinsfspDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinsfsp>[] filters)
        {
            try
            {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsfsp>>)c);
        }

        /// <summary>
        /// Read data
        /// </summary>
        public virtual GAppLogicData<GGinsfspDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsfsp>> c)
        {
            return new GAppLogicData<GGinsfspDto>(c, ReadDbDataFiltered(c.Filters));
        }
        #endregion Read Data

        #region InternalSetData
        /// <summary>
        /// Set the data from passed DataRow
        /// </summary>
        protected override void InternalSetData(System.Data.DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGinsfspDto>(row));
        }

        /// <summary>
        /// Set the data from passed DTO
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinsfspDto)dto);
        }

        /// <summary>
        /// Set the data from passed DTO
        /// </summary>
        protected virtual void InternalSetData(GGinsfspDto dto)
        {
            Data.pronom_id = dto.pronom_id;
            Data.puid = dto.puid.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.verze = dto.verze.Trimmed;
        }
        #endregion InternalSetData

        #region Copy data
        /// <summary>
        /// Copy from
        /// </summary>
        public void CopyFrom(GReaderAdmGinsfsp from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        #endregion Copy data

        #region Set Data
        /// <summary>
        /// Set valid data
        /// </summary>
        public bool SetValidData(GInt16 pronom_id, GString puid, GString nazev, GString verze)
        {
            if(pronom_id == null || pronom_id.IsNull)
            {
                Clear();
                return false;
            }

            Data.pronom_id = pronom_id;
            Data.puid = puid;
            Data.nazev = nazev;
            Data.verze = verze;

            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Set valid data
        /// </summary>
        public bool SetValidData(GInt16 pronom_id)
        {
            if (pronom_id == null || pronom_id.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && pronom_id.Equals(Data.pronom_id))
            {
                return true;
            }

            return base.SetValidData(ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinsfsp>(GFilterReaderAdmGinsfsp.pronom_id, (GBaseFilter<IGDbType>)pronom_id)).FirstOrDefault());
        }

        /// <summary>
        /// Set valid data
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        #endregion Set Data

        #region Verify
        public override object Verify(Object o)
        {
            return Verify((GGinsfspDto)o);
        }

        public virtual GGinsfspDto Verify(GGinsfspDto o)
        {
            SetValidData(o.pronom_id);
            return Data;
        }
        #endregion Verify
    } //GReaderAdmGinsfsp
} //Telvovio
