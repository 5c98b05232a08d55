using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.General.ApplicationClient.GDataReader;
using System.Linq;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
  
	/// <summary>
	/// Reader pro ADE_EKOSOSE - číselník ekonomických segmentů (za roky)
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0"),
	DataSource(typeof(IGReaderEkosose), typeof(GEkososeExtDto), typeof(FilterGEkosose))]
	[Field("ixs_kto_txt", 29925969, 200, AllowFilter=true, Sort=GColumnSort.Ascending)]
	[Field("nazev", 23920018, 200)]
	[Field("poznamka", 29929908, 100)]
	[Field("typ_ose_txt", 33000003, 100)]
	[Field("rokmes_od", 33000004, 100)]
	[Field("rokmes_do", 33000005, 100)]
	[Field("ixs_ose", 23920021, 100, IsKey = true)]
	[Field("zkratka", 23920019, 100)]
	[Field("typ_ose")]
	[Filter("ixs_ose")]
	[Filter("typ_ose")]
    [Filter("aktivita", DefaultValue = 100)]
	public class GReaderAdeEkosose : GDataReader, ELDENIAClientGenerator482
	{
      #region === Private member variables========================================

		private IGReaderEkosose m_Reader = null;
		
		#endregion  Private member variables

		#region === Public properties ===============================================

        protected virtual IGReaderEkosose Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGReaderEkosose)UserProcess.CreateObject(typeof(IGReaderEkosose));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        #endregion //Public properties


        #region === Public properties ===============================================

        /// <summary>
        /// Načtená data
        /// </summary>
        public GEkososeExtDto Data = new GEkososeExtDto();

		/// <summary>
		/// IXS_OSE - Uživatelem definovaný identifikátor osy
		/// </summary>
		[Field]
		public GString IxsKtoTxt { get { return GString.Parse(Data.ixs_kto_txt); } }

		/// <summary>
		/// NAZEV - Název definice
		/// </summary>
		[Field]
		public GString Nazev { get { return GString.Parse(Data.nazev, 50); } }


		/// <summary>
		/// POZNAMKA - Poznámka
		/// </summary>
		[Field]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 50); } }


		/// <summary>
		/// TYP_OSE_TXT - Typ osy
		/// </summary>
		[Field]
		public GString TypOseTxt { get { return GString.Parse(Data.typ_ose_txt); } }


		/// <summary>
		/// ROKMES_OD - Platí od
		/// </summary>
		[Field]
		public GString RokmesOd { get { return GString.Parse(Data.rokmes_od, 6); } }


		/// <summary>
		/// ROKMES_DO - Platí do
		/// </summary>
		[Field]
		public GString RokmesDo { get { return GString.Parse(Data.rokmes_do, 6); } }


		/// <summary>
		/// IXS_OSE - Klíč: Uživatelem definovaný identifikátor osy
		/// </summary>
		[Field(IsKey = true)]
		public GString IxsOse { get { return GString.Parse(Data.ixs_ose, 12); } }


		/// <summary>
		/// ZKRATKA - Zkratka pro text
		/// </summary>
		[Field]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, 16); } }

		/// <summary>
		/// TYP_OSE - Typ osy
		/// </summary>
		[Field]
		public GInt16 TypOse { get { return GInt16.Parse(Data.typ_ose); } }

		#endregion //Public properties

		#region === DataReader ======================================================

		public GReaderAdeEkosose(GUserProcess userProcess)
			: base(userProcess)
		{}

		public override object GetDto()
		{
			return Data;
		}

		#endregion //DataReader 

		#region === Protected methods ===============================================
		
		/// <summary>
		/// Vyprázdní data objektu.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GEkososeExtDto();
		}

		#endregion //Protected methods

		#region === Filtr - IXS_OSE - Uživatelem definovaný identifikátor osy =======
		
		private GBaseFilter<GString> m_FilterIxsOse = new GBaseFilter<GString>();
		
		/// <summary>
		/// IXS_OSE - Uživatelem definovaný identifikátor osy
		/// </summary>
		[Filter(FilterColumn = "ixs_ose")]
		public GBaseFilter<GString> FilterIxsOse 
		{
		    get { return m_FilterIxsOse; }
		    set { m_FilterIxsOse = GAppLogicClient.CheckNullFilter(value); }
		}
		
		#endregion // Filtr - IXS_OSE - Uživatelem definovaný identifikátor osy

		#region === Filtr - TYP_OSE - Typ osy =======================================
		
		private GBaseFilter<GInt16> m_FilterTypOse = new GBaseFilter<GInt16>();
		
		/// <summary>
		/// TYP_OSE - Typ osy
		/// </summary>
		[Filter(FilterColumn = "typ_ose")]
		public GBaseFilter<GInt16> FilterTypOse 
		{
		    get { return m_FilterTypOse; }
		    set { m_FilterTypOse = GAppLogicClient.CheckNullFilter(value); }
		}
		
		#endregion // Filtr - TYP_OSE - Typ osy

		#region === Filtr - AKTIVITA - Aktivita =======================================
		
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		
		/// <summary>
		/// AKTIVITA - Aktivita
		/// </summary>
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita 
		{
		    get { return m_FilterAktivita; }
		    set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}
		
		#endregion // Filtr - AKTIVITA - Aktivita
		
		#region === Public methods ==================================================
		
		/// <summary>
        /// Vrátí všechny aktuálně nastavené filtry.
        /// </summary>
		protected virtual GFilter<FilterGEkosose>[] GetFilters()
		{
			return new GFilter<FilterGEkosose>[] { 
			    new GFilter<FilterGEkosose, GString>(FilterGEkosose.ixs_ose, FilterIxsOse),
				new GFilter<FilterGEkosose, GInt16>(FilterGEkosose.typ_ose, FilterTypOse),
				new GFilter<FilterGEkosose, GInt16>(FilterGEkosose.aktivita, FilterAktivita)
			};
		}
		
		/// <summary>
		/// Vytvoří a vrátí pozadavek, který bude možné použít pro ReadData.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGEkosose>>() { Filters = GetFilters () };
		}	
		
		/// <summary>
		/// Provede čtení dat pomocí předaných filtrů
		/// </summary>
		/// <para>Výsledná data je nutné předat metodě SetData. Pokud je do metody 
		/// SetData předána i hodnota true, je vyplnen i parametr DataValid, 
		/// který pak signalizuje, zda data v této instanci jsou platná.
		/// </para>
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// Provede čtení dat.
		/// <para> Pro data předaná jako vyplněný výčet 'filters' je nastavena možnost 'exactMatch'</para>
		/// <para> Ostatní filtry, buď jsou obsaženy v 'filters' a nebo se použije výchozí nastavení.</para>
		/// </summary>
		public DataTable ReadData(params GFilter<FilterGEkosose>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGEkosose>.JoinFilters(GetFilters(), filters)));
		}
		
		/// <summary>
		/// Provede čtení dat z databáze pomocí předaného filtru
		/// </summary>
		protected virtual IEnumerable<GEkososeExtDto> ReadDbDataFiltered(params GFilter<FilterGEkosose>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterGEkosose>>)c);
		}

		public virtual GAppLogicData<GEkososeExtDto> ReadData(GAppLogicDataRequest<GFilter<FilterGEkosose>> c)
		{
			return new GAppLogicData<GEkososeExtDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Naplní data dle vstupního datového řádku (viz DataColumnTypes) a nastaví zda je množina platná.
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GEkososeExtDto>(row));
		}			

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GEkososeExtDto)dto);
		}

		
		/// <summary>
		/// Naplní data dle vstupního DTO.
		/// </summary>
		protected virtual void InternalSetData(GEkososeExtDto dto)
		{
			Data.ixs_kto_txt = dto.ixs_kto_txt.Trimmed;
			Data.nazev = dto.nazev.Trimmed; 
			Data.poznamka = dto.poznamka.Trimmed; 
			Data.typ_ose_txt = dto.typ_ose_txt.Trimmed; 
			Data.rokmes_od = dto.rokmes_od.Trimmed; 
			Data.rokmes_do = dto.rokmes_do.Trimmed; 
			Data.ixs_ose = dto.ixs_ose.Trimmed; 
			Data.zkratka = dto.zkratka.Trimmed; 
			Data.typ_ose = dto.typ_ose; 
		}

		public void CopyFrom(GReaderAdeEkosose from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		/// <summary>
		/// set data a DataValid z parametrů
		/// </summary>
		public bool SetValidData(GString ixs_kto_txt, GString nazev, GString poznamka, GString typ_ose_txt
			, GString rokmes_od, GString rokmes_do, GString ixs_ose, GString zkratka, GInt16 typ_ose)
		{
			if (ixs_ose == null || ixs_ose.IsNull)
			{
				Clear();					
				return false;
			}
			
			Data.ixs_kto_txt = ixs_kto_txt; 
			Data.nazev = nazev; 
			Data.poznamka = poznamka; 
			Data.typ_ose_txt = typ_ose_txt; 
			Data.rokmes_od = rokmes_od; 
			Data.rokmes_do = rokmes_do; 
			Data.ixs_ose = ixs_ose; 
			Data.zkratka = zkratka; 
			Data.typ_ose = typ_ose;

			m_bDataValid = true;
			
			return true;
		}
		
		/// <summary>
		/// Načte a nastaví data a DataValid pro zadanou hodnotu klíče.
		/// </summary>
		public bool SetValidData(GString ixs_ose)
		{
			if (ixs_ose == null || ixs_ose.IsNull)
			{
				Clear();					
				return false;
			}
			
			if (DataValid && ixs_ose.Equals(Data.ixs_ose))
				return true;

			var readData = ReadDbDataFiltered(
				new GFilter<FilterGEkosose>(FilterGEkosose.ixs_ose, ixs_ose)
			);
			
			return SetValidData(readData.FirstOrDefault());
		}
		
		/// <summary>
		/// Provede inicializaci, nastaví data a DataValid pro zadané hodnoty klíče.
		/// </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
	
		/// <summary>
		/// Ověření dat.
		/// </summary>
		public override object Verify(object o)
		{
			return Verify((GEkososeExtDto)o);
		}
		
		/// <summary>
		/// Ověření dat. Dle vstupních dat ověří (podle primárních klíčů) korektnost dat a vrací požadovaný údaj.
		/// 
		/// </summary>
		public virtual GEkososeExtDto Verify(GEkososeExtDto o)
		{
			SetValidData(o.ixs_ose); 
			
			return Data;
		}
		#endregion //Public methods

	}
}
