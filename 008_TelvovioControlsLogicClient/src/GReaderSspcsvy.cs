using Telvovio.General.ApplicationClient;
using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Newtonsoft.Json;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationClient.DbRestClient; // namespace declared by no part
using Telvovio.Gin.Interface;
//using Telvovio.Ginis.DbModel.Telvovio_Ginis_DbModel; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using System.CodeDom.Compiler;
using Newtonsoft.Json.Linq;

namespace Telvovio.ControlsLogic.Client
{
    #region 4generovane
[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGSspcsvy), typeof(Telvovio.ControlsLogic.Interface.GSspcsvyDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSspcsvy))]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("s_vyriz_rezsp", IsKey = true), Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("s_vyriz_rezsp_txt", 31850222, 100), Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("s_vyriz_rezsp"), Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("s_vyriz_rezsp_txt")]public class GReaderSspcsvy : GDataReader, ELDENIAClientGenerator482 {

        private Telvovio.ControlsLogic.Interface.IGSspcsvy m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGSspcsvy Reader { get {
            if (m_Reader == null) { m_Reader = (IGSspcsvy)UserProcess.CreateObject(typeof (IGSspcsvy)); }
            return m_Reader;
        } set {
            m_Reader = value; }
        }
        

         public class Dto : IGDto
        { 
                    [GKey()]public GInt16 s_vyriz_rezsp;
                    public GString s_vyriz_rezsp_txt;
                    public GInt16 k_v;
        	}

public Dto Data = new Dto();

private GBaseFilter<GInt16> m_FilterSVyrizRezsp = new GBaseFilter<GInt16>();
private GBaseFilter<GString> m_FilterSVyrizRezspTxt = new GBaseFilter<GString>();

public GReaderSspcsvy(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto() {
            return Data;
        }
        
        [GDataReader.FieldAttribute(IsKey = true)] public GInt16 SVyrizRezsp => GInt16.Parse(Data.s_vyriz_rezsp, true);
        [GDataReader.FieldAttribute] public GString SVyrizRezspTxt => GString.Parse(Data.s_vyriz_rezsp_txt, 50, true);
        [GDataReader.FieldAttribute] public GInt16 KV => GInt16.Parse(Data.k_v, true);
        protected override void InternalClear() {
            Data = new Dto();
        }

        
        [GDataReader.FilterAttribute(FilterColumn = "s_vyriz_rezsp")]  public GBaseFilter<GInt16> FilterSVyrizRezsp { get { return m_FilterSVyrizRezsp; } set { m_FilterSVyrizRezsp = value.CheckNullFilter(); } }
[GDataReader.FilterAttribute(FilterColumn = "s_vyriz_rezsp_txt")]  public GBaseFilter<GString> FilterSVyrizRezspTxt { get { return m_FilterSVyrizRezspTxt; } set { m_FilterSVyrizRezspTxt = value.CheckNullFilter(); } }
protected virtual GFilter<FilterSspcsvy>[] GetFilters() {return new GFilter<FilterSspcsvy>[] {     new GFilter<FilterSspcsvy, GInt16>(FilterSspcsvy.s_vyriz_rezsp, FilterSVyrizRezsp), new GFilter<FilterSspcsvy, GString>(FilterSspcsvy.s_vyriz_rezsp_txt, FilterSVyrizRezspTxt)};} 

        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterSspcsvy>>()
                { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GSspcsvyDataSet.SeznamDataTable ReadData(params GFilter<FilterSspcsvy>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSspcsvy>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GSspcsvyDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSspcsvy>[] filters){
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
     return ReadData((GAppLogicDataRequest<GFilter<FilterSspcsvy>>)c); 
}
public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSspcsvy>> c) {
    return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
}
protected override void InternalSetData(DataRow row) {
    var rrow = (GSspcsvyDataSet.SeznamRow)row;
    Data.s_vyriz_rezsp = rrow.s_vyriz_rezsp; Data.s_vyriz_rezsp_txt = rrow.s_vyriz_rezsp_txt.Trimmed; Data.k_v = rrow.k_v; 
}

public void CopyFrom(GReaderSspcsvy from)
{
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
}

public bool SetValidData( GInt16 s_vyriz_rezsp, GString s_vyriz_rezsp_txt, GInt16 k_v) {

    if (s_vyriz_rezsp == null || s_vyriz_rezsp.IsNull)
    {
        Clear();
        return false;
    }

    Data.s_vyriz_rezsp = s_vyriz_rezsp;
    Data.s_vyriz_rezsp_txt = s_vyriz_rezsp_txt;
    Data.k_v = k_v;
    m_bDataValid = true;
    return true;
}

        public bool SetValidData(GInt16 s_vyriz_rezsp)
        {

            if (s_vyriz_rezsp == null || s_vyriz_rezsp.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid && s_vyriz_rezsp.Equals(Data.s_vyriz_rezsp))
            {
                return true;
            }

            var dt = ReadDbDataFiltered(new GFilter<FilterSspcsvy>(FilterSspcsvy.s_vyriz_rezsp, s_vyriz_rezsp));
            return base.SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0])                );
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
}
public virtual Dto Verify(Dto o)
{
SetValidData(o.s_vyriz_rezsp); return Data;
}

}

#endregion
    
}
