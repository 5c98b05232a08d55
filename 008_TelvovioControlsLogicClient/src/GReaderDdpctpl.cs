using System;

using Telvovio.General;
namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_pole", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_pole_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_pole")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_pole_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Interface.IGDdpctpl), typeof(Interface.GDdpctplDataSet.DdpctplDataTable), typeof(Interface.FilterDdpctpl))]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderDdpctpl : General.ApplicationClient.GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
    {
        Interface.IGDdpctpl m_Reader = null;
        protected virtual Interface.IGDdpctpl Reader
        {
            get
            {
                if (m_Reader==null)
                {
                    m_Reader = (Interface.IGDdpctpl)UserProcess.CreateObject(typeof(Interface.IGDdpctpl));
                }
                
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
            
        }
        
        
        public GReaderDdpctpl(General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public Dto Data = new  Dto();
        
        public override object GetDto()
        {
            return Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public General.GInt16 TypPole
        {
            get
            {
                return General.GInt16.Parse(Data.typ_pole, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public General.GString TypPoleTxt
        {
            get
            {
                return General.GString.Parse(Data.typ_pole_txt, 65535, true);
            }
        }
        
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        
        General.GBaseFilter<General.GInt16> m_FilterTypPole = new  General.GBaseFilter<General.GInt16>();
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="typ_pole")]
        public General.GBaseFilter<General.GInt16> FilterTypPole
        {
            get
            {
                return m_FilterTypPole;
            }
            set
            {
                m_FilterTypPole = General.ApplicationClient.GAppLogicClient.CheckNullFilter<General.GInt16>(value);
            }
        }
        General.GBaseFilter<General.GString> m_FilterTypPoleTxt = new  General.GBaseFilter<General.GString>();
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="typ_pole_txt")]
        public General.GBaseFilter<General.GString> FilterTypPoleTxt
        {
            get
            {
                return m_FilterTypPoleTxt;
            }
            set
            {
                m_FilterTypPoleTxt = General.ApplicationClient.GAppLogicClient.CheckNullFilter<General.GString>(value);
            }
        }
        protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpl>[] GetFilters()
        {
            return new General.GFilter<Interface.FilterDdpctpl>[] {
                new General.GFilter<Interface.FilterDdpctpl, General.GInt16>(Interface.FilterDdpctpl.typ_pole, FilterTypPole), 
                new General.GFilter<Interface.FilterDdpctpl, General.GString>(Interface.FilterDdpctpl.typ_pole_txt, FilterTypPoleTxt)};
        }
        
        
        public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            var request = new General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpl>>();
            request.Filters = GetFilters();
            return request;
        }
        
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public Interface.GDdpctplDataSet.DdpctplDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpl>[] filters)
        {
            return ReadDbDataFiltered(General.GFilter<Interface.FilterDdpctpl>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual Interface.GDdpctplDataSet.DdpctplDataTable ReadDbDataFiltered(params General.GFilter<Interface.FilterDdpctpl>[] filters)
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
            return ReadData((General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpl>>)c);
        }
        
        public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpl>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderDdpctpl.Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row)
        {
            Interface.GDdpctplDataSet.DdpctplRow r = (Interface.GDdpctplDataSet.DdpctplRow)row;
            Data.typ_pole = r.typ_pole;
            Data.typ_pole_txt = r.typ_pole_txt.Trimmed;
        }
        
        public void CopyFrom(GReaderDdpctpl from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(General.GInt16 typ_pole, General.GString typ_pole_txt)
        {
            if (((typ_pole == null) || (typ_pole.IsNull)))
            {
                Clear();
                return false;
            }
            Data.typ_pole = typ_pole;
            Data.typ_pole_txt = typ_pole_txt;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(General.GInt16 typ_pole)
        {
            if (((typ_pole == null) || (typ_pole.IsNull)))
            {
                Clear();
                return false;
            }
            if (DataValid && typ_pole.Equals(Data.typ_pole))
            {
                return true;
            }
            var data = this.ReadDbDataFiltered(new General.GFilter<Interface.FilterDdpctpl>(Interface.FilterDdpctpl.typ_pole, typ_pole));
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
            SetValidData(o.typ_pole);
            return Data;
        }

        public class Dto : Telvovio.General.IGDto {
            [Telvovio.General.GKeyAttribute()]
            public Telvovio.General.GInt16  typ_pole;
            
            public Telvovio.General.GString  typ_pole_txt;
        }
    }
}
