using System;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGEkoczuh), typeof(GEkoczuhDto), typeof(FilterEkoczuh))]
    [Field("zu", IsKey = true)]
    [Field("zu_txt", 33165002, 100)]
    [Filter("zu")]
    [Filter("zu_txt")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkoczuh : GDataReader, ELDENIAClientGenerator482
    {
        private IGEkoczuh m_Reader = null;

        protected virtual IGEkoczuh Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGEkoczuh)UserProcess.CreateObject(typeof(IGEkoczuh));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        public GEkoczuhDto Data = new GEkoczuhDto();

        #region filters

        
        GBaseFilter<GInt16> m_FilterZu = new GBaseFilter<GInt16>();
        
        GBaseFilter<GString> m_FilterZuTxt = new GBaseFilter<GString>();
        #endregion

        #region	constructors and destructors
        
        public GReaderEkoczuh(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        #endregion
        #region properties

        
        [Field(IsKey = true)]
        public GInt16 Zu
        {
            get
            {
                return GInt16.Parse(Data.zu, true);
            }
        }

        
        [Field]
        public GString ZuTxt
        {
            get
            {
                return GString.Parse(Data.zu_txt, 65535, true);
            }
        }

        #endregion

        protected override void InternalClear()
        {
        	Data = new GEkoczuhDto();                         
        }
    
        #region filter props


				
		[Filter(FilterColumn="zu")]
    	public GBaseFilter<GInt16> FilterZu 
    	{ 
    		get { return this.m_FilterZu; }
    		set { this.m_FilterZu = GAppLogicClient.CheckNullFilter( value ); }
    	}
				
		[Filter(FilterColumn="zu_txt")]
    	public GBaseFilter<GString> FilterZuTxt 
    	{ 
    		get { return this.m_FilterZuTxt; }
    		set { this.m_FilterZuTxt = GAppLogicClient.CheckNullFilter( value ); }
    	}
		#endregion

        protected virtual GFilter<FilterEkoczuh>[] GetFilters()
        {
            return new GFilter<FilterEkoczuh>[]
            {
				new GFilter<FilterEkoczuh,GInt16>(FilterEkoczuh.zu, FilterZu),
				new GFilter<FilterEkoczuh,GString>(FilterEkoczuh.zu_txt, FilterZuTxt) 
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkoczuh>>
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
        	return ReadDbDataFiltered( GetFilters() ).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterEkoczuh>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkoczuh>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GEkoczuhDto> ReadDbDataFiltered(params GFilter<FilterEkoczuh>[] filters)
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
            return ReadData( (GAppLogicDataRequest<GFilter<FilterEkoczuh>>)c );
        }

        public virtual GAppLogicData<GEkoczuhDto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoczuh>> c)
        {
            return new GAppLogicData<GEkoczuhDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData( row.ToDto<GEkoczuhDto>(null));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData( (GEkoczuhDto)dto );
        }
        protected virtual void InternalSetData(GEkoczuhDto dto)
        {
            this.Data.zu = dto.zu;
            this.Data.zu_txt = dto.zu_txt.Trimmed;
        }

        public void CopyFrom(GReaderEkoczuh from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 zu, GString zu_txt)
        {
            if(zu == null || zu.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                this.Data.zu = zu;
                this.Data.zu_txt = zu_txt;

                m_bDataValid = true;
                return true;
            }
        }

        public bool SetValidData(GInt16 zu)
        {
            if(zu == null || zu.IsNull)
            {
                Clear();
                return false;
            }
            else
            {
                if(this.DataValid && zu.Equals(this.Data.zu))
                {
                    return true;
                }

                var data = this.ReadDbDataFiltered(new GFilter<FilterEkoczuh>(FilterEkoczuh.zu, zu));
                return this.SetValidData(data.FirstOrDefault());
            }
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GEkoczuhDto)o);
        }        
        public virtual GEkoczuhDto Verify(GEkoczuhDto o)
        {
            SetValidData(o.zu);
            return Data;
}
    }
}
