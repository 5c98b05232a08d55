using System;
#region using Telvovio

using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.GScriptAttributes; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.UtilEditor; // namespace declared by no part
//using Telvovio.General.UtilEditor.GAttributes; // namespace declared by no part
//using Telvovio.General.UtilGWE.GAttributes; // namespace declared by no part
using Keys = Telvovio.ControlsLogic.Interface.FilterEkocsto;

#endregion using Telvovio

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGEkocsto), typeof(Telvovio.ControlsLogic.Interface.GEkocstoDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkocsto))]
	[GDataReader.FieldAttribute("s_sto", IsKey=true)]
	[GDataReader.FieldAttribute("s_sto_txt", 31850243, 100)]
	[GDataReader.FieldAttribute("s_sto_zkr")]
	[GDataReader.FieldAttribute("k_v")]
	[GDataReader.FieldAttribute("k_xml")]
	[GDataReader.FilterAttribute("s_sto")]
	[GDataReader.FilterAttribute("s_sto_txt")]
	[GDataReader.FilterAttribute("s_sto_zkr")]
	[GDataReader.FilterAttribute("k_v")]
	[GDataReader.FilterAttribute("k_xml")]
	public class GReaderEkocsto : GDataReader, ELDENIAClientGenerator482
	{
		public class Dto:  IGDto	       
		{
			[GKey()]
			public GInt16 s_sto = null;
			public GString s_sto_txt = null;
			public GString s_sto_zkr = null;
			public GInt16 k_v = null;
			public GString k_xml = null;
		}
		private Telvovio.ControlsLogic.Interface.IGEkocsto m_Reader = null;
		protected virtual Telvovio.ControlsLogic.Interface.IGEkocsto Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (Telvovio.ControlsLogic.Interface.IGEkocsto)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkocsto));			
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public GReaderEkocsto.Dto Data = new GReaderEkocsto.Dto();
		
		public GReaderEkocsto(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto() {
			return Data;
		}
		
		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 SSto
		{
			get
			{
				return Telvovio.General.GInt16.Parse(Data.s_sto, true);
			}
		}
		
		[GDataReader.FieldAttribute]
		public GString SStoTxt
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.s_sto_txt, (ushort)50, true);
			}
		}
		
		[GDataReader.FieldAttribute]
		public GString SStoZkr
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.s_sto_zkr, (ushort)16, true);
			}
		}
		
		[GDataReader.FieldAttribute]
		public GInt16 KV
		{
			get
			{
				return Telvovio.General.GInt16.Parse(Data.k_v, true);
			}
		}
		
		[GDataReader.FieldAttribute]
		public GString KXml
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.k_xml, (ushort)254, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		private GBaseFilter<GInt16> m_FilterSSto = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="s_sto")]
		public GBaseFilter<GInt16> FilterSSto
		{
			get
			{
				return m_FilterSSto;
			}
			set
			{
               m_FilterSSto = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterSStoTxt = new GBaseFilter<GString>();
		[GDataReader.FilterAttribute(FilterColumn="s_sto_txt")]
		public GBaseFilter<GString> FilterSStoTxt
		{
			get
			{
				return m_FilterSStoTxt;
			}
			set
			{
               m_FilterSStoTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterSStoZkr = new GBaseFilter<GString>();
		[GDataReader.FilterAttribute(FilterColumn="s_sto_zkr")]
		public GBaseFilter<GString> FilterSStoZkr
		{
			get
			{
				return m_FilterSStoZkr;
			}
			set
			{
               m_FilterSStoZkr = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get
			{
				return m_FilterKV;
			}
			set
			{
               m_FilterKV = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		[GDataReader.FilterAttribute(FilterColumn="k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get
			{
				return m_FilterKXml;
			}
			set
			{
               m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<Keys>[] GetFilters() {
			return new GFilter<Keys>[] {
		new GFilter<Keys, GInt16>(Keys.s_sto, FilterSSto),
		new GFilter<Keys, GString>(Keys.s_sto_txt, FilterSStoTxt),
		new GFilter<Keys, GString>(Keys.s_sto_zkr, FilterSStoZkr),
		new GFilter<Keys, GInt16>(Keys.k_v, FilterKV),
		new GFilter<Keys, GString>(Keys.k_xml, FilterKXml)
				};
		}
		
		public override General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
			return new General.ApplicationInterface.GAppLogicDataRequest<GFilter<Keys>>() {
						Filters = GetFilters(),
					};
		}
		
		protected override System.Data.DataTable ReadDbData () {
			return ReadDbDataFiltered(GetFilters());
		}
		
		public Telvovio.ControlsLogic.Interface.GEkocstoDataSet.SeznamDataTable ReadData(params GFilter<Keys>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Keys>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual Telvovio.ControlsLogic.Interface.GEkocstoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Keys>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData((filters).Shrink());
			}
			finally {
				OnDbReadEnd();
			}
		}
		
	    public override General.ApplicationInterface.IGAppLogicData ReadData(General.ApplicationInterface.IGAppLogicDataRequest c) {
	    	return ReadData((General.ApplicationInterface.GAppLogicDataRequest<GFilter<Keys>>)c);
	    }
		
		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData( General.ApplicationInterface.GAppLogicDataRequest<GFilter<Keys>> c) {
			return new General.ApplicationInterface.GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}
		protected override void InternalSetData(System.Data.DataRow row) {
			Telvovio.ControlsLogic.Interface.GEkocstoDataSet.SeznamRow inrow = (Telvovio.ControlsLogic.Interface.GEkocstoDataSet.SeznamRow)row;
			Data.s_sto = inrow.s_sto;
			Data.s_sto_txt = inrow.s_sto_txt.Trimmed;
			Data.s_sto_zkr = inrow.s_sto_zkr.Trimmed;
			Data.k_v = inrow.k_v;
			Data.k_xml = inrow.k_xml.Trimmed;
		}
		
			public void CopyFrom(GReaderEkocsto from)
			{
				Data = GDtoConverter.DeepClone(from.Data);
				m_bDataValid = from.DataValid;
			}
		public bool SetValidData( GInt16 s_sto, GString s_sto_txt, GString s_sto_zkr, GInt16 k_v, GString k_xml)
		{
			if((object)s_sto == null || s_sto.IsNull) {
				Clear(); 
						return false;
			}
			Data.s_sto = s_sto;
			Data.s_sto_txt = s_sto_txt;
			Data.s_sto_zkr = s_sto_zkr;
			Data.k_v = k_v;
			Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData( GInt16 s_sto)
		{
			if((object)s_sto == null || s_sto.IsNull) {
				Clear(); return false;
			}
			if(DataValid && s_sto.Equals(Data.s_sto)) return true;
			var o = ReadDbDataFiltered(new GFilter<Keys>(Keys.s_sto, s_sto));
			return SetValidData(o);
		}
		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return Verify((Dto)o);
		}
		public virtual Dto Verify(Dto o)
		{
			SetValidData( o.s_sto);
			return Data;
		}
	}
}
