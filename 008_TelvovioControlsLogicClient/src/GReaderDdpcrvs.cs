namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using Telvovio.ControlsLogic.Interface;
    using GDdpcrvsDataSet = Interface.GDdpcrvsDataSet;
    using FilterDdpcrvs = Interface.FilterDdpcrvs;
    using System;
    using System.Data;


    [DataSource(typeof(IGDdpcrvs), typeof(GDdpcrvsDataSet.DdpcrvsDataTable), typeof(FilterDdpcrvs))]
    [Field("rez_vyp", IsKey = true)]
    [Field("rez_vyp_txt")]

    [Filter("rez_vyp")]
    [Filter("rez_vyp_txt")]

    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpcrvs : GDataReader, ELDENIAClientGenerator482
    {

    #region Reader
    private IGDdpcrvs m_Reader;
        protected virtual IGDdpcrvs Reader
        {
	        get	
	        {
        		
		        if (m_Reader == null)
		        {
                    m_Reader = (IGDdpcrvs)UserProcess.CreateObject(typeof(IGDdpcrvs));
		        }
		        return m_Reader;
	        }
            set
	        {
                m_Reader = value;
	        }
        }
    #endregion

        public Dto Data = new Dto();

    #region Filtry
        private GBaseFilter<GInt16> m_FilterRezVyp = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterRezVypTxt = new GBaseFilter<GString>();
    #endregion


        #region Construction
    public GReaderDdpcrvs(GUserProcess userProcess) : base(userProcess)
    {
    }
    #endregion

    #region GetDto
    public override object GetDto()
    {
        return Data;
    }
    #endregion

        #region Generovane
        [Field(IsKey = true)]
        public GInt16 RezVyp
        {
            get
            {
                return GInt16.Parse(Data.rez_vyp);
            }
        }

        [Field]
        public GString RezVypTxt
        {
            get
            {
                return GString.Parse(Data.rez_vyp_txt);
            }
        }

        #endregion

        #region InternalClear
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        #endregion

        #region Filtry
        [Filter(FilterColumn = "rez_vyp")]
        public GBaseFilter<GInt16> FilterRezVyp
        {
            set
            {
                m_FilterRezVyp = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
            get
            {
                return m_FilterRezVyp;
            }
        }

        [Filter(FilterColumn = "rez_vyp_txt")]
        public GBaseFilter<GString> FilterRezVypTxt
        {
            set
            {
                m_FilterRezVypTxt = GAppLogicClient.CheckNullFilter<GString>(value);
            }
            get
            {
                return m_FilterRezVypTxt;
            }
        }

        protected virtual GFilter<FilterDdpcrvs>[] GetFilters()
        {
            return new GFilter<FilterDdpcrvs>[] {
             new GFilter<FilterDdpcrvs, GInt16>(FilterDdpcrvs.REZ_VYP, FilterRezVyp)
            ,new GFilter<FilterDdpcrvs, GString>(FilterDdpcrvs.REZ_VYP_TXT, FilterRezVypTxt)
            };
        }

        #endregion

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterDdpcrvs>>()
            {
                Filters = GetFilters()
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        #region ReadDbData
        /// <summary>
        /// Odfiltruje data
        /// </summary>
        public GDdpcrvsDataSet.DdpcrvsDataTable ReadData(params GFilter<FilterDdpcrvs>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterDdpcrvs>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GDdpcrvsDataSet.DdpcrvsDataTable ReadDbDataFiltered(params GFilter<FilterDdpcrvs>[] filters)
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
        #endregion

        #region ReadData
        /// <summary>
        /// Cteni s pouzitim ELDENIA
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcrvs>>)c);
        }

        /// <summary>
        /// Cteni se zadanymi filtry
        /// </summary>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcrvs>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        #endregion

        protected override void InternalSetData(System.Data.DataRow row)
        {
            var typedrow = (GDdpcrvsDataSet.DdpcrvsRow)row;
            Data.rez_vyp = typedrow.rez_vyp;
            Data.rez_vyp_txt = typedrow.rez_vyp_txt.Trimmed;
        }


        #region CopyFrom
        public void CopyFrom(GReaderDdpcrvs from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        #endregion

        #region SetValidData
        public bool SetValidData(GInt16 rez_vyp, GString rez_vyp_txt)
        {
			if (rez_vyp == null || rez_vyp.IsNull)
			{
				Clear();
				return false;
			}

            Data.rez_vyp = rez_vyp;
            Data.rez_vyp_txt = rez_vyp_txt;
            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 rez_vyp)

        {
			if (rez_vyp == null || rez_vyp.IsNull)
			{
				Clear();
				return false;
			}

            if (DataValid)
            {
                if (rez_vyp.Equals(Data.rez_vyp))
                {
                    return true;
                }
            }

			var data = ReadDbDataFiltered(
				new GFilter<FilterDdpcrvs>(FilterDdpcrvs.REZ_VYP, rez_vyp));

            return SetValidData(data);
        }


        #endregion

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.rez_vyp);
            return Data;
        }




        /// <summary>
        /// Data Transfer object
        /// </summary>
        public class Dto : IGDto
        {
            [GKey]
            public GInt16 rez_vyp;
            public GString rez_vyp_txt;
        }
    }
}
