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



    [DataSource(typeof(IGEkoctpe), typeof(GEkoctpeDataSet.SeznamDataTable), typeof(FilterEkoctpe))]

    [Field("typ_pen",IsKey=true)]
    [Field("typ_pen_txt",31850189, 100)]
    [Field("k_v")]

    [Filter("typ_pen")]
    [Filter("typ_pen_txt")]
    [Filter("k_v")]

    [FilterNeurceno("typ_pen")]

    [Filter("zak_upr", IsValueFilter=true, FilterType=typeof(GInt16))]

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkoctpe : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {


        IGEkoctpe m_Reader;
        protected virtual IGEkoctpe Reader { get { return m_Reader ?? (m_Reader = (IGEkoctpe) UserProcess.CreateObject(typeof(IGEkoctpe))); } set { m_Reader = value; } }
        public Dto Data = new Dto();

        GBaseFilter<GInt16> m_FilterTypPen = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterTypPenTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		bool m_FilterNeurceno;
		GValueFilter<GInt16> m_FilterZakUpr = new GValueFilter<GInt16>();


        public GReaderEkoctpe(GUserProcess userProcess) : base(userProcess) {}
        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey=true)]
		public GInt16 TypPen { get { return GInt16.Parse(Data.typ_pen, true); }}
        [Field]
		public GString TypPenTxt { get { return GString.Parse(Data.typ_pen_txt, 100, true); }}
        [Field]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v, true); }}


        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [Filter(FilterColumn="typ_pen")]
		public GBaseFilter<GInt16> FilterTypPen { get { return m_FilterTypPen; } set { m_FilterTypPen = value.CheckNullFilter(); }}
        [Filter(FilterColumn="typ_pen_txt")]
		public GBaseFilter<GString> FilterTypPenTxt { get { return m_FilterTypPenTxt; } set { m_FilterTypPenTxt = value.CheckNullFilter(); }}
        [Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV { get { return m_FilterKV; } set { m_FilterKV = value.CheckNullFilter(); }}

        [Filter]
		public bool FilterNeurceno { get { return m_FilterNeurceno; } set { m_FilterNeurceno = value; }}

        [Filter(FilterColumn="zak_upr")]
		public GValueFilter<GInt16> FilterZakUpr { get { return m_FilterZakUpr; } set { m_FilterZakUpr = value.CheckNullFilter(); }}

        protected virtual GFilter<FilterEkoctpe>[] GetFilters()
        {
            return new GFilter<FilterEkoctpe>[]
            {
                new GFilter<FilterEkoctpe, GInt16>(FilterEkoctpe.typ_pen, FilterTypPen),
                new GFilter<FilterEkoctpe, GString>(FilterEkoctpe.typ_pen_txt, FilterTypPenTxt),
                new GFilter<FilterEkoctpe, GInt16>(FilterEkoctpe.k_v, FilterKV),
                FilterNeurceno 
                    ? 
                        new GFilter<FilterEkoctpe, GInt16>(
                                FilterEkoctpe.typ_pen, 
                                OperatorEnum.GreaterThanOrEquals, 
                                new GInt16(0)
                        )
                    :
                        new GFilter<FilterEkoctpe, GInt16>(
                                FilterEkoctpe.typ_pen
                        )
                ,
                new GFilter<FilterEkoctpe, GInt16>(FilterEkoctpe.zak_upr, FilterZakUpr) 
            };
        }

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterEkoctpe>>()
			{
				Filters = GetFilters()
			};
        }

        protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

        public GEkoctpeDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoctpe>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkoctpe>.JoinFilters(GetFilters(), filters));
        }



		protected virtual GEkoctpeDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoctpe>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkoctpe>>) c);
        }


        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoctpe>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }



        protected override void InternalSetData(DataRow row)
        {
            GEkoctpeDataSet.SeznamRow c = (GEkoctpeDataSet.SeznamRow) row;
			Data.typ_pen = c.typ_pen;
			Data.typ_pen_txt = c.typ_pen_txt.Trimmed;
			Data.k_v = c.k_v;
        }

		public void CopyFrom(GReaderEkoctpe from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_pen, GString typ_pen_txt, GInt16 k_v)
        {
			if(typ_pen == null || typ_pen.IsNull) 
			{
				Clear();
				return false;
			}
			Data.typ_pen = typ_pen;
			Data.typ_pen_txt = typ_pen_txt;
			Data.k_v = k_v;
            m_bDataValid = true;
			return true;
        }

		public bool SetValidData(GInt16 typ_pen)
		{
			if( typ_pen == null || typ_pen.IsNull )
			{
				Clear();
				return false;
			}

			if( DataValid && typ_pen.Equals( Data.typ_pen ) )
				return true;

			GReaderEkoctpe reader = this;
			GEkoctpeDataSet.SeznamDataTable dt =
				reader.ReadDbDataFiltered(
					new GFilter<FilterEkoctpe>( FilterEkoctpe.typ_pen, typ_pen)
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
			SetValidData(o.typ_pen);
			return Data;
		}


        public class Dto: IGDto
        {

            [GKey]
			public GInt16 typ_pen;
			public GString typ_pen_txt;
			public GInt16 k_v;

        }
    }

}

#pragma warning restore
