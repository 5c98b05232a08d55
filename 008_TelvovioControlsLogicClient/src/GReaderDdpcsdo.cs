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
	[DataSourceAttribute(typeof(IGDdpcsdo), typeof(GDdpcsdoDataSet.DdpcsdoDataTable), typeof(FilterDdpcsdo))]
	[FieldAttribute("stav_doruc", 31850048, 100, IsKey = true)]
	[FieldAttribute("stav_doruc_txt", 31850352, 100)]
	[FieldAttribute("stav_nazev")]
  [FilterAttribute("stav_doruc")]
  [FilterAttribute("stav_doruc_txt")]
  [FilterAttribute("stav_nazev")]
  [GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderDdpcsdo : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{       
    private IGDdpcsdo m_Reader = null;
    protected virtual IGDdpcsdo Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGDdpcsdo)UserProcess.CreateObject(typeof(IGDdpcsdo));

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
			public GInt16 stav_doruc;
			public GString stav_doruc_txt;
			public GString stav_nazev;

			//Generated explicit constructor 
			public Dto()
			{
			}
		}
    #endregion

    public GReaderDdpcsdo(GUserProcess userProcess) : base(userProcess) { }

    private GBaseFilter<GInt16> m_FilterStavDoruc = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterStavDorucTxt = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterStavNazev = new GBaseFilter<GString>();

    #region Generated reader properties
    public override object GetDto()
		{
			return Data;
		}
		[FieldAttribute(IsKey = true)]
		public GInt16 StavDoruc
		{
			get
			{
				return GInt16.Parse(Data.stav_doruc, true);
			}
		}

		[FieldAttribute()]
		public GString StavDorucTxt
		{
			get
			{
				return GString.Parse(Data.stav_doruc_txt, 50, true);
			}
		}

		[FieldAttribute()]
		public GString StavNazev
		{
			get
			{
				return GString.Parse(Data.stav_nazev, 70, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
    #endregion

    #region Filters
    [FilterAttribute(FilterColumn = "stav_doruc")]
    public GBaseFilter<GInt16> FilterStavDoruc
    {
      get { return m_FilterStavDoruc; }
      set { m_FilterStavDoruc = GAppLogicClient.CheckNullFilter(value); }
    }

    [FilterAttribute(FilterColumn = "stav_doruc_txt")]
    public GBaseFilter<GString> FilterStavDorucTxt
    {
      get { return m_FilterStavDorucTxt; }
      set { m_FilterStavDorucTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    [FilterAttribute(FilterColumn = "stav_nazev")]
    public GBaseFilter<GString> FilterStavNazev
    {
      get { return m_FilterStavNazev; }
      set { m_FilterStavNazev = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterDdpcsdo>[] GetFilters()
    {
      return new GFilter<FilterDdpcsdo>[]
      {
        new GFilter<FilterDdpcsdo, GInt16>(FilterDdpcsdo.stav_doruc, FilterStavDoruc),
        new GFilter<FilterDdpcsdo, GString>(FilterDdpcsdo.stav_doruc_txt, FilterStavDorucTxt),
        new GFilter<FilterDdpcsdo, GString>(FilterDdpcsdo.stav_nazev, FilterStavNazev),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterDdpcsdo>>()
      {
        Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GDdpcsdoDataSet.DdpcsdoDataTable ReadData(params GFilter<FilterDdpcsdo>[] filters)
    {
      return this.ReadDbDataFiltered(GFilter<FilterDdpcsdo>.JoinFilters(GetFilters(), filters));
    }

    protected virtual GDdpcsdoDataSet.DdpcsdoDataTable ReadDbDataFiltered(params GFilter<FilterDdpcsdo>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcsdo>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcsdo>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    #endregion

    #region Generated reader methods

    protected override void InternalSetData(DataRow row)
		{
			GDdpcsdoDataSet.DdpcsdoRow r = (GDdpcsdoDataSet.DdpcsdoRow)row;
			Data.stav_doruc = r.stav_doruc;
			Data.stav_doruc_txt = r.stav_doruc_txt.Trimmed;
			Data.stav_nazev = r.stav_nazev.Trimmed;
		}

    public void CopyFrom(GReaderDdpcsdo from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }
    //fill all exported fields
    public bool SetValidData(GInt16 stav_doruc, GString stav_doruc_txt, GString stav_nazev)
		{
			if (stav_doruc==null|| stav_doruc.IsNull)
			{
				this.Clear();
				return false;
			}
      Data.stav_doruc = stav_doruc;
			Data.stav_doruc_txt = stav_doruc_txt;
			Data.stav_nazev = stav_nazev;
			m_bDataValid=true;
			return true;
		}
		//method for fetching first record
		public bool SetValidData(GInt16 stav_doruc)
		{
			
			if (stav_doruc == null || stav_doruc.IsNull)
			{
				this.Clear();
				return false;
			}
      if (DataValid && stav_doruc.Equals(Data.stav_doruc)) return true;
      GDdpcsdoDataSet.DdpcsdoDataTable check = ReadDbDataFiltered(
        new GFilter<FilterDdpcsdo>(FilterDdpcsdo.stav_doruc, stav_doruc));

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
			SetValidData(o.stav_doruc);
			return Data;
		}
		#endregion
	}
}
#pragma warning restore 1591
#pragma warning restore 0108

#endregion
