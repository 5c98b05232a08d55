using System;

using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("text_pov", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("text_pov_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("text_pov")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("text_pov_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Interface.IGDdpctpo), typeof(Interface.GDdpctpoDataSet.DdpctpoDataTable), typeof(Interface.FilterDdpctpo))]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpctpo : General.ApplicationClient.GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {
        Interface.IGDdpctpo m_Reader = null;
        protected virtual Interface.IGDdpctpo Reader
        {
            get
            {
                if (m_Reader==null)
                {
                    m_Reader = (Interface.IGDdpctpo)UserProcess.CreateObject(typeof(Interface.IGDdpctpo));
                }
                
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
            
        }
        
        
        public GReaderDdpctpo(General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public Dto Data = new  Dto();
        
        public override object GetDto()
        {
            return Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public General.GInt16 TextPov
        {
            get
            {
                return General.GInt16.Parse(Data.text_pov, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public General.GString TextPovTxt
        {
            get
            {
                return General.GString.Parse(Data.text_pov_txt, 65535, true);
            }
        }
        
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        
        General.GBaseFilter<General.GInt16> m_FilterTextPov = new  General.GBaseFilter<General.GInt16>();
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="text_pov")]
        public General.GBaseFilter<General.GInt16> FilterTextPov
        {
            get
            {
                return m_FilterTextPov;
            }
            set
            {
                m_FilterTextPov = General.ApplicationClient.GAppLogicClient.CheckNullFilter<General.GInt16>(value);
            }
        }
        General.GBaseFilter<General.GString> m_FilterTextPovTxt = new  General.GBaseFilter<General.GString>();
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="text_pov_txt")]
        public General.GBaseFilter<General.GString> FilterTextPovTxt
        {
            get
            {
                return m_FilterTextPovTxt;
            }
            set
            {
                m_FilterTextPovTxt = General.ApplicationClient.GAppLogicClient.CheckNullFilter<General.GString>(value);
            }
        }
        protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpo>[] GetFilters()
        {
            return new General.GFilter<Interface.FilterDdpctpo>[] {
                new General.GFilter<Interface.FilterDdpctpo, General.GInt16>(Interface.FilterDdpctpo.text_pov, FilterTextPov), 
                new General.GFilter<Interface.FilterDdpctpo, General.GString>(Interface.FilterDdpctpo.text_pov_txt, FilterTextPovTxt)};
        }
        
        
        public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            var request = new General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpo>>();
            request.Filters = GetFilters();
            return request;
        }
        
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public Interface.GDdpctpoDataSet.DdpctpoDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpo>[] filters)
        {
            return ReadDbDataFiltered(General.GFilter<Interface.FilterDdpctpo>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual Interface.GDdpctpoDataSet.DdpctpoDataTable ReadDbDataFiltered(params General.GFilter<Interface.FilterDdpctpo>[] filters)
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
            return ReadData((General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpo>>)c);
        }
        
        public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpo>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderDdpctpo.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row)
        {
            Interface.GDdpctpoDataSet.DdpctpoRow r = (Interface.GDdpctpoDataSet.DdpctpoRow)row;
            Data.text_pov = r.text_pov;
            Data.text_pov_txt = r.text_pov_txt.Trimmed;
        }
        
        public void CopyFrom(GReaderDdpctpo from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(General.GInt16 text_pov, General.GString text_pov_txt)
        {
            if (((text_pov == null) || (text_pov.IsNull)))
            {
                Clear();
                return false;
            }
            Data.text_pov = text_pov;
            Data.text_pov_txt = text_pov_txt;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(General.GInt16 text_pov)
        {
            if (((text_pov == null) || (text_pov.IsNull)))
            {
                Clear();
                return false;
            }
            if (DataValid && text_pov.Equals(Data.text_pov))
            {
                return true;
            }
            var data = this.ReadDbDataFiltered(new General.GFilter<Interface.FilterDdpctpo>(Interface.FilterDdpctpo.text_pov, text_pov));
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
            SetValidData(o.text_pov);
            return Data;
        }

        public class Dto : Telvovio.General.IGDto {
            [Telvovio.General.GKeyAttribute()]
            public Telvovio.General.GInt16  text_pov;
            
            public Telvovio.General.GString  text_pov_txt;
        }
    }
}
