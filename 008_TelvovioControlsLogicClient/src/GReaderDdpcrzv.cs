using System;

using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_rzv", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_rzv_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_rzv")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_rzv_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Interface.IGDdpcrzv), typeof(Interface.GDdpcrzvDataSet.DdpcrzvDataTable), typeof(Interface.FilterDdpcrzv))]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpcrzv : General.ApplicationClient.GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {
        Interface.IGDdpcrzv m_Reader = null;
        protected virtual Interface.IGDdpcrzv Reader
        {
            get
            {
                if (m_Reader==null)
                {
                    m_Reader = (Interface.IGDdpcrzv)UserProcess.CreateObject(typeof(Interface.IGDdpcrzv));
                }
                
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
            
        }
        
        
        public GReaderDdpcrzv(General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public Dto Data = new  Dto();
        
        public override object GetDto()
        {
            return Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public General.GInt16 PrizRzv
        {
            get
            {
                return General.GInt16.Parse(Data.priz_rzv, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public General.GString PrizRzvTxt
        {
            get
            {
                return General.GString.Parse(Data.priz_rzv_txt, 65535, true);
            }
        }
        
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        
        General.GBaseFilter<General.GInt16> m_FilterPrizRzv = new  General.GBaseFilter<General.GInt16>();
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_rzv")]
        public General.GBaseFilter<General.GInt16> FilterPrizRzv
        {
            get
            {
                return m_FilterPrizRzv;
            }
            set
            {
                m_FilterPrizRzv = General.ApplicationClient.GAppLogicClient.CheckNullFilter<General.GInt16>(value);
            }
        }
        General.GBaseFilter<General.GString> m_FilterPrizRzvTxt = new  General.GBaseFilter<General.GString>();
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="priz_rzv_txt")]
        public General.GBaseFilter<General.GString> FilterPrizRzvTxt
        {
            get
            {
                return m_FilterPrizRzvTxt;
            }
            set
            {
                m_FilterPrizRzvTxt = General.ApplicationClient.GAppLogicClient.CheckNullFilter<General.GString>(value);
            }
        }
        protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcrzv>[] GetFilters()
        {
            return new General.GFilter<Interface.FilterDdpcrzv>[] {
                new General.GFilter<Interface.FilterDdpcrzv, General.GInt16>(Interface.FilterDdpcrzv.PrizRzv, FilterPrizRzv), 
                new General.GFilter<Interface.FilterDdpcrzv, General.GString>(Interface.FilterDdpcrzv.PrizRzvTxt, FilterPrizRzvTxt)};
        }
        
        
        public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            var request = new General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcrzv>>();
            request.Filters = GetFilters();
            return request;
        }
        
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public Interface.GDdpcrzvDataSet.DdpcrzvDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcrzv>[] filters)
        {
            return ReadDbDataFiltered(General.GFilter<Interface.FilterDdpcrzv>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual Interface.GDdpcrzvDataSet.DdpcrzvDataTable ReadDbDataFiltered(params General.GFilter<Interface.FilterDdpcrzv>[] filters)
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
        
        public override General.ApplicationInterface.IGAppLogicData ReadData(General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            return ReadData((General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcrzv>>)c);
        }
        
        public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcrzv>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderDdpcrzv.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row)
        {
            Interface.GDdpcrzvDataSet.DdpcrzvRow r = (Interface.GDdpcrzvDataSet.DdpcrzvRow)row;
            Data.priz_rzv = r.priz_rzv;
            Data.priz_rzv_txt = r.priz_rzv_txt.Trimmed;
        }
        
        public void CopyFrom(GReaderDdpcrzv from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(General.GInt16 priz_rzv, General.GString priz_rzv_txt)
        {
            if (((priz_rzv == null) || (priz_rzv.IsNull)))
            {
                Clear();
                return false;
            }
            Data.priz_rzv = priz_rzv;
            Data.priz_rzv_txt = priz_rzv_txt;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(General.GInt16 priz_rzv)
        {
            if (((priz_rzv == null) || (priz_rzv.IsNull)))
            {
                Clear();
                return false;
            }
            if (DataValid && priz_rzv.Equals(Data.priz_rzv))
            {
                return true;
            }
            var data = this.ReadDbDataFiltered(new General.GFilter<Interface.FilterDdpcrzv>(Interface.FilterDdpcrzv.PrizRzv, priz_rzv));
            return base.SetValidData(data);
        }
        
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(General.GInt16.Parse(keys[0]));
        }
        
        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }
        
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.priz_rzv);
            return Data;
        }

        public class Dto : Telvovio.General.IGDto {
            [Telvovio.General.GKeyAttribute()]
            public Telvovio.General.GInt16  priz_rzv;
            
            public Telvovio.General.GString  priz_rzv_txt;
        }
    }
}
