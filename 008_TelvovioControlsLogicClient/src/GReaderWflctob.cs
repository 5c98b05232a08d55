using System;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;

using Dt = Telvovio.General.GDateTime;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGWflctob), typeof(GWflctobDataSet.SeznamDataTable), typeof(FilterWflctob))]
	[Field("typ_obs_ob", IsKey = true)]
	[Field("typ_obs_ob_txt", 31850234, 100)]
	[Field("k_v")]
	[Filter("typ_obs_ob")]
	[Filter("typ_obs_ob_txt")]
	[Filter("k_v")]
	[FilterNeurceno("typ_obs_ob")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflctob : GDataReader, ELDENIAClientGenerator482
	{

		#region Klientsky interface na serverovy objekt
		/// <summary>
		/// Interface na serverovy objekt
		/// </summary>
		protected virtual IGWflctob Reader
		{
			get { if (m_Reader == null) { m_Reader = (IGWflctob)UserProcess.CreateObject(typeof(IGWflctob)); } return m_Reader; }
			set { m_Reader = value; }
		}

		/// <summary>
		/// Klientsky interface na serverovy objekt
		/// </summary>
		private IGWflctob m_Reader;
		#endregion


		/// <summary>
		/// Nacitany zaznam
		/// </summary>
		public Dto Data = new Dto();


		#region Filter
		/// <summary>
		/// Typ obs ob
		/// </summary>
		private GBaseFilter<GInt16> m_FilterTypObsOb = new GBaseFilter<GInt16>();
		/// <summary>
		/// Typ obs_ob_txt
		/// </summary>
		private GBaseFilter<GString> m_FilterTypObsObTxt = new GBaseFilter<GString>();
		/// <summary>
		/// K_V
		/// </summary>
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		/// <summary>
		/// Filtr neurceno zobrazi navic kód Neurèeno.
		/// </summary>
		private bool m_FilterNeurceno;
		#endregion


		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="userProcess">user proces</param>
		public GReaderWflctob(GUserProcess userProcess) : base(userProcess)
		{
		}


		/// <summary>
		/// DTO
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// nazev pole: typ_obs_ob
			/// </summary>
			[GKey]
			public GInt16 typ_obs_ob;

			/// <summary>
			/// nazev pole: typ_obs_ob_txt
			/// </summary>
			public GString typ_obs_ob_txt;

			/// <summary>
			/// nazev pole: k_v
			/// </summary>
			public GInt16 k_v;
		}

		/// <summary>
		/// Vraci nactena data jako DTO
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}


		#region Vlastnosti
		/// <summary>
		/// Typ obs ob
		/// </summary>
		[Field(IsKey = true)]
		public GInt16 TypObsOb
		{
			get { return GInt16.Parse(Data.typ_obs_ob, true); }
		}

		/// <summary>
		/// Typ obs_ob_txt
		/// </summary>
		[Field()]
		public GString TypObsObTxt
		{
			get { return GString.Parse(Data.typ_obs_ob_txt, (ushort)50, true); }
		}

		/// <summary>
		/// K_V
		/// </summary>
		[Field()]
		public GInt16 KV
		{
			get { return GInt16.Parse(Data.k_v, true); }
		}
		#endregion


		#region Clear
		/// <summary>
		/// Vyprazdni
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion


		#region Filtry
		/// <summary>
		/// Typ obs ob
		/// </summary>
		[Filter(FilterColumn = "typ_obs_ob")]
		public GBaseFilter<GInt16> FilterTypObsOb
		{
			get { return m_FilterTypObsOb; }
			set { m_FilterTypObsOb = value.CheckNullFilter(); }
		}
		/// <summary>
		/// Typ obs_ob_txt
		/// </summary>
		[Filter(FilterColumn = "typ_obs_ob_txt")]
		public GBaseFilter<GString> FilterTypObsObTxt
		{
			get { return m_FilterTypObsObTxt; }
			set { m_FilterTypObsObTxt = value.CheckNullFilter(); }
		}
		/// <summary>
		/// K_V
		/// </summary>
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV
		{
			get { return m_FilterKV; }
			set { m_FilterKV = value.CheckNullFilter(); }
		}

		#region Filtr Neurceno
		/// <summary>
		/// Filtr neurceno zobrazi navic kód Neurèeno.
		/// </summary>
		[Filter()]
		public bool FilterNeurceno
		{
			get { return this.m_FilterNeurceno; }
			set { this.m_FilterNeurceno = value; }
		}
		#endregion

		/// <summary>
		/// Vraci pole filtru odpovidajici vyplnenym hodnotam
		/// </summary>
		protected virtual GFilter<FilterWflctob>[] GetFilters()
		{
			return new GFilter<FilterWflctob>[]
			{
				(new GFilter<FilterWflctob, GInt16>(FilterWflctob.typ_obs_ob, FilterTypObsOb)),
				(new GFilter<FilterWflctob, GString>(FilterWflctob.typ_obs_ob_txt, FilterTypObsObTxt)),
				(new GFilter<FilterWflctob, GInt16>(FilterWflctob.k_v, FilterKV)),
				(FilterNeurceno ? new GFilter<FilterWflctob, GInt16>(FilterWflctob.typ_obs_ob, OperatorEnum.Different, new Telvovio.General.GInt16((short)0)) : new GFilter<FilterWflctob, GInt16>(FilterWflctob.typ_obs_ob))
			};
		}


		/// <summary>
		/// Vytvori request pro synchronni nebo asynchronni cteni
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterWflctob>>()
			{
				Filters = GetFilters()
			};
		}
		#endregion


		#region Cteni z DB
		/// <summary>
		/// Vraci nactena data; nemenit jako protected - je volano dynamicky (z reflexe)
		/// </summary>
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		/// <summary>
		/// Nacte data pro zadane filtry; muze se volat i ze zdedene tridy na potomkovi jednoho ctece; je mozne smi se jit i s commitem
		/// </summary>
		public GWflctobDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctob>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflctob>.JoinFilters(GetFilters(), filters));
		}

		/// <summary>
		/// Nacte data pro zadane filtry; nemenit jako protected, slouzi take jako virtual pro ctece z GReaderGenerator
		/// </summary>
		protected virtual GWflctobDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctob>[] filters)
		{
			try
			{
				OnDbReadStart();

				// v pripade chyb v predchozim userProcess-ovy call vypada GetData tady
				return Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
		}
		#endregion


		#region interface pro asynchronni nacitani
		/// <summary>
		/// Prevezme data; request musi byt typu GAppLogicDataRequest 'T' = FilterWflctob
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflctob>>)c);
		}

		/// <summary>
		/// Prevezme data
		/// </summary>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctob>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		#endregion


		#region Nastaveni DATA
		/// <summary>
		/// Prida polozky do DTO
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			GWflctobDataSet.SeznamRow l_row = (GWflctobDataSet.SeznamRow)row;

			Data.typ_obs_ob = l_row.typ_obs_ob;
			Data.typ_obs_ob_txt = l_row.typ_obs_ob_txt.Trimmed;
			Data.k_v = l_row.k_v;
		}
		#endregion


		#region ostatni metody
		/// <summary>
		/// Prida polozky do DTO
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Kopíruje data
		/// </summary>
		public void CopyFrom(GReaderWflctob from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		/// <summary>
		/// Nacte data do cache; je verejne z duvodu nalozeni DTO z navazne tridy
		/// </summary>
		public bool SetValidData(GInt16 typ_obs_ob, GString typ_obs_ob_txt, GInt16 k_v)
		{
			// odkazem na neexistujici zaznam je chybny parametr
			if (((GInt16)null == typ_obs_ob) || (typ_obs_ob.IsNull))
			{
				Clear();
				return false;
			}

			Data.typ_obs_ob = typ_obs_ob;
			Data.typ_obs_ob_txt = typ_obs_ob_txt;
			Data.k_v = k_v;

			// vse je OK
			m_bDataValid = true;
			return true;
		}


		/// <summary>
		/// Nacte data do cache
		/// </summary>
		public bool SetValidData(GInt16 typ_obs_ob)
		{
			// odkazem na neexistujici zaznam je chybny parametr
			if (((GInt16)null == typ_obs_ob) || (typ_obs_ob.IsNull))
			{
				Clear();
				return false;
			}

			// nacetli jsme uz tento zaznam, nedelame nic
			if ((DataValid) && (typ_obs_ob.Equals(Data.typ_obs_ob)))
			{
				return true;
			}

			// nove data
			GWflctobDataSet.SeznamDataTable l_data = ReadDbDataFiltered(new GFilter<FilterWflctob>(FilterWflctob.typ_obs_ob, typ_obs_ob));
			return SetValidData(l_data);
		}


		/// <summary>
		/// Nacte data z klice
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}


		/// <summary>
		/// Verifies dto by reading data
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}


		/// <summary>
		/// Verifies dto by reading data
		/// </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_obs_ob);
			return Data;
		}
		#endregion
	}
}
