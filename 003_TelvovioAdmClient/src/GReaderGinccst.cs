#pragma warning disable
using System;

namespace Telvovio.Adm.Client
{
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationClient;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Adm.Interface;
	using System.Data;
	using System.CodeDom.Compiler;


	/// <summary>
	/// Třída definuje čtecí Class pro námi zvolený datový model.
	/// </summary>
	/// <exclude/>
	[GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	[GDataReader.DataSource(typeof(IGReaderGinccst),typeof(GGinccstDto),typeof(GFilterReaderGinccst))]
	[GDataReader.Field("csas_type",IsKey=true)]
	[GDataReader.Field("csas_type_txt")]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("k_s")]
	[GDataReader.Filter("csas_type")]
	public class GReaderGinccst : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

		protected virtual IGReaderGinccst Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGReaderGinccst)UserProcess.CreateObject(typeof(IGReaderGinccst));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private IGReaderGinccst m_Reader = null;
						
		public GGinccstDto Data = new GGinccstDto();
	
		public GReaderGinccst(GUserProcess userProcess) : base(userProcess)
		{
		}
	
		/// <summary>
		/// Vrací naplněné Dto metodou Get
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}



		#region Data

		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 CsasType
		{
			get
			{
				return GInt16.Parse(Data.csas_type,true);
			}
		}
		
		/// <summary>
		/// Data Textový popis
		/// </summary>
		[GDataReader.FieldAttribute]
		public GString CsasTypeTxt
		{
			get
			{
				return GString.Parse(Data.csas_type_txt,100,true);
			}
		}
		
		/// <summary>
		/// Data Vlastník
		/// </summary>
		[GDataReader.FieldAttribute]
		public GInt16 KV
		{
			get
			{
				return GInt16.Parse(Data.k_v,true);
			}
		}
		
		/// <summary>
		/// Data Sekvence zápisu
		/// </summary>
		[GDataReader.FieldAttribute]
		public GString KS
		{
			get
			{
				return GString.Parse(Data.k_s,15,true);
			}
		}


		#endregion
		
		
		/// <summary>
		/// Maže Dto
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GGinccstDto();
		}

		#region Filtry
		

		private GBaseFilter<GInt16> m_FilterCsasType = new GBaseFilter<GInt16>();

		[GDataReader.FilterAttribute(FilterColumn="csas_type")]
		public GBaseFilter<GInt16> FilterCsasType
		{
			get
			{
				return m_FilterCsasType;
			}
			set
			{
				m_FilterCsasType = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<GFilterReaderGinccst>[] GetFilters()
		{
			return new GFilter<GFilterReaderGinccst>[]{new GFilter<GFilterReaderGinccst, GInt16>(GFilterReaderGinccst.csas_type,FilterCsasType)};
		}

		#endregion


		/// <summary>
		/// Předpřipravený Request pro čtení dat
		/// </summary>
		/// <returns>Požadavek na data</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderGinccst>>(){Filters = GetFilters()};
		}

		/// <summary>
		/// Čte data z db
		/// </summary>
		/// <returns>DataTable s daty</returns>
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// Čte a vrací data db filtry
		/// </summary>
		/// <returns>DataTable s daty</returns>
		public DataTable ReadData(params GFilter<GFilterReaderGinccst>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGinccst>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>
		/// Načtení ze serveru
		/// </summary>
		protected virtual System.Collections.Generic.IEnumerable<GGinccstDto> ReadDbDataFiltered(params GFilter<GFilterReaderGinccst>[] filters)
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

		/// <summary>
		/// Načtení dat pro dodané argumenty, výstup je obálka s daty.
		/// </summary>
		/// <param name="c">Argument</param>
		/// <returns>Obálka s daty</returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGinccst>>)c);
		}

		/// <summary>
		/// Načtení dat pro dodané argumenty, výstup je obálka s daty.
		/// </summary>
		/// <param name="c">Argument</param>
		/// <returns>Obálka s daty</returns>
		public virtual GAppLogicData<GGinccstDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGinccst>> c)
		{
			return new GAppLogicData<GGinccstDto>(c, ReadDbDataFiltered(c.Filters));
		}

	
		/// <summary>
		/// Čte řádek datové tabulky do modelu
		/// </summary>
		/// <param name="row">Řádek datové tabulky</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GGinccstDto>(row, null));
		}


		/// <summary>
		/// Čte dto do Modelu
		/// </summary>
		/// <param name="dto">Dto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GGinccstDto)dto);
		}


		protected virtual void InternalSetData(GGinccstDto dto)
		{
			Data.csas_type = dto.csas_type;
			Data.csas_type_txt = dto.csas_type_txt.Trimmed;
			Data.k_v = dto.k_v;
			Data.k_s = dto.k_s.Trimmed;
		}

		/// <summary>
		/// kopíruje z daného readeru
		/// </summary>
		public void CopyFrom(GReaderGinccst from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastaví validní data podle primárního klíče. Vyhazuje chybu pokud se nepovede
		/// nastavit data
		/// </summary>
		public bool SetValidData(GInt16 csas_type, GString csas_type_txt, GInt16 k_v, GString k_s)
		{
			if((csas_type == null) || (csas_type.IsNull))
			{
				Clear();
				return false;
			}
			
			Data.csas_type = csas_type;
			Data.csas_type_txt = csas_type_txt;
			Data.k_v = k_v;
			Data.k_s = k_s;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaví validní data podle primárního klíče.  Vyhazuje chybu pokud se nepovede
		/// nastavit data
		/// </summary>
		public bool SetValidData(GInt16 csas_type)
		{
			if((csas_type == null) || (csas_type.IsNull))
			{
				Clear();
				return false;
			}

			if (DataValid && (csas_type.Equals(Data.csas_type)))
			{
				return true;
			}
			
			var dto = ReadDbDataFiltered(
				new GFilter<GFilterReaderGinccst>[]
                    {
		                    new GFilter<GFilterReaderGinccst>(GFilterReaderGinccst.csas_type, csas_type),
                    }).FirstOrDefault();

			return SetValidData(dto);
		}

		/// <summary>
		/// Nastaví validní data z primárního klíče tabulky v typu string (jako z řádku tabulky)
		/// </summary>
		public override  void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
	
		public override object Verify(object o)
		{
			return Verify((GGinccstDto)o);
		}

		public virtual GGinccstDto Verify(GGinccstDto o)
		{	
			SetValidData(o.csas_type);
			return Data;
		}
	}
}
