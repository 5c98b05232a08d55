using System;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using GV = Telvovio.ControlsLogic.Interface.GWflctppDataSet;	

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	// ***************************************************************************
	//	GReader pro tabulku GWFLCTPP.
	// ***************************************************************************
	[GDataReader.DataSource(typeof(IGWflctpp), typeof(GV.SeznamDataTable), typeof(FilterWflctpp))]
	[GDataReader.Field("typ_pozad_pod", IsKey = true)]
	[GDataReader.Field("typ_pozad_pod_txt", Length = 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Filter("typ_pozad_pod")]
	[GDataReader.Filter("typ_pozad_pod_txt")]
	[GDataReader.Filter("k_v")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.46.0.0")]
	public partial class GReaderWflctpp : GDataReader, GeneratedBy.ELDENIAClientGenerator482
	{		
		// ---------------------------------------------------------------------------
		// Command Reader	
		// ---------------------------------------------------------------------------		
		IGWflctpp m_Reader;
		protected virtual IGWflctpp Reader
		{
			get
			{
				// Pokud neni nastaven konkretni reader, zalozime novy
				if (m_Reader == null)
					m_Reader = (IGWflctpp)UserProcess.CreateObject(typeof(IGWflctpp));
				
				return m_Reader;			
			}
			set
			{
				m_Reader = value;
			}
		}
		// ---------------------------------------------------------------------------
		// Data			
		public Dto Data = new Dto();
		public class Dto : IGDto
		{
            [GKey]
			public GInt16 typ_pozad_pod;
			public GString typ_pozad_pod_txt;
			public GInt16 k_v;
		}		
		// ---------------------------------------------------------------------------
		// Filtry
		private GBaseFilter<GInt16> m_FilterTypPozadPod = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterTypPozadPodTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		
		

		// ---------------------------------------------------------------------------
		// Konstruktory
		public GReaderWflctpp(Telvovio.General.ApplicationClient.GUserProcess userProcess)
            : base(userProcess)
		{
		}		

		// ---------------------------------------------------------------------------
		// GetDto
		public override object GetDto()
		{
			return Data;
		}
		// ---------------------------------------------------------------------------
		// Properties
		[GDataReader.Field(IsKey = true)]
		public GInt16 TypPozadPod
		{
			get
			{
				return GInt16.Parse(Data.typ_pozad_pod);
			}
		}
		// ---------------------------------------------------------------------------
		[GDataReader.Field]
		public GString TypPozadPodTxt
		{
			get
			{
				return GString.Parse(Data.typ_pozad_pod_txt, 50);
			}
		}
		// ---------------------------------------------------------------------------
		[GDataReader.Field]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v);
			}
		}
		// ---------------------------------------------------------------------------		
		protected override void InternalClear()
		{
			Data = new Dto();
				
		}
		// ---------------------------------------------------------------------------
		// Properties - filters
		[GDataReader.Filter(FilterColumn = "typ_pozad_pod")]
		public GBaseFilter<GInt16> FilterTypPozadPod
		{
            set { m_FilterTypPozadPod = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterTypPozadPod; }
		}
		
		[GDataReader.Filter(FilterColumn = "typ_pozad_pod_txt")]
		public GBaseFilter<GString> FilterTypPozadPodTxt
		{
            set { m_FilterTypPozadPodTxt = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterTypPozadPodTxt; }
		}
		
		[GDataReader.Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
            set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
            get { return m_FilterKV; }
		}
		
		
		// ---------------------------------------------------------------------------
		// GetFilters.
		protected virtual GFilter<FilterWflctpp>[] GetFilters()
		{
			return new GFilter<FilterWflctpp>[] {				                                          	
				new GFilter<FilterWflctpp,GInt16>(FilterWflctpp.typ_pozad_pod, FilterTypPozadPod),
				new GFilter<FilterWflctpp,GString>(FilterWflctpp.typ_pozad_pod_txt, FilterTypPozadPodTxt),
				new GFilter<FilterWflctpp,GInt16>(FilterWflctpp.k_v, FilterKV)
			};
		}
		// ---------------------------------------------------------------------------
		// CreateRequest
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{			
			return new General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflctpp>>() { Filters = GetFilters() } ;
		}
		// ---------------------------------------------------------------------------
		// Navrati DataTable odpovidajici filtracni podminkam DataReadu	
		// (pouzity filtry jsou dany filtracni casti formu)
		protected override DataTable ReadDbData()
		{
			// Operace s DB
			return ReadDbDataFiltered(GetFilters());
		}
		// ---------------------------------------------------------------------------
		// Navrati DataTable odpovidajici filtracnim podminkam DataReadu
		// plus dalsim filtrum
		// (pouzity filtry jsou dany filtracni casti formu)
		public GV.SeznamDataTable ReadData(params GFilter<FilterWflctpp>[] filters)
		{
			// Operace s DB
			return ReadDbDataFiltered(GFilter<FilterWflctpp>.JoinFilters(GetFilters(), filters));
		}	
		// ---------------------------------------------------------------------------
		// Navrati DataTable odpovidajici predanym filtrum.
		protected virtual GV.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctpp>[] filters)
		{			
			try
			{
				// Operace s DB
				OnDbReadStart();				
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				// Operace s FormReaderem
				OnDbReadEnd();
			}
		}
		
		// ---------------------------------------------------------------------------
		// Nacita data z DB
        //
		// Ziska DataTable s daty convertovanymi na objekt
		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflctpp>>)c);
		}
		
		// ---------------------------------------------------------------------------
		// Nacita data z DB
        //
		// Ziska DataTable s daty convertovanymi na objekt
		public virtual General.ApplicationInterface.GAppLogicData<Dto> ReadData(General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflctpp>> c)
		{		
			return new General.ApplicationInterface.GAppLogicData<Dto>(c,
                        GDtoConverter.ToDtoList<Dto>(
                            ReadDbDataFiltered(c.Filters)
			));
		}
		// ---------------------------------------------------------------------------
		protected override void InternalSetData(DataRow row)
		{
			GV.SeznamRow v = (GV.SeznamRow)row;
            Data.typ_pozad_pod = v.typ_pozad_pod;
            Data.typ_pozad_pod_txt = v.typ_pozad_pod_txt.Trimmed;
            Data.k_v = v.k_v;
		}
		
		// --------------------------------------------------------------------------
		// CopyFrom2Wflctpp	
		public void CopyFrom(GReaderWflctpp from)
		{			
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		// --------------------------------------------------------------------------
		// SetData plus zvaliduje
		public bool SetValidData(GInt16 typ_pozad_pod, GString typ_pozad_pod_txt, GInt16 k_v)
		{
			if (typ_pozad_pod == null || typ_pozad_pod.IsNull)
			{
				base.Clear();
				return false;
			}

			Data.typ_pozad_pod = typ_pozad_pod;
			Data.typ_pozad_pod_txt = typ_pozad_pod_txt;
			Data.k_v = k_v;						

			m_bDataValid = true;
			return true;
		}
		// --------------------------------------------------------------------------
		// SetData plus zvaliduje
		public bool SetValidData(GInt16 typ_pozad_pod)
		{			
			if (typ_pozad_pod == null || typ_pozad_pod.IsNull)
			{
				base.Clear();
				return false;
			}
			if (DataValid && typ_pozad_pod.Equals(Data.typ_pozad_pod))
			{
				return true;
			}

			var dt = 
			ReadDbDataFiltered(
				// Filter					
				new GFilter<FilterWflctpp>(FilterWflctpp.typ_pozad_pod, typ_pozad_pod)
			);
			return base.SetValidData(dt);
		}

		// ---------------------------------------------------------------------------
		// SetValidDataFromKeys
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		// ---------------------------------------------------------------------------
		// Verify
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		// ---------------------------------------------------------------------------
		// Verify
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_pozad_pod);
			return Data;
		}
	}
}
