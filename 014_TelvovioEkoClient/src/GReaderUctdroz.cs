using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
    //<primary-keys>ixs_roz, uroven_kon</primary-keys>

    /// <summary>
    /// Klass starajici se o ziskani dat. Zapouzdruje cely data-binding.
    /// </summary>
    [DataSource(typeof(Telvovio.Eko.Interface.IGUctdroz), typeof(Telvovio.Eko.Interface.GUctdrozMoreDataSet.SeznamDataTable), typeof(Telvovio.Eko.Interface.FilterUctdroz))]
    [Field("ixs_roz", IsKey = true)]
    [Field("uroven_kon", IsKey = true)]
    [Field("nazev")]
    [Field("uea")]
    [Field("ueb")]
    [Filter("ixs_roz")]
    [Filter("uroven_kon")]
    [Filter("nazev")]
    [Filter("SuUcty", FilterType = typeof(GString), IsValueFilter=true)]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
    public class GReaderUctdroz : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        // Odkaz na interface serveroveho DB-objektu
        private Telvovio.Eko.Interface.IGUctdroz m_Reader;
        protected virtual Telvovio.Eko.Interface.IGUctdroz Reader { get { if (m_Reader == null) m_Reader = (Telvovio.Eko.Interface.IGUctdroz)UserProcess.CreateObject(typeof(Telvovio.Eko.Interface.IGUctdroz)); return m_Reader; } set { m_Reader = value; } }

        /// <summary>
        /// Data
        /// </summary>
        public Dto Data = new Dto();
        private GBaseFilter<GString> m_FilterIxsRoz = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterUrovenKon = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GValueFilter<GString> m_FilterSuUcty = new GValueFilter<GString>();

        public GReaderUctdroz(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region Data accessors
        
        /// <summary>
        /// Data binding zdroje [ixs_roz]<br />
        /// 
        /// </summary>
        [Field(IsKey=true)]
        public GString IxsRoz { get { return GString.Parse(Data.ixs_roz, 12, true); } }

        /// <summary>
        /// Data binding zdroje [uroven_kon]<br />
        /// nadřízený level (1-3)
        /// </summary>
        [Field(IsKey=true)]
        public GString UrovenKon { get { return GString.Parse(Data.uroven_kon, 1, true); } }

        /// <summary>
        /// Data binding zdroje [nazev]<br />
        /// 
        /// </summary>
        [Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }

        /// <summary>
        /// Data binding zdroje [uea]<br />
        /// 
        /// </summary>
        [Field]
        public GString Uea { get { return GString.Parse(Data.uea, 65535, true); } }

        /// <summary>
        /// Data binding zdroje [ueb]<br />
        /// 
        /// </summary>
        [Field]
        public GString Ueb { get { return GString.Parse(Data.ueb, 65535, true); } }

        #endregion Data accessors

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #region Filter accessors

        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "ixs_roz")]
        public GBaseFilter<GString> FilterIxsRoz
        {
            get
            {
                return m_FilterIxsRoz;
            }
            set
            {
                m_FilterIxsRoz = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// nadřízený level (1-3)
        /// </summary>
        [Filter(FilterColumn = "uroven_kon")]
        public GBaseFilter<GString> FilterUrovenKon
        {
            get
            {
                return m_FilterUrovenKon;
            }
            set
            {
                m_FilterUrovenKon = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get
            {
                return m_FilterNazev;
            }
            set
            {
                m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        /// <summary>
        /// Filter pouzity pri cteni dat.
        /// </summary>
        [Filter(FilterColumn = "SuUcty")]
        public GValueFilter<GString> FilterSuUcty
        {
            get
            {
                return m_FilterSuUcty;
            }
            set
            {
                m_FilterSuUcty = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        

        #endregion Filter accessors

        protected virtual GFilter<Telvovio.Eko.Interface.FilterUctdroz>[] GetFilters()
        {
            return new GFilter<Telvovio.Eko.Interface.FilterUctdroz>[] {
                new GFilter<Telvovio.Eko.Interface.FilterUctdroz, GString>(Telvovio.Eko.Interface.FilterUctdroz.ixs_roz, FilterIxsRoz),
                new GFilter<Telvovio.Eko.Interface.FilterUctdroz, GString>(Telvovio.Eko.Interface.FilterUctdroz.uroven_kon, FilterUrovenKon),
                new GFilter<Telvovio.Eko.Interface.FilterUctdroz, GString>(Telvovio.Eko.Interface.FilterUctdroz.nazev, FilterNazev),
                new GFilter<Telvovio.Eko.Interface.FilterUctdroz, GString>(Telvovio.Eko.Interface.FilterUctdroz.SuUcty, FilterSuUcty),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterUctdroz>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public Telvovio.Eko.Interface.GUctdrozMoreDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.Eko.Interface.FilterUctdroz>[] filters)
        {
            return ReadDbDataFiltered(GFilter<Telvovio.Eko.Interface.FilterUctdroz>.JoinFilters(this.GetFilters(), filters));
        }

        protected virtual Telvovio.Eko.Interface.GUctdrozMoreDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.Eko.Interface.FilterUctdroz>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterUctdroz>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Eko.Interface.FilterUctdroz>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            Telvovio.Eko.Interface.GUctdrozMoreDataSet.SeznamRow dataRow = (Telvovio.Eko.Interface.GUctdrozMoreDataSet.SeznamRow)row;
            Data.ixs_roz = dataRow.ixs_roz.Trimmed;
            Data.uroven_kon = dataRow.uroven_kon.Trimmed;
            Data.nazev = dataRow.nazev.Trimmed;
            Data.uea = dataRow.uea.Trimmed;
            Data.ueb = dataRow.ueb.Trimmed;
        }

        protected override void InternalSetData(IGDto dto)
        {
            throw new NotImplementedException();
        }

        public void CopyFrom(GReaderUctdroz from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        #region Set valid data

        public bool SetValidData(GString ixs_roz, GString uroven_kon, GString nazev, GString uea, GString ueb)
        {
            if (ixs_roz == null || ixs_roz.IsNull)
            {
                Clear();
                return false;
            }
            if (uroven_kon == null || uroven_kon.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_roz = ixs_roz;
            Data.uroven_kon = uroven_kon;
            Data.nazev = nazev;
            Data.uea = uea;
            Data.ueb = ueb;

            m_bDataValid = true;
            return true;

        }

        public bool SetValidData(GString ixs_roz, GString uroven_kon)
        {
            if (ixs_roz == null || ixs_roz.IsNull)
            {
                Clear();
                return false;
            }
            if (uroven_kon == null || uroven_kon.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ixs_roz.Equals(Data.ixs_roz)
                && uroven_kon.Equals(Data.uroven_kon))
                return true;

            System.Data.DataTable dataTable = ReadDbDataFiltered(
                new GFilter<Telvovio.Eko.Interface.FilterUctdroz>(Telvovio.Eko.Interface.FilterUctdroz.ixs_roz, (GString)ixs_roz),
                new GFilter<Telvovio.Eko.Interface.FilterUctdroz>(Telvovio.Eko.Interface.FilterUctdroz.uroven_kon, (GString)uroven_kon)
                );

            return SetValidData(dataTable);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GString.Parse(keys[0]),
                GString.Parse(keys[1])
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
                o.ixs_roz, o.uroven_kon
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
            /// Data binding zdroje [ixs_roz]<br />
            /// 
            /// </summary>
            [GKey]
            public GString ixs_roz;
            /// <summary>
            /// Data binding zdroje [uroven_kon]<br />
            /// nadřízený level (1-3)
            /// </summary>
            [GKey(Order = 1)]
            public GString uroven_kon;
            /// <summary>
            /// Data binding zdroje [nazev]<br />
            /// 
            /// </summary>
            public GString nazev;
            /// <summary>
            /// Data binding zdroje [uea]<br />
            /// 
            /// </summary>
            public GString uea;
            /// <summary>
            /// Data binding zdroje [ueb]<br />
            /// 
            /// </summary>
            public GString ueb;
        };

        #endregion IGDto
    }
}
