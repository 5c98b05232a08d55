#region GUI Generated File

using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;
using System.Data;
using System.CodeDom.Compiler;


#pragma warning disable 1591
#pragma warning disable 0108

namespace Telvovio.ControlsLogic.Client
{
	[DataSourceAttribute(typeof(IGDdpcatv), typeof(GDdpcatvDataSet.ddpcatvDataTable), typeof(FilterDdpcatv))]
	[FieldAttribute("alg_typ", 31850048, 100, IsKey = true)]
	[FieldAttribute("alg_typ_txt", 31850182, 100)]
	[FieldAttribute("k_xml")]
  [FilterAttribute("alg_typ")]
  [FilterAttribute("alg_typ_txt")]
  [FilterAttribute("k_xml")]
  [GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderDdpcatv : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{       
    private IGDdpcatv m_Reader = null;
    protected virtual IGDdpcatv Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGDdpcatv)UserProcess.CreateObject(typeof(IGDdpcatv));

        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }

		public Dto Data = new Dto();
		#region Dto definition
		public class Dto : IGDto
		{
			[GKeyAttribute]
			public GInt16 alg_typ;
			public GString alg_typ_txt;
			public GString k_xml;

			//Generated explicit constructor 
			public Dto()
			{
			}
		}
    #endregion

    public GReaderDdpcatv(GUserProcess userProcess) : base(userProcess) { }

    private GBaseFilter<GInt16> m_FilterAlgTyp = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterAlgTypTxt = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

    #region Generated reader properties
    public override object GetDto()
		{
			return Data;
		}
		[FieldAttribute(IsKey = true)]
		public GInt16 AlgTyp
		{
			get
			{
				return GInt16.Parse(Data.alg_typ, true);
			}
		}

		[FieldAttribute()]
		public GString AlgTypTxt
		{
			get
			{
				return GString.Parse(Data.alg_typ_txt, 50, true);
			}
		}

		[FieldAttribute()]
		public GString KXml
		{
			get
			{
				return GString.Parse(Data.k_xml, 254, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
    #endregion

    #region Filters
    [FilterAttribute(FilterColumn = "alg_typ")]
    public GBaseFilter<GInt16> FilterAlgTyp
    {
      get { return m_FilterAlgTyp; }
      set { m_FilterAlgTyp = GAppLogicClient.CheckNullFilter(value); }
    }

    [FilterAttribute(FilterColumn = "alg_typ_txt")]
    public GBaseFilter<GString> FilterAlgTypTxt
    {
      get { return m_FilterAlgTypTxt; }
      set { m_FilterAlgTypTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    [FilterAttribute(FilterColumn = "k_xml")]
    public GBaseFilter<GString> FilterKXml
    {
      get { return m_FilterKXml; }
      set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterDdpcatv>[] GetFilters()
    {
      return new GFilter<FilterDdpcatv>[]
      {
        new GFilter<FilterDdpcatv, GInt16>(FilterDdpcatv.alg_typ, FilterAlgTyp),
        new GFilter<FilterDdpcatv, GString>(FilterDdpcatv.alg_typ_txt, FilterAlgTypTxt),
        new GFilter<FilterDdpcatv, GString>(FilterDdpcatv.k_xml, FilterKXml),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterDdpcatv>>()
      {
        Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GDdpcatvDataSet.ddpcatvDataTable ReadData(params GFilter<FilterDdpcatv>[] filters)
    {
      return this.ReadDbDataFiltered(GFilter<FilterDdpcatv>.JoinFilters(GetFilters(), filters));
    }

    protected virtual GDdpcatvDataSet.ddpcatvDataTable ReadDbDataFiltered(params GFilter<FilterDdpcatv>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcatv>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcatv>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    #endregion

    #region Generated reader methods

    protected override void InternalSetData(DataRow row)
		{
			GDdpcatvDataSet.ddpcatvRow r = (GDdpcatvDataSet.ddpcatvRow)row;
			Data.alg_typ = r.alg_typ;
			Data.alg_typ_txt = r.alg_typ_txt.Trimmed;
			Data.k_xml = r.k_xml.Trimmed;
		}

    public void CopyFrom(GReaderDdpcatv from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }
    //fill all exported fields
    public bool SetValidData(GInt16 alg_typ, GString alg_typ_txt, GString k_xml)
		{
			if (alg_typ==null|| alg_typ.IsNull)
			{
				this.Clear();
				return false;
			}
      Data.alg_typ = alg_typ;
			Data.alg_typ_txt = alg_typ_txt;
			Data.k_xml = k_xml;
			m_bDataValid=true;
			return true;
		}
		//method for fetching first record
		public bool SetValidData(GInt16 alg_typ)
		{
			
			if (alg_typ == null || alg_typ.IsNull)
			{
				this.Clear();
				return false;
			}
      if (DataValid && alg_typ.Equals(Data.alg_typ)) return true;
      GDdpcatvDataSet.ddpcatvDataTable check = ReadDbDataFiltered(
        new GFilter<FilterDdpcatv>(FilterDdpcatv.alg_typ, alg_typ));

			return base.SetValidData(check);
		}
		public override void SetValidDataFromKeys(String[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		//verify data against database
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.alg_typ);
			return Data;
		}
		#endregion
	}
}
#pragma warning restore 1591
#pragma warning restore 0108

#endregion
