using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.General.ApplicationClient.GDataReader;
using static Telvovio.ControlsLogic.Interface.GRozsdenDataSet;
using ValueType = Telvovio.General.GDbType;

namespace Telvovio.ControlsLogic.Client
{
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[DataSourceAttribute(typeof(IGRozsden), typeof(GRozsdenDataSet.RozsdenDataTable), typeof(FilterRozsden))]
	[Field("ixp_den", IsKey = true)]
	[Field("nazev", 31850004, 200)]
	[Field("aktivita")]
	[Field("poznamka")]
	[Field("dat_od")]
	[Field("dat_do")]
	[Field("ico")]
	[Field("ucs")]
	[Field("rok", 31850007, 50)]
	[Field("typ_den")]
	[Field("por_cislo_max")]
	[Field("subrada_max", 31850035, 50)]
	[Field("subrada_duz")]
	[Field("ixp_den_old")]
	[Field("uus")]
	[Field("ktg_den")]
	[Filter("ixp_den")]
	[Filter("rok")]
	[Filter("nazev")]
	[Filter("aktivita")]
	[Filter("ico")]
	[Filter("ucs")]
	[Filter("uus")]
	[Filter("typ_den")]
	public class GReaderRozsden : GDataReader, ELDENIAClientGenerator482
	{
		private IGRozsden m_Reader;
		protected virtual IGRozsden Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGRozsden)UserProcess.CreateObject(typeof(IGRozsden));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		public Dto Data = new Dto();
        #region filters
        GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
        GBaseFilter<GString> m_FilterUus = new GBaseFilter<GString>();
        GBaseFilter<GInt16> m_FilterTypDen = new GBaseFilter<GInt16>();
        #endregion //filters

