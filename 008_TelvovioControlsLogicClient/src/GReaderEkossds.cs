using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.ControlsLogic.Interface;

#pragma warning disable CS1591, CS0162, CS0169, CS0219

namespace Telvovio.ControlsLogic.Client
{
    [GDataReader.DataSource(typeof(IGEkossds), typeof(GEkossdsDataSet.SeznamDataTable), typeof(FilterEkossds))]
    [GDataReader.Field("sds", 31850048, 50, IsKey = true)]
    [GDataReader.Field("sds_txt", 31850004, 350)]
    [GDataReader.Field("pla_tit")]
    [GDataReader.Field("k_v")]
    [GDataReader.Field("aktivita")]
    [GDataReader.Field("dat_zmena")]
    [GDataReader.Field("zmenu_prov")]
    [GDataReader.Filter("sds")]
    [GDataReader.Filter("sds_txt")]
    [GDataReader.Filter("pla_tit")]
    [GDataReader.Filter("k_v")]
    [GDataReader.Filter("aktivita")]
    [GDataReader.Filter("dat_zmena")]
    [GDataReader.Filter("zmenu_prov")]
    #region GENERATED CODE - KEEP, DO NOT EDIT! - ---DtoClass-GReaderEkossds---

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkossds : GDataReader, ELDENIAClientGenerator482
    {

        private IGEkossds m_Reader;
        protected virtual IGEkossds Reader
        {
            get
            {
                if ((object)m_Reader == null)
                {
                    m_Reader = (IGEkossds)UserProcess.CreateObject(typeof(IGEkossds));
                }

                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public class Dto : IGDto
        {
            // Keys
            [GKey]
            public GString sds;
            // Fields
            public GString sds_txt;
            public GString pla_tit;
            public GInt16 k_v;
            public GInt16 aktivita;
            public GDateTime dat_zmena;
            public GString zmenu_prov;
        }

        public GReaderEkossds.Dto Data = new GReaderEkossds.Dto();

        public GReaderEkossds(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Field Access Properties

        [GDataReader.Field(IsKey = true)]
        public GString Sds
        {
            get
            {
                return GString.Parse(Data.sds, 10, true);
            }
        }

        [GDataReader.Field]
        public GString SdsTxt
        {
            get
            {
                return GString.Parse(Data.sds_txt, 50, true);
            }
        }

        [GDataReader.Field]
        public GString PlaTit
        {
            get
            {
                return GString.Parse(Data.pla_tit, 12, true);
            }
        }

        [GDataReader.Field]
        public GInt16 KV
        {
            get
            {
                return GInt16.Parse(Data.k_v, true);
            }
        }

        [GDataReader.Field]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }

        [GDataReader.Field]
        public GDateTime DatZmena
        {
            get
            {
                return GDateTime.Parse(Data.dat_zmena, true);
            }
        }

        [GDataReader.Field]
        public GString ZmenuProv
        {
            get
            {
                return GString.Parse(Data.zmenu_prov, 12, true);
            }
        }

        #endregion

        protected override void InternalClear()
        {
            Data = new GReaderEkossds.Dto();
        }

        #region Filter Access Properties

        private GBaseFilter<GString> m_FilterSds = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "sds")]
        public GBaseFilter<GString> FilterSds
        {
            get
            {
                return m_FilterSds;
            }

            set
            {
                m_FilterSds = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GString> m_FilterSdsTxt = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "sds_txt")]
        public GBaseFilter<GString> FilterSdsTxt
        {
            get
            {
                return m_FilterSdsTxt;
            }

            set
            {
                m_FilterSdsTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GString> m_FilterPlaTit = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "pla_tit")]
        public GBaseFilter<GString> FilterPlaTit
        {
            get
            {
                return m_FilterPlaTit;
            }

            set
            {
                m_FilterPlaTit = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [GDataReader.Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get
            {
                return m_FilterKV;
            }

            set
            {
                m_FilterKV = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        [GDataReader.Filter(FilterColumn = "aktivita")]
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

        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        [GDataReader.Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena
        {
            get
            {
                return m_FilterDatZmena;
            }

            set
            {
                m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv
        {
            get
            {
                return m_FilterZmenuProv;
            }

            set
            {
                m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value);
            }
        }

        #endregion

        /// <summary>
        /// Vrátí aktuální filtry v podobě, v jaké se použijí při volání IG metody GetData
        /// </summary>
        /// <returns>Pole filtrů</returns>
        protected virtual GFilter<FilterEkossds>[] GetFilters()
        {
            return new GFilter<FilterEkossds>[] {
              new GFilter<FilterEkossds,GString>(FilterEkossds.sds, FilterSds),
              new GFilter<FilterEkossds,GString>(FilterEkossds.sds_txt, FilterSdsTxt),
              new GFilter<FilterEkossds,GString>(FilterEkossds.pla_tit, FilterPlaTit),
              new GFilter<FilterEkossds,GInt16>(FilterEkossds.k_v, FilterKV),
              new GFilter<FilterEkossds,GInt16>(FilterEkossds.aktivita, FilterAktivita),
              new GFilter<FilterEkossds,GDateTime>(FilterEkossds.dat_zmena, FilterDatZmena),
              new GFilter<FilterEkossds,GString>(FilterEkossds.zmenu_prov, FilterZmenuProv)};
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkossds>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GEkossdsDataSet.SeznamDataTable ReadData(params GFilter<FilterEkossds>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkossds>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GEkossdsDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkossds>[] filters)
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkossds>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkossds>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkossdsDataSet.SeznamRow rowTyped = (GEkossdsDataSet.SeznamRow)row;

            Data.sds = rowTyped.sds.Trimmed;
            Data.sds_txt = rowTyped.sds_txt.Trimmed;
            Data.pla_tit = rowTyped.pla_tit.Trimmed;
            Data.k_v = rowTyped.k_v;
            Data.aktivita = rowTyped.aktivita;
            Data.dat_zmena = rowTyped.dat_zmena;
            Data.zmenu_prov = rowTyped.zmenu_prov.Trimmed;
        }

        public void CopyFrom(GReaderEkossds from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(
          GString sds,
          GString sds_txt,
          GString pla_tit,
          GInt16 k_v,
          GInt16 aktivita,
          GDateTime dat_zmena,
          GString zmenu_prov)
        {
            if (sds == null || sds.IsNull)
            {
                Clear();
                return false;
            }
            Data.sds = sds;
            Data.sds_txt = sds_txt;
            Data.pla_tit = pla_tit;
            Data.k_v = k_v;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(
          GString sds
          )
        {
            if (sds == null || sds.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && sds.Equals(Data.sds))
                return true;

            var rs = ReadDbDataFiltered(new GFilter<FilterEkossds>(FilterEkossds.sds, sds));

            return SetValidData(rs);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {

            SetValidData(
                GString.Parse(keys[0])
            );
        }

        public override object Verify(object o)
        {
            return Verify((GReaderEkossds.Dto)o);
        }

        public virtual GReaderEkossds.Dto Verify(GReaderEkossds.Dto o)
        {
            SetValidData(o.sds);

            return Data;
        }

        #endregion GENERATED CODE - END KEEP, DO NOT EDIT! 

    }
}
