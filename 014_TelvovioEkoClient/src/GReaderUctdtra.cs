using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
    //<primary-keys>ico, ucs, uea_reg, ueb_reg</primary-keys>

    /// <summary>
    /// Klass starajici se o ziskani dat. Zapouzdruje cely data-binding.
    /// </summary>
    [DataSource(typeof(Telvovio.Eko.Interface.IGUctdtra), typeof(Telvovio.Eko.Interface.GUctdtraDataSet.SeznamDataTable), typeof(Telvovio.Eko.Interface.FilterUctdtra))]
    [Field("ico", IsKey = true)]
    [Field("ucs", IsKey = true)]
    [Field("uea_reg", IsKey = true)]
    [Field("ueb_reg", IsKey = true)]
    [Field("popis")]
    [Filter("ico")]
    [Filter("ucs")]
    [Filter("uea_reg")]
    [Filter("ueb_reg")]
    [Filter("popis")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
    public class GReaderUctdtra : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        // Odkaz na interface serveroveho DB-objektu
        private Telvovio.Eko.Interface.IGUctdtra m_Reader;
        protected virtual Telvovio.Eko.Interface.IGUctdtra Reader { get { if (m_Reader == null) m_Reader = (Telvovio.Eko.Interface.IGUctdtra)UserProcess.CreateObject(typeof(Telvovio.Eko.Interface.IGUctdtra)); return m_Reader; } set { m_Reader = value; } }

        /// <summary>
        /// Data
        /// </summary>
        public Dto Data = new Dto();
        private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUeaReg = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUebReg = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();

        public GReaderUctdtra(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Data accessors
        
        /// <summary>
        /// Data binding zdroje [ico]<br />
        /// 
        /// </summary>
        [Field(IsKey=true)]
        public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }

        /// <summary>
        /// Data binding zdroje [ucs]<br />
        /// 
        /// </summary>
        [Field(IsKey=true)]
        public GString Ucs { get { return GString.Parse(Data.ucs, 10, true); } }

        /// <summary>
        /// Data binding zdroje [uea_reg]<br />
        /// 
        /// </summary>
        [Field(IsKey=true)]
        public GString UeaReg { get { return GString.Parse(Data.uea_reg, 3, true); } }

        /// <summary>
        /// Data binding zdroje [ueb_reg]<br />
        /// 
        /// </summary>
        [Field(IsKey=true)]
        public GString UebReg { get { return GString.Parse(Data.ueb_reg, 4, true); } }

        /// <summary>
        /// Data binding zdroje [popis]<br />
        /// 
        /// </summary>
        [Field]
        public GString Popis { get { return GString.Parse(Data.popis, 254, true); } }

        #endregion Data accessors

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #region Filter accessors

        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco
        {
            get
            {
                return m_FilterIco;
            }
            set
            {
                m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "ucs")]
        public GBaseFilter<GString> FilterUcs
        {
            get
            {
                return m_FilterUcs;
            }
            set
            {
                m_FilterUcs = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "uea_reg")]
        public GBaseFilter<GString> FilterUeaReg
        {
            get
            {
                return m_FilterUeaReg;
            }
            set
            {
                m_FilterUeaReg = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "ueb_reg")]
        public GBaseFilter<GString> FilterUebReg
        {
            get
            {
                return m_FilterUebReg;
            }
            set
            {
                m_FilterUebReg = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "popis")]
        public GBaseFilter<GString> FilterPopis
        {
            get
            {
                return m_FilterPopis;
            }
            set
            {
                m_FilterPopis = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        

        #endregion Filter accessors

        protected virtual GFilter<Telvovio.Eko.Interface.FilterUctdtra>[] GetFilters()
        {
            return new GFilter<Telvovio.Eko.Interface.FilterUctdtra>[] {
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra, GString>(Telvovio.Eko.Interface.FilterUctdtra.ico, FilterIco),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra, GString>(Telvovio.Eko.Interface.FilterUctdtra.ucs, FilterUcs),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra, GString>(Telvovio.Eko.Interface.FilterUctdtra.uea_reg, FilterUeaReg),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra, GString>(Telvovio.Eko.Interface.FilterUctdtra.ueb_reg, FilterUebReg),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra, GString>(Telvovio.Eko.Interface.FilterUctdtra.popis, FilterPopis),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterUctdtra>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public Telvovio.Eko.Interface.GUctdtraDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.Eko.Interface.FilterUctdtra>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Telvovio.Eko.Interface.FilterUctdtra>.JoinFilters(this.GetFilters(), filters));
        }

        protected virtual Telvovio.Eko.Interface.GUctdtraDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.Eko.Interface.FilterUctdtra>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterUctdtra>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterUctdtra>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            Telvovio.Eko.Interface.GUctdtraDataSet.SeznamRow dataRow = (Telvovio.Eko.Interface.GUctdtraDataSet.SeznamRow)row;
            Data.ico = dataRow.ico.Trimmed;
            Data.ucs = dataRow.ucs.Trimmed;
            Data.uea_reg = dataRow.uea_reg.Trimmed;
            Data.ueb_reg = dataRow.ueb_reg.Trimmed;
            Data.popis = dataRow.popis.Trimmed;
        }

        protected override void InternalSetData(IGDto dto)
        {
            throw new NotImplementedException();
        }

        public void CopyFrom(GReaderUctdtra from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        #region Set valid data

        public bool SetValidData(GString ico, GString ucs, GString uea_reg, GString ueb_reg, GString popis)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (ucs == null || ucs.IsNull)
            {
                Clear();
                return false;
            }
            if (uea_reg == null || uea_reg.IsNull)
            {
                Clear();
                return false;
            }
            if (ueb_reg == null || ueb_reg.IsNull)
            {
                Clear();
                return false;
            }

            Data.ico = ico;
            Data.ucs = ucs;
            Data.uea_reg = uea_reg;
            Data.ueb_reg = ueb_reg;
            Data.popis = popis;

            m_bDataValid = true;
            return true;

        }

        public bool SetValidData(GString ico, GString ucs, GString uea_reg, GString ueb_reg)
        {
            if (ico == null || ico.IsNull)
            {
                Clear();
                return false;
            }
            if (ucs == null || ucs.IsNull)
            {
                Clear();
                return false;
            }
            if (uea_reg == null || uea_reg.IsNull)
            {
                Clear();
                return false;
            }
            if (ueb_reg == null || ueb_reg.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ico.Equals(Data.ico)
                && ucs.Equals(Data.ucs)
                && uea_reg.Equals(Data.uea_reg)
                && ueb_reg.Equals(Data.ueb_reg))
                return true;

            System.Data.DataTable dataTable = ReadDbDataFiltered(
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra>(Telvovio.Eko.Interface.FilterUctdtra.ico, (GString)ico),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra>(Telvovio.Eko.Interface.FilterUctdtra.ucs, (GString)ucs),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra>(Telvovio.Eko.Interface.FilterUctdtra.uea_reg, (GString)uea_reg),
                new GFilter<Telvovio.Eko.Interface.FilterUctdtra>(Telvovio.Eko.Interface.FilterUctdtra.ueb_reg, (GString)ueb_reg)
                );

            return SetValidData(dataTable);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GString.Parse(keys[0]),
                GString.Parse(keys[1]),
                GString.Parse(keys[2]),
                GString.Parse(keys[3])
            );
        }

        #endregion

        #region Verify

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {

            SetValidData(
                o.ico, o.ucs, o.uea_reg, o.ueb_reg
            );
            return Data;
        }

        #endregion Verify

        #region IGDto

        /// <summary>
        /// Data Transfer Object
        /// </summary>
        public class Dto : IGDtoWithCompositeKey
        {
            /// <summary>
            /// Data binding zdroje [ico]<br />
            /// 
            /// </summary>
            [GKey]
            public GString ico;
            /// <summary>
            /// Data binding zdroje [ucs]<br />
            /// 
            /// </summary>
            [GKey(Order = 1)]
            public GString ucs;
            /// <summary>
            /// Data binding zdroje [uea_reg]<br />
            /// 
            /// </summary>
            [GKey(Order = 2)]
            public GString uea_reg;
            /// <summary>
            /// Data binding zdroje [ueb_reg]<br />
            /// 
            /// </summary>
            [GKey(Order = 3)]
            public GString ueb_reg;
            /// <summary>
            /// Data binding zdroje [popis]<br />
            /// 
            /// </summary>
            public GString popis;
        };

        #endregion IGDto
    }
}