        public GReaderRozsden(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey = true)]
		public GString IxpDen
		{
			get
			{ return GString.Parse(Data.ixp_den, 12, true); }
		}

		[Field()]
		public GString Nazev
		{
			get
			{ return GString.Parse(Data.nazev, 50, true); }
		}

		[Field()]
		public GInt16 Aktivita
		{
			get
			{ return GInt16.Parse(Data.aktivita, true); }
		}

		[Field()]
		public GString Poznamka
		{
			get
			{ return GString.Parse(Data.poznamka, 50, true); }
		}

		[Field()]
		public GDate DatOd
		{
			get
			{ return GDate.Parse(Data.dat_od, true); }
		}

		[Field()]
		public GDate DatDo
		{
			get
			{ return GDate.Parse(Data.dat_do, true); }
		}

		[Field()]
		public GString Ico
		{
			get
			{ return GString.Parse(Data.ico, 10, true); }
		}

		[Field()]
		public GString Ucs
		{
			get
			{ return GString.Parse(Data.ucs, 10, true); }
		}

		[Field()]
		public GInt16 Rok
		{
			get
			{ return GInt16.Parse(Data.rok, true); }
		}

		[Field()]
		public GInt16 TypDen
		{
			get
			{ return GInt16.Parse(Data.typ_den, true); }
		}

		[Field()]
		public GInt32 PorCisloMax
		{
			get
			{ return GInt32.Parse(Data.por_cislo_max, true); }
		}

		[Field()]
		public GInt32 SubradaMax
		{
			get
			{ return GInt32.Parse(Data.subrada_max, true); }
		}

		[Field()]
		public GInt32 SubradaDuz
		{
			get
			{ return GInt32.Parse(Data.subrada_duz, true); }
		}

		[Field()]
		public GString IxpDenOld
		{
			get
			{ return GString.Parse(Data.ixp_den_old, 12, true); }
		}

		[Field()]
		public GString Uus
		{
			get
			{ return GString.Parse(Data.uus, 10, true); }
		}

		[Field()]
		public GInt16 KtgDen
		{
			get
			{ return GInt16.Parse(Data.ktg_den, true); }
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

        #region filters
        [Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen { get { return m_FilterIxpDen; } set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "rok")]
        public GBaseFilter<GInt16> FilterRok { get { return m_FilterRok; } set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "ico")]
        public GBaseFilter<GString> FilterIco { get { return m_FilterIco; } set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "ucs")]
        public GBaseFilter<GString> FilterUcs { get { return m_FilterUcs; } set { m_FilterUcs = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "uus")]
        public GBaseFilter<GString> FilterUus { get { return m_FilterUus; } set { m_FilterUus = GAppLogicClient.CheckNullFilter(value); } }
        [Filter(FilterColumn = "typ_den")]
        public GBaseFilter<GInt16> FilterTypDen { get { return m_FilterTypDen; } set { m_FilterTypDen = GAppLogicClient.CheckNullFilter(value); } }

        protected virtual GFilter<FilterRozsden>[] GetFilters()
        {
            return new GFilter<FilterRozsden>[] {
                new GFilter<FilterRozsden, GString>(FilterRozsden.ixp_den,FilterIxpDen),
                new GFilter<FilterRozsden, GInt16>(FilterRozsden.rok,FilterRok),
                new GFilter<FilterRozsden, GString>(FilterRozsden.nazev,FilterNazev),
                new GFilter<FilterRozsden, GInt16>(FilterRozsden.aktivita,FilterAktivita),
                new GFilter<FilterRozsden, GString>(FilterRozsden.ico,FilterIco),
                new GFilter<FilterRozsden, GString>(FilterRozsden.ucs,FilterUcs),
                new GFilter<FilterRozsden, GString>(FilterRozsden.uus,FilterUus),
                new GFilter<FilterRozsden, GInt16>(FilterRozsden.typ_den,FilterTypDen),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterRozsden>> { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GRozsdenDataSet.RozsdenDataTable ReadData(params GFilter<FilterRozsden>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterRozsden>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GRozsdenDataSet.RozsdenDataTable ReadDbDataFiltered(params GFilter<FilterRozsden>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterRozsden>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRozsden>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        #endregion //filters

        protected override void InternalSetData(DataRow row)
        {
            RozsdenRow r = (RozsdenRow)row;

            Data.ixp_den = r.ixp_den.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.aktivita = r.aktivita;
            Data.poznamka = r.poznamka.Trimmed;
            Data.dat_od = r.dat_od;
            Data.dat_do = r.dat_do;
            Data.ico = r.ico.Trimmed;
            Data.ucs = r.ucs.Trimmed;
            Data.rok = r.rok;
            Data.typ_den = r.typ_den;
            Data.por_cislo_max = r.por_cislo_max;
            Data.subrada_max = r.subrada_max;
            Data.subrada_duz = r.subrada_duz;
            Data.ixp_den_old = r.ixp_den_old.Trimmed;
            Data.uus = r.uus.Trimmed;
            Data.ktg_den = r.ktg_den;
        }

        public void CopyFrom(GReaderRozsden from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixp_den, GString nazev, GInt16 aktivita, GString poznamka, GDate dat_od, GDate dat_do, GString ico, GString ucs, GInt16 rok, GInt16 typ_den, GInt32 por_cislo_max, GInt32 subrada_max, GInt32 subrada_duz, GString ixp_den_old, GString uus, GInt16 ktg_den)
        {
            if (ReferenceEquals(ixp_den, null) || ((ValueType)ixp_den).IsNull)
            {
                Clear();
                return false;
            }

            Data.ixp_den = ixp_den;
            Data.nazev = nazev;
            Data.aktivita = aktivita;
            Data.poznamka = poznamka;
            Data.dat_od = dat_od;
            Data.dat_do = dat_do;
            Data.ico = ico;
            Data.ucs = ucs;
            Data.rok = rok;
            Data.typ_den = typ_den;
            Data.por_cislo_max = por_cislo_max;
            Data.subrada_max = subrada_max;
            Data.subrada_duz = subrada_duz;
            Data.ixp_den_old = ixp_den_old;
            Data.uus = uus;
            Data.ktg_den = ktg_den;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixp_den)
        {
            if (ReferenceEquals(ixp_den, null) || ((ValueType)ixp_den).IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && ixp_den.Equals(Data.ixp_den)) return true;

            RozsdenDataTable tbl = ReadDbDataFiltered(new GFilter<FilterRozsden>(FilterRozsden.ixp_den, ixp_den));
            return base.SetValidData(tbl);
        }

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
            SetValidData(o.ixp_den);
            return Data;
        }

        public class Dto : IGDto
        {
            [GKeyAttribute]
            public GString ixp_den;
            public GString nazev;
            public GInt16 aktivita;
            public GString poznamka;
            public GDate dat_od;
            public GDate dat_do;
            public GString ico;
            public GString ucs;
            public GInt16 rok;
            public GInt16 typ_den;
            public GInt32 por_cislo_max;
            public GInt32 subrada_max;
            public GInt32 subrada_duz;
            public GString ixp_den_old;
            public GString uus;
            public GInt16 ktg_den;
        }
    }
}
