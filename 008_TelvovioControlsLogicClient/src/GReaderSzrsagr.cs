namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.ControlsLogic.Interface;
    using SeznamDataTable = Telvovio.ControlsLogic.Interface.GSzrsagrDataSet.SeznamDataTable;
    using SeznamRow = Telvovio.ControlsLogic.Interface.GSzrsagrDataSet.SeznamRow;

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0"), DataSource(typeof(IGSzrsagr), typeof(SeznamDataTable), typeof(FilterSzrsagr))]
    [Field("agenda", 31850102, 50, IsKey = true)]
    [Field("agendova_role", 31850126, 50, IsKey = true)]
    [Field("agenda_nazev")]
    [Field("nazev")]
    [Field("nazev_aro", 31850004, 300)]
    [Field("seznam_udaju", 23350029, 300)]
    [Field("seznam_udaju_ros", 23350030, 300)]
    [Field("duvod_ucel")]
    [Field("poznamka")]
    [Field("aktivita")]
    [Filter("agenda")]
    [Filter("agendova_role")]
    [Filter("nazev")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("ixs_fun", FilterType = typeof(GString))]
    [Filter("ixs_fun_varo", FilterType = typeof(GString))]
    [Filter("ixs_fun_vfar", FilterType = typeof(GString))]
    [Filter("faze", FilterType = typeof(GString))]
    [Filter("ixs_typ", FilterType = typeof(GString))]
    [Filter("ixp_den", FilterType = typeof(GString))]
    [Filter("typ_phl", FilterType = typeof(GString))]
    public class GReaderSzrsagr : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private IGSzrsagr m_Reader;

        protected virtual IGSzrsagr Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGSzrsagr)UserProcess.CreateObject(typeof(IGSzrsagr));
				}

                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public Dto Data = new Dto();

        public GReaderSzrsagr(GUserProcess userProcess) : base( userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #region data

        [Field(IsKey = true)]
        public GString Agenda
        {
            get { return GString.Parse(Data.agenda, 15, true); }
        }

        [Field(IsKey = true)]
        public GString AgendovaRole
        {
            get { return GString.Parse(Data.agendova_role, 15, true); }
        }

        [Field]
        public GString AgendaNazev
        {
            get { return GString.Parse(Data.agenda_nazev, 65535, true); }
        }

        [Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 65535, true); }
        }

        [Field]
        public GString NazevAro
        {
            get { return GString.Parse(Data.nazev_aro, 254, true); }
        }

        [Field]
        public GString SeznamUdaju
        {
            get { return GString.Parse(Data.seznam_udaju, 255, true); }
        }

        [Field]
        public GString SeznamUdajuRos
        {
            get { return GString.Parse(Data.seznam_udaju_ros, 255, true); }
        }

        [Field]
        public GString DuvodUcel
        {
            get { return GString.Parse(Data.duvod_ucel, 255, true); }
        }

        [Field]
        public GString Poznamka
        {
            get { return GString.Parse(Data.poznamka, 65535, true); }
        }

        [Field]
        public GInt16 Aktivita
        {
            get { return GInt16.Parse(Data.aktivita, true); }
        }

	    #endregion

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #region filters

        private GBaseFilter<GString> m_FilterAgenda = new GBaseFilter<GString>();

        [Filter(FilterColumn = "agenda")]
        public GBaseFilter<GString> FilterAgenda
        {
            get { return m_FilterAgenda; }
            set { m_FilterAgenda = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterAgendovaRole = new GBaseFilter<GString>();

        [Filter(FilterColumn = "agendova_role")]
        public GBaseFilter<GString> FilterAgendovaRole
        {
            get { return m_FilterAgendovaRole; }
            set { m_FilterAgendovaRole = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_fun")]
        public GBaseFilter<GString> FilterIxsFun
        {
            get { return m_FilterIxsFun; }
            set { m_FilterIxsFun = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterIxsFunVaro = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_fun_varo")]
        public GBaseFilter<GString> FilterIxsFunVaro
        {
            get { return m_FilterIxsFunVaro; }
            set { m_FilterIxsFunVaro = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterIxsFunVfar = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_fun_vfar")]
        public GBaseFilter<GString> FilterIxsFunVfar
        {
            get { return m_FilterIxsFunVfar; }
            set { m_FilterIxsFunVfar = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterFaze = new GBaseFilter<GString>();

        [Filter(FilterColumn = "faze")]
        public GBaseFilter<GString> FilterFaze
        {
            get { return m_FilterFaze; }
            set { m_FilterFaze = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_typ")]
        public GBaseFilter<GString> FilterIxsTyp
        {
            get { return m_FilterIxsTyp; }
            set { m_FilterIxsTyp = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); }
        }
        
        private GBaseFilter<GString> m_FilterTypPhl = new GBaseFilter<GString>();

        [Filter(FilterColumn = "typ_phl")]
        public GBaseFilter<GString> FilterTypPhl
        {
            get { return m_FilterTypPhl; }
            set { m_FilterTypPhl = GAppLogicClient.CheckNullFilter(value); }
        }

		protected virtual GFilter<FilterSzrsagr>[] GetFilters()
        {
            return new GFilter<FilterSzrsagr>[] 
            {
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.agenda, FilterAgenda), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.agendova_role, FilterAgendovaRole), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.nazev, FilterNazev), 
                new GFilter<FilterSzrsagr, GInt16>(FilterSzrsagr.aktivita, FilterAktivita), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.ixs_fun, FilterIxsFun), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.ixs_fun_varo, FilterIxsFunVaro), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.ixs_fun_vfar, FilterIxsFunVfar), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.faze, FilterFaze), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.ixs_typ, FilterIxsTyp), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.ixp_den, FilterIxpDen), 
                new GFilter<FilterSzrsagr, GString>(FilterSzrsagr.typ_phl, FilterTypPhl)
            };
        }

        public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            return new General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterSzrsagr>>()
            {
                Filters = GetFilters(),
			};
		}
		#endregion filters

		#region reader methods

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
		}

        public SeznamDataTable ReadData(params GFilter<FilterSzrsagr>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSzrsagr>.JoinFilters(GetFilters(),filters));
		}

		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSzrsagr>[] filters)
        {
            try
            {
                OnDbReadStart();
                var cReadFilters = filters.Shrink();
                return Reader.GetData(cReadFilters);
            }
            finally
            {
                OnDbReadEnd();
			}
		}

        #endregion

        public override General.ApplicationInterface.IGAppLogicData ReadData(General.ApplicationInterface.IGAppLogicDataRequest c)
		{
            return ReadData((General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterSzrsagr>>)c);
        }

		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterSzrsagr>> c)
        {
            var o = new General.ApplicationInterface.GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
            return o;
        }

        protected override void InternalSetData(DataRow row)
        {
            SeznamRow r = (SeznamRow)row;
            Data.agenda = r.agenda.Trimmed;
            Data.agendova_role = r.agendova_role.Trimmed;
            Data.agenda_nazev = r.agenda_nazev.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.nazev_aro = r.nazev_aro.Trimmed;
            Data.seznam_udaju = r.seznam_udaju.Trimmed;
            Data.seznam_udaju_ros = r.seznam_udaju_ros.Trimmed;
            Data.duvod_ucel = r.duvod_ucel.Trimmed;
            Data.poznamka = r.poznamka.Trimmed;
            Data.aktivita = r.aktivita;
        }

		#region SetValidData

		public void CopyFrom(GReaderSzrsagr from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString agenda, GString agendova_role, GString agenda_nazev, GString nazev, GString nazev_aro, GString seznam_udaju, GString seznam_udaju_ros, GString duvod_ucel, GString poznamka, GInt16 aktivita)
        {
            if (agenda == null || agenda.IsNull)
            {
                Clear();
                return false;
            }

            if (agendova_role == null || agendova_role.IsNull)
            {
                Clear();
                return false;
            }

            Data.agenda = agenda;
            Data.agendova_role = agendova_role;
            Data.agenda_nazev = agenda_nazev;
            Data.nazev = nazev;
            Data.nazev_aro = nazev_aro;
            Data.seznam_udaju = seznam_udaju;
            Data.seznam_udaju_ros = seznam_udaju_ros;
            Data.duvod_ucel = duvod_ucel;
            Data.poznamka = poznamka;
            Data.aktivita = aktivita;

            m_bDataValid = true;
            return true;
		}

        public bool SetValidData(GString agenda, GString agendova_role)
        {
            if (agenda == null || agenda.IsNull)
            {
                Clear();
                return false;
            }

            if (agendova_role == null || agendova_role.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && agenda.Equals(Data.agenda) && agendova_role.Equals(Data.agendova_role))
                {return true;}

            var cReadDataTable  = ReadDbDataFiltered(
                new GFilter<FilterSzrsagr>(FilterSzrsagr.agenda, agenda), 
                new GFilter<FilterSzrsagr>(FilterSzrsagr.agendova_role, agendova_role));
            return SetValidData(cReadDataTable);
		}

		public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                GString.Parse(keys[0]), 
                GString.Parse(keys[1]));
		}
		
        public override object Verify(object o)
		{
			return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(
                o.agenda, 
                o.agendova_role);

			return Data;
        }
		#endregion
        #region  Data

        public class Dto : IGDtoWithCompositeKey
        {
		    #region data
		    [GKey]
            public GString agenda;
		    [GKey(Order=1)]
            public GString agendova_role;
		    
            public GString agenda_nazev;
		    
            public GString nazev;
		    
            public GString nazev_aro;
		    
            public GString seznam_udaju;
		    
            public GString seznam_udaju_ros;
		    
            public GString duvod_ucel;
		    
            public GString poznamka;
		    
            public GInt16 aktivita;

            #endregion 
    }

    #endregion Data
    }
}
