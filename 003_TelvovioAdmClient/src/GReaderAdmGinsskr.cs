using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
    [DataSource(typeof(IGReaderAdmGinsskr), typeof(GGinsskrExtDto), typeof(GFilterReaderAdmGinsskr))]
    [Field("ixs_skr", IsKey = true)]
    [Field("zkratka")]
    [Field("nazev")]
    [Field("poznamka")]
    [Field("skar_znak")]
    [Field("skar_lhuta")]
    [Field("dat_od")]
    [Field("dat_do")]
    [Field("aktivita")]
    [Field("ixs_spu_txt")]
    [Filter("ixs_skr")]
    [Filter("aktivita", DefaultValue=100)]
    [Filter("proTypyDokumentu", FilterType = typeof(GBoolean), IsValueFilter=true)]
    [GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
    public class GReaderAdmGinsskr : GDataReader, ELDENIAClientGenerator482 
    {
        #region Internal
        private IGReaderAdmGinsskr m_Reader;
        protected virtual IGReaderAdmGinsskr Reader
        {
            get 
            { 
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderAdmGinsskr)this.UserProcess.CreateObject(typeof(IGReaderAdmGinsskr));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        /// <summary>
        /// DTO
        /// </summary>
        public GGinsskrExtDto Data = new GGinsskrExtDto();
        #endregion Internal

        #region Constructor
        public GReaderAdmGinsskr(GUserProcess userProcess)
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
        public GString IxsSkr
        {
            get { return GString.Parse(Data.ixs_skr, 12, true); }
        }

        [Field]
        public GString Zkratka
        {
            get { return GString.Parse(Data.zkratka, 16, true); }
        }

        [Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 100, true); }
        }

        [Field]
        public GString Poznamka
        {
            get { return GString.Parse(Data.poznamka, 254, true); }
        }

        [Field]
        public GString SkarZnak
        {
            get { return GString.Parse(Data.skar_znak, 2, true); }
        }

        [Field]
        public GInt16 SkarLhuta
        {
            get { return GInt16.Parse(Data.skar_lhuta, true); }
        }

        [Field]
        public GDate DatOd
        {
            get { return GDate.Parse(Data.dat_od, true); }
        }

        [Field]
        public GDate DatDo
        {
            get { return GDate.Parse(Data.dat_do, true); }
        }

        [Field]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita, true); }
        }

        [Field]
        public GString IxsSpuTxt
        {
            get { return GString.Parse(Data.ixs_spu_txt, 65535, true); }
        }
        #endregion Properties

        #region Override Internal Function
        protected override void InternalClear()
        {
            Data = new GGinsskrExtDto();
        }
        #endregion Override Internal Function

        #region InternalFunction
        #endregion InternalFunction

        #region Filters
        private GBaseFilter<GString> m_FilterIxsSkr = new GBaseFilter<GString>();
        /// <summary>
        /// Filter ixsSkr
        /// </summary>
        [Filter(FilterColumn="ixs_skr")]
        public GBaseFilter<GString> FilterIxsSkr
        {
            get { return m_FilterIxsSkr; }
            set { m_FilterIxsSkr = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        /// <summary>
        /// Filter aktivita
        /// </summary>
        [Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }

        private GValueFilter<GBoolean> m_FilterProTypyDokumentu = new GValueFilter<GBoolean>();
        /// <summary>
        /// FilterValue proTypyDokumentu
        /// </summary>
        [Filter(FilterColumn="proTypyDokumentu")]
        public GValueFilter<GBoolean> FilterProTypyDokumentu
        {
            get { return m_FilterProTypyDokumentu; }
            set { m_FilterProTypyDokumentu = GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// Return all filters
        /// </summary>
        protected virtual GFilter<GFilterReaderAdmGinsskr>[] GetFilters()
        {
            return new GFilter<GFilterReaderAdmGinsskr>[] 
            {
                new GFilter<GFilterReaderAdmGinsskr, GString>(GFilterReaderAdmGinsskr.ixs_skr, this.FilterIxsSkr),
                new GFilter<GFilterReaderAdmGinsskr, GInt16>(GFilterReaderAdmGinsskr.aktivita, this.FilterAktivita),
                new GFilter<GFilterReaderAdmGinsskr, GBoolean>(GFilterReaderAdmGinsskr.proTypyDokumentu, (GBaseFilter<GBoolean>)this.FilterProTypyDokumentu)
            };
        }
        #endregion Filters

        #region Read Data
        /// <summary>
        /// Create request
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsskr>>() { Filters = GetFilters() };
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
        public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmGinsskr>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinsskr>.JoinFilters(GetFilters(), filters)));
        }

        /// <summary>
        /// Read data from DB and return it as a DTO list
        /// </summary>
        protected virtual IEnumerable<GGinsskrExtDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinsskr>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsskr>>)c);
        }

        /// <summary>
        /// Read data
        /// </summary>
        public virtual GAppLogicData<GGinsskrExtDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsskr>> c)
        {
            return new GAppLogicData<GGinsskrExtDto>(c, ReadDbDataFiltered(c.Filters));
        }
        #endregion Read Data

        #region InternalSetData
        /// <summary>
        /// Set the data from passed DataRow
        /// </summary>
        protected override void InternalSetData(System.Data.DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GGinsskrExtDto>(row));
        }

        /// <summary>
        /// Set the data from passed DTO
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinsskrExtDto)dto);
        }

        /// <summary>
        /// Set the data from passed DTO
        /// </summary>
        protected virtual void InternalSetData(GGinsskrExtDto dto)
        {
            Data.ixs_skr = dto.ixs_skr.Trimmed;
            Data.zkratka = dto.zkratka.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
            Data.skar_znak = dto.skar_znak.Trimmed;
            Data.skar_lhuta = dto.skar_lhuta;
            Data.dat_od = dto.dat_od;
            Data.dat_do = dto.dat_do;
            Data.aktivita = dto.aktivita;
            Data.ixs_spu_txt = dto.ixs_spu_txt.Trimmed;
        }
        #endregion InternalSetData

        #region Copy data
        /// <summary>
        /// Copy from
        /// </summary>
        public void CopyFrom(GReaderAdmGinsskr from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        #endregion Copy data

        #region Set Data
        /// <summary>
        /// Set valid data
        /// </summary>
        public bool SetValidData(GString ixs_skr, GString zkratka, GString nazev, GString poznamka, GString skar_znak, GInt16 skar_lhuta, GDate dat_od, GDate dat_do, GInt16 aktivita, GString ixs_spu_txt)
        {
            if(ixs_skr == null || ixs_skr.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_skr = ixs_skr;
            Data.zkratka = zkratka;
            Data.nazev = nazev;
            Data.poznamka = poznamka;
            Data.skar_znak = skar_znak;
            Data.skar_lhuta = skar_lhuta;
            Data.dat_od = dat_od;
            Data.dat_do = dat_do;
            Data.aktivita = aktivita;
            Data.ixs_spu_txt = ixs_spu_txt;

            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Set valid data
        /// </summary>
        public bool SetValidData(GString ixs_skr)
        {
            if (ixs_skr == null || ixs_skr.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ixs_skr.Equals(Data.ixs_skr))
            {
                return true;
            }

            return base.SetValidData(ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinsskr>(GFilterReaderAdmGinsskr.ixs_skr, (GBaseFilter<IGDbType>)ixs_skr)).FirstOrDefault());
        }

        /// <summary>
        /// Set valid data
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion Set Data

        #region Verify
        public override object Verify(Object o)
        {
            return Verify((GGinsskrExtDto)o);
        }

        public virtual GGinsskrExtDto Verify(GGinsskrExtDto o)
        {
            SetValidData(o.ixs_skr);
            return Data;
        }
        #endregion Verify
    } //GReaderAdmGinsskr
} //Telvovio
