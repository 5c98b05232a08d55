using System;
#region using Telvovio

using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.GScriptAttributes; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.UtilEditor; // namespace declared by no part
//using Telvovio.General.UtilEditor.GAttributes; // namespace declared by no part
//using Telvovio.General.UtilGWE.GAttributes; // namespace declared by no part
using Keys = Telvovio.ControlsLogic.Interface.FilterEkocakt;

#endregion using Telvovio

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGEkocakt), typeof(Telvovio.ControlsLogic.Interface.GEkocaktDataSet.EkocaktDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkocakt))]
	[GDataReader.FieldAttribute("eko_akt", IsKey=true)]
	[GDataReader.FieldAttribute("eko_akt_txt", 31850171, 100)]
	[GDataReader.FilterAttribute("eko_akt")]
	[GDataReader.FilterAttribute("eko_akt_txt")]
	public class GReaderEkocakt : GDataReader, ELDENIAClientGenerator482
	{
		public class Dto:  IGDto	       
		{
			[GKey()]
			public GInt16 eko_akt = null;
			public GString eko_akt_txt = null;
		}
		private Telvovio.ControlsLogic.Interface.IGEkocakt m_Reader = null;
		protected virtual Telvovio.ControlsLogic.Interface.IGEkocakt Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (Telvovio.ControlsLogic.Interface.IGEkocakt)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkocakt));			
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public GReaderEkocakt.Dto Data = new GReaderEkocakt.Dto();
		
		public GReaderEkocakt(GUserProcess userProcess) : base(userProcess)
		{
		}
		public override object GetDto() {
			return Data;
		}
		
		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 EkoAkt
		{
			get
			{
				return Telvovio.General.GInt16.Parse(Data.eko_akt, true);
			}
		}
		
		[GDataReader.FieldAttribute]
		public GString EkoAktTxt
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.eko_akt_txt, (ushort)50, true);
			}
		}
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		
		private GBaseFilter<GInt16> m_FilterEkoAkt = new GBaseFilter<GInt16>();
		[GDataReader.FilterAttribute(FilterColumn="eko_akt")]
		public GBaseFilter<GInt16> FilterEkoAkt
		{
			get
			{
				return m_FilterEkoAkt;
			}
			set
			{
               m_FilterEkoAkt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		private GBaseFilter<GString> m_FilterEkoAktTxt = new GBaseFilter<GString>();
		[GDataReader.FilterAttribute(FilterColumn="eko_akt_txt")]
		public GBaseFilter<GString> FilterEkoAktTxt
		{
			get
			{
				return m_FilterEkoAktTxt;
			}
			set
			{
               m_FilterEkoAktTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<Keys>[] GetFilters() {
			return new GFilter<Keys>[] {
		new GFilter<Keys, GInt16>(Keys.eko_akt, FilterEkoAkt),
		new GFilter<Keys, GString>(Keys.eko_akt_txt, FilterEkoAktTxt)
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
		
		public Telvovio.ControlsLogic.Interface.GEkocaktDataSet.EkocaktDataTable ReadData(params GFilter<Keys>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Keys>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual Telvovio.ControlsLogic.Interface.GEkocaktDataSet.EkocaktDataTable ReadDbDataFiltered(params GFilter<Keys>[] filters) {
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
			Telvovio.ControlsLogic.Interface.GEkocaktDataSet.EkocaktRow inrow = (Telvovio.ControlsLogic.Interface.GEkocaktDataSet.EkocaktRow)row;
			Data.eko_akt = inrow.eko_akt;
			Data.eko_akt_txt = inrow.eko_akt_txt.Trimmed;
		}
		
			public void CopyFrom(GReaderEkocakt from)
			{
				Data = GDtoConverter.DeepClone(from.Data);
				m_bDataValid = from.DataValid;
			}
		public bool SetValidData( GInt16 eko_akt, GString eko_akt_txt)
		{
			if((object)eko_akt == null || eko_akt.IsNull) {
				Clear(); 
						return false;
			}
			Data.eko_akt = eko_akt;
			Data.eko_akt_txt = eko_akt_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData( GInt16 eko_akt)
		{
			if((object)eko_akt == null || eko_akt.IsNull) {
				Clear(); return false;
			}
			if(DataValid && eko_akt.Equals(Data.eko_akt)) return true;
			var o = ReadDbDataFiltered(new GFilter<Keys>(Keys.eko_akt, eko_akt));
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
			SetValidData( o.eko_akt);
			return Data;
		}
	}
}
