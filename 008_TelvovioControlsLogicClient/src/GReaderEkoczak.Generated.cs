#pragma warning disable


namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Data;

    using Telvovio.General;
    //using Telvovio.General.Generics; // namespace declared by no part
    //using Telvovio.General.Loggers; // namespace declared by no part
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    //using Telvovio.General.ApplicationClient.Databazar; // namespace declared by no part
    using static Telvovio.General.ApplicationClient.GDataReader;
    //using Telvovio.General.ApplicationClient.Graph; // namespace declared by no part
    //using Telvovio.General.ApplicationClient.GSearch; // namespace declared by no part
    //using Telvovio.General.ApplicationClient.Tables; // namespace declared by no part

    using Telvovio.ControlsLogic.Interface;

    //using Telvovio.Gin.DbModel.DbControlsLogicInterfaceGinbagenLocal; // namespace declared by no part
    //using Telvovio.Ginis.DbModel.DbControlsLogicInterfaceGinbagenLocal; // namespace declared by no part
	//using Telvovio.ControlsLogic.Interface.DbGinbagenLocal; // namespace declared by no part

    using GeneratedBy = Telvovio.General.GeneratedBy;



    [DataSource(typeof(IGEkoczak), typeof(GEkoczakDataSet.SeznamDataTable), typeof(FilterEkoczak))]

    [Field("zak_upr",IsKey=true)]
    [Field("zak_upr_txt",31850262, 100)]
    [Field("zak_upr_zkr")]
    [Field("rokmes_od")]
    [Field("rokmes_do")]
    [Field("typ_alg")]
    [Field("k_v")]

    [Filter("zak_upr")]
    [Filter("zak_upr_txt")]
    [Filter("zak_upr_zkr")]
    [Filter("rokmes_od")]
    [Filter("rokmes_do")]
    [Filter("typ_alg")]
    [Filter("k_v")]

    [FilterNeurceno("zak_upr")]

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkoczak : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {


        IGEkoczak m_Reader;
        protected virtual IGEkoczak Reader { get { return m_Reader ?? (m_Reader = (IGEkoczak) UserProcess.CreateObject(typeof(IGEkoczak))); } set { m_Reader = value; } }
        public Dto Data = new Dto();

        GBaseFilter<GInt16> m_FilterZakUpr = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterZakUprTxt = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterZakUprZkr = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterRokmesOd = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterRokmesDo = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterTypAlg = new GBaseFilter<GInt16>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		bool m_FilterNeurceno;


        public GReaderEkoczak(GUserProcess userProcess) : base(userProcess) {}
        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey=true)]
		public GInt16 ZakUpr { get { return GInt16.Parse(Data.zak_upr, true); }}
        [Field]
		public GString ZakUprTxt { get { return GString.Parse(Data.zak_upr_txt, 254, true); }}
        [Field]
		public GString ZakUprZkr { get { return GString.Parse(Data.zak_upr_zkr, 50, true); }}
        [Field]
		public GString RokmesOd { get { return GString.Parse(Data.rokmes_od, 6, true); }}
        [Field]
		public GString RokmesDo { get { return GString.Parse(Data.rokmes_do, 6, true); }}
        [Field]
		public GInt16 TypAlg { get { return GInt16.Parse(Data.typ_alg, true); }}
        [Field]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); }}


        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [Filter(FilterColumn="zak_upr")]
		public GBaseFilter<GInt16> FilterZakUpr { get { return m_FilterZakUpr; } set { m_FilterZakUpr = value.CheckNullFilter(); }}
        [Filter(FilterColumn="zak_upr_txt")]
		public GBaseFilter<GString> FilterZakUprTxt { get { return m_FilterZakUprTxt; } set { m_FilterZakUprTxt = value.CheckNullFilter(); }}
        [Filter(FilterColumn="zak_upr_zkr")]
		public GBaseFilter<GString> FilterZakUprZkr { get { return m_FilterZakUprZkr; } set { m_FilterZakUprZkr = value.CheckNullFilter(); }}
        [Filter(FilterColumn="rokmes_od")]
		public GBaseFilter<GString> FilterRokmesOd { get { return m_FilterRokmesOd; } set { m_FilterRokmesOd = value.CheckNullFilter(); }}
        [Filter(FilterColumn="rokmes_do")]
		public GBaseFilter<GString> FilterRokmesDo { get { return m_FilterRokmesDo; } set { m_FilterRokmesDo = value.CheckNullFilter(); }}
        [Filter(FilterColumn="typ_alg")]
		public GBaseFilter<GInt16> FilterTypAlg { get { return m_FilterTypAlg; } set { m_FilterTypAlg = value.CheckNullFilter(); }}
        [Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = value.CheckNullFilter(); }}

        [Filter]
		public bool FilterNeurceno { get { return m_FilterNeurceno; } set { m_FilterNeurceno = value; }}

        protected virtual GFilter<FilterEkoczak>[] GetFilters()
        {
            return new GFilter<FilterEkoczak>[]
            {
                new GFilter<FilterEkoczak, GInt16>(FilterEkoczak.zak_upr, FilterZakUpr),
                new GFilter<FilterEkoczak, GString>(FilterEkoczak.zak_upr_txt, FilterZakUprTxt),
                new GFilter<FilterEkoczak, GString>(FilterEkoczak.zak_upr_zkr, FilterZakUprZkr),
                new GFilter<FilterEkoczak, GString>(FilterEkoczak.rokmes_od, FilterRokmesOd),
                new GFilter<FilterEkoczak, GString>(FilterEkoczak.rokmes_do, FilterRokmesDo),
                new GFilter<FilterEkoczak, GInt16>(FilterEkoczak.typ_alg, FilterTypAlg),
                new GFilter<FilterEkoczak, GInt16>(FilterEkoczak.k_v, FilterKV),
                FilterNeurceno 
                    ? 
                        new GFilter<FilterEkoczak, GInt16>(
                                FilterEkoczak.zak_upr, 
                                OperatorEnum.GreaterThanOrEquals, 
                                new GInt16(0)
                        )
                    :
                        new GFilter<FilterEkoczak, GInt16>(
                                FilterEkoczak.zak_upr
                        )
                 
            };
        }

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEkoczak>>()
			{
				Filters = GetFilters()
			};
        }

        protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

        public GEkoczakDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoczak>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkoczak>.JoinFilters(GetFilters(), filters));
        }



		protected virtual GEkoczakDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoczak>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkoczak>>) c);
        }


        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoczak>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }



        protected override void InternalSetData(DataRow row)
        {
            GEkoczakDataSet.SeznamRow c = (GEkoczakDataSet.SeznamRow) row;
			Data.zak_upr = c.zak_upr;
			Data.zak_upr_txt = c.zak_upr_txt.Trimmed;
			Data.zak_upr_zkr = c.zak_upr_zkr.Trimmed;
			Data.rokmes_od = c.rokmes_od.Trimmed;
			Data.rokmes_do = c.rokmes_do.Trimmed;
			Data.typ_alg = c.typ_alg;
			Data.k_v = c.k_v;
        }

		public void CopyFrom(GReaderEkoczak from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 zak_upr, GString zak_upr_txt, GString zak_upr_zkr, GString rokmes_od, GString rokmes_do, GInt16 typ_alg, GInt16 k_v)
        {
			if(zak_upr == null || zak_upr.IsNull) 
			{
				Clear();
				return false;
			}
			Data.zak_upr = zak_upr;
			Data.zak_upr_txt = zak_upr_txt;
			Data.zak_upr_zkr = zak_upr_zkr;
			Data.rokmes_od = rokmes_od;
			Data.rokmes_do = rokmes_do;
			Data.typ_alg = typ_alg;
			Data.k_v = k_v;
            m_bDataValid = true;
			return true;
        }

		public bool SetValidData(GInt16 zak_upr)
		{
			if( zak_upr == null || zak_upr.IsNull )
			{
				Clear();
				return false;
			}

			if( DataValid && zak_upr.Equals( Data.zak_upr ) )
				return true;

			GReaderEkoczak reader = this;
			GEkoczakDataSet.SeznamDataTable dt =
				reader.ReadDbDataFiltered(
					new GFilter<FilterEkoczak>( FilterEkoczak.zak_upr, zak_upr)
					);

			return SetValidData(dt);
		}
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }


		public override object Verify(object o)
		{
			return Verify((Dto) o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.zak_upr);
			return Data;
		}


        public class Dto: IGDto
        {

            [GKey]
			public GInt16 zak_upr;
			public GString zak_upr_txt;
			public GString zak_upr_zkr;
			public GString rokmes_od;
			public GString rokmes_do;
			public GInt16 typ_alg;
			public GInt16 k_v;

        }
    }

}

#pragma warning restore
