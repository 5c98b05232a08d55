using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.ControlsLogic.Client;

namespace Telvovio.Adm.Client
{
	[DataSource(typeof(IGReaderAdmGinsref), typeof(GGinsrefExtDto), typeof(GReaderFilterAdmGinsref))]
	[Field("ixs_ref"									, IsKey = true)]
		[Field("aktivita")]
		[Field("ixs_su")]
		[Field("nazev"										, 23920018, 120)]
		[Field("tit_pred"									, 33000036, 40)]
		[Field("jmeno"										, 29931151, 80)]
		[Field("prijmeni"									, 33000037, 80)]
		[Field("tit_za"										, 33000038, 40)]
		[Field("oc")]
		[Field("rc")]
		[Field("login_name"									, 29930298, 60)]
		[Field("zkratka"									, 23920019, 60)]
		[Field("ico"										, 23920020, 60)]
		[Field("cs_nazev")]
		[Field("ixs_su_txt")]
			[Filter("ixs_ref")]
		[Filter("aktivita"									, DefaultValue = 100)]
		[Filter("ixs_su")]
		[Filter("zkratka")]
		[Filter("nazev")]
		[Filter("jmeno")]
		[Filter("prijmeni")]
		[Filter("tit_pred")]
		[Filter("tit_za")]
		[Filter("oc")]
		[Filter("rc")]
		[Filter("login_name")]
		[Filter("Zastup"									, FilterType = typeof (GBoolean), IsValueFilter = true, DefaultValue = false)]
		[Filter("NullPid"									, FilterType = typeof (GBoolean), IsValueFilter = true, DefaultValue = false)]
		[Filter("PridruzenaStrediska"						, FilterType = typeof (GBoolean), IsValueFilter = true, DefaultValue = false)]
		[Filter("GpcIcoOrSharedIco"							, FilterType = typeof (GBoolean), IsValueFilter = true, DefaultValue = false)]
		[Filter("IcoOrSharedIco"							, FilterType = typeof (GString), IsValueFilter = true)]
		[Filter("ico"										, FilterType = typeof (GString), IsValueFilter = true)]
		[Filter("GinvreuStUtajId"							, FilterType = typeof (GInt16), IsValueFilter = false)]
 	[Dependancy("ico"									, typeof (GReaderGinsico), ExtField = "ico", MyFilter = "ico")]
	[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	public class GReaderAdmGinsref : GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGinsref m_Reader;

		[Dependancy(ExtField = "ico", MyFilter = "ico")]
		public GReaderGinsico DependancyIco;

		
		protected virtual IGReaderAdmGinsref Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGReaderAdmGinsref)UserProcess.CreateObject(typeof (IGReaderAdmGinsref));
				}

				return m_Reader;
			}

			set { m_Reader = value; }
		}
		
		public GGinsrefExtDto Data = new GGinsrefExtDto();

		
		public GReaderAdmGinsref(GUserProcess userProcess):base(userProcess) 
		{
		}
		
		#region Prop
		public override object GetDto()
		{
			return Data;
		}

		#region IxsRef
		
		[Field(IsKey = true)] 
		public GString IxsRef
		{
			get { return GString.Parse(Data.ixs_ref, 12, true); }
		}
		#endregion

		#region Aktivita
		
		[Field()] 
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}
		#endregion

		#region IxsSu
		
		[Field()] 
		public GString IxsSu
		{
			get { return GString.Parse(Data.ixs_su, 12, true); }
		}
		#endregion

		#region Nazev
		
		[Field()] 
		public GString Nazev
		{
			get { return GString.Parse(Data.nazev, 200, true); }
		}
		#endregion

		#region TitPred
		
		[Field()] 
		public GString TitPred
		{
			get { return GString.Parse(Data.tit_pred, 35, true); }
		}
		#endregion

		#region Jmeno
		
		[Field()] 
		public GString Jmeno
		{
			get { return GString.Parse(Data.jmeno, 100, true); }
		}
		#endregion

		#region Prijmeni
		
		[Field()] 
		public GString Prijmeni
		{
			get { return GString.Parse(Data.prijmeni, 100, true); }
		}
		#endregion

		#region TitZa
		
		[Field()] 
		public GString TitZa
		{
			get { return GString.Parse(Data.tit_za, 35, true); }
		}
		#endregion

		#region Oc
		
		[Field()] 
		public GString Oc
		{
			get { return GString.Parse(Data.oc, 30, true); }
		}
		#endregion

		#region Rc
		
		[Field()] 
		public GString Rc
		{
			get { return GString.Parse(Data.rc, 10, true); }
		}
		#endregion

		#region LoginName
		
		[Field()] 
		public GString LoginName
		{
			get { return GString.Parse(Data.login_name, 60, true); }
		}
		#endregion

		#region Zkratka
		
		[Field()] 
		public GString Zkratka
		{
			get { return GString.Parse(Data.zkratka, 16, true); }
		}
		#endregion

		#region Ico
		
		[Field()] 
		public GString Ico
		{
			get { return GString.Parse(Data.ico, 10, true); }
		}
		#endregion

		#region CsNazev
		
		[Field()] 
		public GString CsNazev
		{
			get { return GString.Parse(Data.cs_nazev, 200, true); }
		}
		#endregion

		#region IxsSuTxt
		
		[Field()] 
		public GString IxsSuTxt
		{
			get { return GString.Parse(Data.ixs_su_txt, ushort.MaxValue, true); }
		}
		#endregion

		#endregion
		
		protected override void InternalClear()
		{
			Data = new GGinsrefExtDto();
		}

		#region FilterIxsRef
		
		[Filter(FilterColumn = "ixs_ref")] 
		public GBaseFilter<GString> FilterIxsRef
		{
			get { return m_FilterIxsRef; }
			set { m_FilterIxsRef = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterIxsRef = new GBaseFilter<GString>();
		#endregion

		#region FilterAktivita
		
		[Filter(FilterColumn = "aktivita")] 
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		#endregion

		#region FilterIxsSu
		
		[Filter(FilterColumn = "ixs_su")] 
		public GBaseFilter<GString> FilterIxsSu
		{
			get { return m_FilterIxsSu; }
			set { m_FilterIxsSu = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();
		#endregion

		#region FilterZkratka
		
		[Filter(FilterColumn = "zkratka")] 
		public GBaseFilter<GString> FilterZkratka
		{
			get { return m_FilterZkratka; }
			set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
		#endregion

		#region FilterNazev
		
		[Filter(FilterColumn = "nazev")] 
		public GBaseFilter<GString> FilterNazev
		{
			get { return m_FilterNazev; }
			set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		#endregion

		#region FilterJmeno
		
		[Filter(FilterColumn = "jmeno")] 
		public GBaseFilter<GString> FilterJmeno
		{
			get { return m_FilterJmeno; }
			set { m_FilterJmeno = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterJmeno = new GBaseFilter<GString>();
		#endregion

		#region FilterPrijmeni
		
		[Filter(FilterColumn = "prijmeni")] 
		public GBaseFilter<GString> FilterPrijmeni
		{
			get { return m_FilterPrijmeni; }
			set { m_FilterPrijmeni = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterPrijmeni = new GBaseFilter<GString>();
		#endregion

		#region FilterTitPred
		
		[Filter(FilterColumn = "tit_pred")] 
		public GBaseFilter<GString> FilterTitPred
		{
			get { return m_FilterTitPred; }
			set { m_FilterTitPred = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterTitPred = new GBaseFilter<GString>();
		#endregion

		#region FilterTitZa
		
		[Filter(FilterColumn = "tit_za")] 
		public GBaseFilter<GString> FilterTitZa
		{
			get { return m_FilterTitZa; }
			set { m_FilterTitZa = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterTitZa = new GBaseFilter<GString>();
		#endregion

		#region FilterOc
		
		[Filter(FilterColumn = "oc")] 
		public GBaseFilter<GString> FilterOc
		{
			get { return m_FilterOc; }
			set { m_FilterOc = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterOc = new GBaseFilter<GString>();
		#endregion

		#region FilterRc
		
		[Filter(FilterColumn = "rc")] 
		public GBaseFilter<GString> FilterRc
		{
			get { return m_FilterRc; }
			set { m_FilterRc = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterRc = new GBaseFilter<GString>();
		#endregion

		#region FilterLoginName
		
		[Filter(FilterColumn = "login_name")] 
		public GBaseFilter<GString> FilterLoginName
		{
			get { return m_FilterLoginName; }
			set { m_FilterLoginName = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GString> m_FilterLoginName = new GBaseFilter<GString>();
		#endregion

		#region FilterZastup
		
		[Filter(FilterColumn = "Zastup")] 
		public GValueFilter<GBoolean> FilterZastup
		{
			get { return m_FilterZastup; }
			set { m_FilterZastup = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GBoolean> m_FilterZastup = new GValueFilter<GBoolean>(false);
		#endregion

		#region FilterNullPid
		
		[Filter(FilterColumn = "NullPid")] 
		public GValueFilter<GBoolean> FilterNullPid
		{
			get { return m_FilterNullPid; }
			set { m_FilterNullPid = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GBoolean> m_FilterNullPid = new GValueFilter<GBoolean>(false);
		#endregion

		#region FilterPridruzenaStrediska
		
		[Filter(FilterColumn = "PridruzenaStrediska")] 
		public GValueFilter<GBoolean> FilterPridruzenaStrediska
		{
			get { return m_FilterPridruzenaStrediska; }
			set { m_FilterPridruzenaStrediska = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GBoolean> m_FilterPridruzenaStrediska = new GValueFilter<GBoolean>(false);
		#endregion

		#region FilterGpcIcoOrSharedIco
		
		[Filter(FilterColumn = "GpcIcoOrSharedIco")] 
		public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco
		{
			get { return m_FilterGpcIcoOrSharedIco; }
			set { m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);
		#endregion

		#region FilterIcoOrSharedIco
		
		[Filter(FilterColumn = "IcoOrSharedIco")] 
		public GValueFilter<GString> FilterIcoOrSharedIco
		{
			get { return m_FilterIcoOrSharedIco; }
			set { m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();
		#endregion

		#region FilterIco
		
		[Filter(FilterColumn = "ico")] 
		public GValueFilter<GString> FilterIco
		{
			get { return m_FilterIco; }
			set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
		}

		private GValueFilter<GString> m_FilterIco = new GValueFilter<GString>();
		#endregion

		#region FilterGinvreuStUtajId
		
		[Filter(FilterColumn = "GinvreuStUtajId")] 
		public GBaseFilter<GInt16> FilterGinvreuStUtajId
		{
			get { return m_FilterGinvreuStUtajId; }
			set { m_FilterGinvreuStUtajId = GAppLogicClient.CheckNullFilter(value); }
		}

		private GBaseFilter<GInt16> m_FilterGinvreuStUtajId = new GBaseFilter<GInt16>();
		#endregion
		protected virtual GFilter<GReaderFilterAdmGinsref>[] GetFilters()
		{
			return new GFilter<GReaderFilterAdmGinsref>[]
			{
				   new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.ixs_ref, FilterIxsRef)
				, new GFilter<GReaderFilterAdmGinsref, GInt16>(
					GReaderFilterAdmGinsref.aktivita, FilterAktivita)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.ixs_su, FilterIxsSu)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.zkratka, FilterZkratka)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.nazev, FilterNazev)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.jmeno, FilterJmeno)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.prijmeni, FilterPrijmeni)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.tit_pred, FilterTitPred)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.tit_za, FilterTitZa)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.oc, FilterOc)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.rc, FilterRc)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.login_name, FilterLoginName)
				, new GFilter<GReaderFilterAdmGinsref, GBoolean>(
					GReaderFilterAdmGinsref.Zastup, FilterZastup)
				, new GFilter<GReaderFilterAdmGinsref, GBoolean>(
					GReaderFilterAdmGinsref.NullPid, FilterNullPid)
				, new GFilter<GReaderFilterAdmGinsref, GBoolean>(
					GReaderFilterAdmGinsref.PridruzenaStrediska, FilterPridruzenaStrediska)
				, new GFilter<GReaderFilterAdmGinsref, GBoolean>(
					GReaderFilterAdmGinsref.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.IcoOrSharedIco, FilterIcoOrSharedIco)
				, new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.ico, FilterIco)
				, new GFilter<GReaderFilterAdmGinsref, GInt16>(
					GReaderFilterAdmGinsref.GinvreuStUtajId, FilterGinvreuStUtajId)
				,  new GFilter<GReaderFilterAdmGinsref, GString>(
					GReaderFilterAdmGinsref.ico, DependancyIco?.DataValid == true ? new GBaseFilter<GString>(DependancyIco.Ico) : new GBaseFilter<GString>())
			};
		}
		#region InternalReadData

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsref>>
			{
				Filters = GetFilters()
			};
		}

		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}
		
		public DataTable ReadData(params GFilter<GReaderFilterAdmGinsref>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterAdmGinsref>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}

		protected virtual IEnumerable<GGinsrefExtDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGinsref>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsref>>)c);
		}

		public virtual GAppLogicData<GGinsrefExtDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGinsref>> c)
		{
			return new GAppLogicData<GGinsrefExtDto>(c, ReadDbDataFiltered(c.Filters));
		}
		
		#endregion
		
		#region SetData
		
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GGinsrefExtDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinsrefExtDto)dto);
		}

		protected virtual void InternalSetData(GGinsrefExtDto dto)
		{
			Data.ixs_ref = dto.ixs_ref.Trimmed;
			Data.aktivita = dto.aktivita;
			Data.ixs_su = dto.ixs_su.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.tit_pred = dto.tit_pred.Trimmed;
			Data.jmeno = dto.jmeno.Trimmed;
			Data.prijmeni = dto.prijmeni.Trimmed;
			Data.tit_za = dto.tit_za.Trimmed;
			Data.oc = dto.oc.Trimmed;
			Data.rc = dto.rc.Trimmed;
			Data.login_name = dto.login_name.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.ico = dto.ico.Trimmed;
			Data.cs_nazev = dto.cs_nazev.Trimmed;
			Data.ixs_su_txt = dto.ixs_su_txt.Trimmed;
		}

		public void CopyFrom(GReaderAdmGinsref from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		public bool SetValidData(GString ixs_ref, GInt16 aktivita, GString ixs_su, GString nazev, GString tit_pred, GString jmeno, GString prijmeni, GString tit_za, GString oc, GString rc, GString login_name, GString zkratka, GString ico, GString cs_nazev, GString ixs_su_txt)
		{
			if (ixs_ref == null || ixs_ref.IsNull)
			{
				Clear();
				return false;
			}
			
			Data.ixs_ref = ixs_ref;
			Data.aktivita = aktivita;
			Data.ixs_su = ixs_su;
			Data.nazev = nazev;
			Data.tit_pred = tit_pred;
			Data.jmeno = jmeno;
			Data.prijmeni = prijmeni;
			Data.tit_za = tit_za;
			Data.oc = oc;
			Data.rc = rc;
			Data.login_name = login_name;
			Data.zkratka = zkratka;
			Data.ico = ico;
			Data.cs_nazev = cs_nazev;
			Data.ixs_su_txt = ixs_su_txt;
			
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GString ixs_ref)
		{
			if (ixs_ref == null || ixs_ref.IsNull)
			{
				Clear();
				return false;
			}
			
			if (DataValid && ixs_ref.Equals(Data.ixs_ref))
				return true;

			return base.SetValidData(ReadDbDataFiltered(new GFilter<GReaderFilterAdmGinsref>(GReaderFilterAdmGinsref.ixs_ref, ixs_ref)).FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[ 0 ]));
		}
		#endregion


		#region Verify
		
		public override object Verify(object o)
		{
			return Verify((GGinsrefExtDto)o);
		}

		public virtual GGinsrefExtDto Verify(GGinsrefExtDto o)
		{
			SetValidData(o.ixs_ref);
			return Data;
		}
		#endregion
	}
}
