using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.UpCall; // namespace declared by no part
using Newtonsoft.Json;
using System;
using System.Data;


namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGGinscisCiselnik), typeof(GGinscisCiselnikDataSet.SeznamDataTable), typeof(FilterGinscisCiselnik))]
    [Field("klic", IsKey = true)]
    [Field("hodnota", 31850330, 100)]
    [Filter("klic")]
    [Filter("hodnota")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGinscisCiselnik : GDataReader, ELDENIAClientGenerator482
    {
        // interní pomocné promìnné
        private GString m_sIxsCis = new GString(12);

        private GGindsciDataSet.SeznamDataTable m_oDynamicColumnsTable;

        private IGGinscisCiselnik m_Reader;

        /// <summary>
        /// Odpovídá parametru 'ixsCis' v pùvodní proceduøe.
        /// </summary>
        [JsonProperty]
        [Propagate]
        public GString IxsCis
        {
            get { return GDbType.Clone(m_sIxsCis); }
            set { m_sIxsCis = GDbType.Clone(value); }
        }

        /// <summary>
        /// Odpovídá parametru 'dynamicColumnsTable' z pùvodní proceduøy.
        /// </summary>
        [Propagate]
        public GGindsciDataSet.SeznamDataTable DynamicColumnsTable
        {
            get { return m_oDynamicColumnsTable; }
        }

        // vnitøní procedura naèítající data
        protected virtual GGinscisCiselnikDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinscisCiselnik>[] filters)
        {
            if (m_sIxsCis == null || m_sIxsCis.IsNullOrEmpty)
                throw new GArgumentNullException(23400338, 23420014);

            try
            {
                OnDbReadStart();
                GGinscisCiselnikResult ret = Reader.GetData(IxsCis, GFilterExtensions.Shrink(filters));
                m_oDynamicColumnsTable = ret.DynamicColumnsTable;

                return ret.ResultTable;
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        // nav‡zanì na proceduru
        protected virtual IGGinscisCiselnik Reader
        {
            set
            {
                m_Reader = value;
            }
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGGinscisCiselnik)UserProcess.CreateObject(typeof(IGGinscisCiselnik));
                return m_Reader;
            }
        }

        #region Ostatní 
        
        public Dto Data = new Dto();

        GBaseFilter<GString> m_FilterKlic = new GBaseFilter<GString>();

        GBaseFilter<GString> m_FilterHodnota = new GBaseFilter<GString>();

        public GReaderGinscisCiselnik(GUserProcess userProcess)
            : base(userProcess)
        {
        } 

        public override object GetDto()
        {
            return Data;
        }

        /// <summary>
        /// Najde odpovídající položku ve sloupci 'klic'.
        /// </summary>
        [Field(IsKey = true)]
        public GString Klic
        {
            get { return GString.Parse(Data.klic, 254, true);}
        }

        /// <summary>
        /// Najde odpovídající položku ve sloupci 'hodnota'.
        /// </summary>
        [Field]
        public GString Hodnota
        {
            get { return GString.Parse(Data.hodnota, 65535, true);}
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        /// <summary>
        /// Filtr pro sloupec 'klic'.
        /// </summary>
        [Filter(FilterColumn="klic")]
        public GBaseFilter<GString> FilterKlic
        {
            set { m_FilterKlic = GAppLogicClient.CheckNullFilter<GString>(value); }
            get { return m_FilterKlic; }
        }

        /// <summary>
        /// Filtr pro sloupec 'hodnota'.
        /// </summary>
        [Filter(FilterColumn="hodnota")]
        public GBaseFilter<GString> FilterHodnota
        {
            set { m_FilterHodnota = GAppLogicClient.CheckNullFilter<GString>(value); }
            get { return m_FilterHodnota; }
        }

        protected virtual GFilter<FilterGinscisCiselnik>[] GetFilters()
        {
            return new GFilter<FilterGinscisCiselnik>[] { 
                 new GFilter<FilterGinscisCiselnik, GString>(FilterGinscisCiselnik.klic, FilterKlic),
                 new GFilter<FilterGinscisCiselnik, GString>(FilterGinscisCiselnik.hodnota, FilterHodnota),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinscisCiselnik>>() {Filters = GetFilters()};
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGinscisCiselnikDataSet.SeznamDataTable ReadData(params GFilter<FilterGinscisCiselnik>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinscisCiselnik>.JoinFilters(GetFilters(), filters));
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinscisCiselnik>>) c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinscisCiselnik> > c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GGinscisCiselnikDataSet.SeznamRow r = (GGinscisCiselnikDataSet.SeznamRow)row;
            Data.klic = r.klic.Trimmed;
            Data.hodnota = r.hodnota.Trimmed;
        }

        protected override void InternalSetData(IGDto dto)
        {
            throw new System.NotImplementedException();
        }

        public void CopyFrom(GReaderGinscisCiselnik from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastaví data takové aby platila vazba master-detail pøi master klíèích.
        /// </summary>
        public bool SetValidData(GString klic, GString hodnota)
        {
            if ((klic == null) || (klic.IsNull))
            {
                Clear();
                return false;
            }
            Data.klic = klic;
			Data.hodnota = hodnota;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastaví data takové aby platila vazba master-detail pøi master klíèích.
        /// </summary>
        public bool SetValidData(GString klic)
        {
            if ((klic == null) || (klic.IsNull))
            {
                Clear();
                return false;
            }

            // pokud jsou v datech už správné hodnoty, není co dìlat
            if (DataValid && klic.Equals(Data.klic))
            {
                return true;
            }
            
            GGinscisCiselnikDataSet.SeznamDataTable table = ReadDbDataFiltered(new GFilter<FilterGinscisCiselnik>(FilterGinscisCiselnik.klic, klic));

            return SetValidData(table);
        }

        #endregion

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.klic);
            return Data;
        }

        public class Dto : IGDto
        {
            [GKey()]
            public GString klic;
            public GString hodnota;
        }
    }
}
