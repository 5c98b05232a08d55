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
	[GeneratedCodeAttribute("ELDENIAClientGenerator482","488.3.0.0")]
	[GDataReader.DataSource(typeof(IGReaderGincoat),typeof(GReaderGincoatDto),typeof(GReaderFilterGincoat))]
	[GDataReader.Field("oa_token_typ",IsKey=true)]
	[GDataReader.Field("oa_token_typ_txt")]
	[GDataReader.Filter("oa_token_typ")]
	public class GReaderGincoat : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{

		protected virtual IGReaderGincoat Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGReaderGincoat)UserProcess.CreateObject(typeof(IGReaderGincoat));

				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		private IGReaderGincoat m_Reader = null;
						
		public GReaderGincoatDto Data = new GReaderGincoatDto();
	
		public GReaderGincoat(GUserProcess userProcess) : base(userProcess)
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

		/// <summary>
		/// Data Typ tokenu
		/// </summary>
		[GDataReader.FieldAttribute(IsKey=true)]
		public GInt16 OaTokenTyp
		{
			get
			{
				return GInt16.Parse(Data.oa_token_typ,true);
			}
		}
		
		/// <summary>
		/// Data Popis typu tokenu
		/// </summary>
		[GDataReader.FieldAttribute]
		public GString OaTokenTypTxt
		{
			get
			{
				return GString.Parse(Data.oa_token_typ_txt,100,true);
			}
		}


		#endregion
		
		
		/// <summary>
		/// Maže Dto
		/// </summary>
		protected override void InternalClear()
		{
			Data = new GReaderGincoatDto();
		}

		#region Filtry
		

		private GBaseFilter<GInt16> m_FilterOaTokenTyp = new GBaseFilter<GInt16>();

		/// <summary>
		/// Filtr Typ tokenu
		/// </summary>
		[GDataReader.FilterAttribute(FilterColumn="oa_token_typ")]
		public GBaseFilter<GInt16> FilterOaTokenTyp
		{
			get
			{
				return m_FilterOaTokenTyp;
			}
			set
			{
				m_FilterOaTokenTyp = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<GReaderFilterGincoat>[] GetFilters()
		{
			return new GFilter<GReaderFilterGincoat>[]{new GFilter<GReaderFilterGincoat, GInt16>(GReaderFilterGincoat.oa_token_typ,FilterOaTokenTyp)};
		}

		#endregion


		/// <summary>
		/// Předpřipravený Request pro čtení dat
		/// </summary>
		/// <returns>Požadavek na data</returns>
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GReaderFilterGincoat>>(){Filters = GetFilters()};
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
		public DataTable ReadData(params GFilter<GReaderFilterGincoat>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterGincoat>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>
		/// Načtení ze serveru
		/// </summary>
		protected virtual System.Collections.Generic.IEnumerable<GReaderGincoatDto> ReadDbDataFiltered(params GFilter<GReaderFilterGincoat>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterGincoat>>)c);
		}

		/// <summary>
		/// Načtení dat pro dodané argumenty, výstup je obálka s daty.
		/// </summary>
		/// <param name="c">Argument</param>
		/// <returns>Obálka s daty</returns>
		public virtual GAppLogicData<GReaderGincoatDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterGincoat>> c)
		{
			return new GAppLogicData<GReaderGincoatDto>(c, ReadDbDataFiltered(c.Filters));
		}

	
		/// <summary>
		/// Čte řádek datové tabulky do modelu
		/// </summary>
		/// <param name="row">Řádek datové tabulky</param>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GReaderGincoatDto>(row, null));
		}


		/// <summary>
		/// Čte dto do Modelu
		/// </summary>
		/// <param name="dto">Dto</param>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderGincoatDto)dto);
		}


		protected virtual void InternalSetData(GReaderGincoatDto dto)
		{
			Data.oa_token_typ = dto.oa_token_typ;
			Data.oa_token_typ_txt = dto.oa_token_typ_txt.Trimmed;
		}

		/// <summary>
		/// kopíruje z daného readeru
		/// </summary>
		public void CopyFrom(GReaderGincoat from)
		{
			Data = (GReaderGincoatDto)GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		/// <summary>
		/// Nastaví validní data podle primárního klíče. Vyhazuje chybu pokud se nepovede
		/// nastavit data
		/// </summary>
		/// <param name="oa_token_typ">Data Typ tokenu</param>
		public bool SetValidData(GInt16 oa_token_typ, GString oa_token_typ_txt)
		{
			if((oa_token_typ == null) || (oa_token_typ.IsNull))
			{
				Clear();
				return false;
			}
			
			Data.oa_token_typ = oa_token_typ;
			Data.oa_token_typ_txt = oa_token_typ_txt;
			m_bDataValid = true;
			return true;
		}

		/// <summary>
		/// Nastaví validní data podle primárního klíče.  Vyhazuje chybu pokud se nepovede
		/// nastavit data
		/// </summary>
		/// <param name="oa_token_typ">Data Typ tokenu</param>
		public bool SetValidData(GInt16 oa_token_typ)
		{
			if((oa_token_typ == null) || (oa_token_typ.IsNull))
			{
				Clear();
				return false;
			}

			if (DataValid && (oa_token_typ.Equals(Data.oa_token_typ)))
			{
				return true;
			}
			
			var dto = ReadDbDataFiltered(
				new GFilter<GReaderFilterGincoat>[]
                    {
		                    new GFilter<GReaderFilterGincoat>(GReaderFilterGincoat.oa_token_typ, oa_token_typ),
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
			return Verify((GReaderGincoatDto)o);
		}

		public virtual GReaderGincoatDto Verify(GReaderGincoatDto o)
		{	
			SetValidData(o.oa_token_typ);
			return Data;
		}
	}
}
