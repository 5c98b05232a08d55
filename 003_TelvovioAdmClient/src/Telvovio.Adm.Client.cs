using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.Data;
using System.CodeDom.Compiler;

namespace Telvovio.Adm.Client
{
	#region GReaderGincprf
	/// <summary>
	/// Reader definice ikon priorit pro funkce.
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderGincprf), typeof(Telvovio.Adm.Interface.GReaderGincprfDto), typeof(Telvovio.Adm.Interface.GReaderFilterGincprf))]
	[GDataReader.Field("pri_fun", 29925173, 150, IsKey = true)]
	[GDataReader.Field("pri_fun_txt", 29925175, 300)]
	[GDataReader.Filter("pri_fun")]
	[GDataReader.Filter("pri_fun_txt")]
	public class GReaderGincprf : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.Adm.Interface.IGReaderGincprf m_Reader = null;
		/// <summary>
		/// Vrac¡ serß•ov˝ objekt pro p°ipojen¡ na WCF slu¾bu.
		/// </summary>
		protected virtual Telvovio.Adm.Interface.IGReaderGincprf Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.Adm.Interface.IGReaderGincprf)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderGincprf));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// Data sobeované DTO objektem, kterß jsou pou¾ita pou¾ã pro vä°íjov†n¡ dat z WCF sluľby
		/// </summary>
		public Telvovio.Adm.Interface.GReaderGincprfDto Data = new Telvovio.Adm.Interface.GReaderGincprfDto();

		private GBaseFilter<GInt16> m_FilterPriFun = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterPriFunTxt = new GBaseFilter<GString>();

		public GReaderGincprf(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 PriFun
		{
			get { return GInt16.Parse(Data.pri_fun, true); }
		}

		[GDataReader.Field]
		public GString PriFunTxt
		{
			get { return GString.Parse(Data.pri_fun_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new Telvovio.Adm.Interface.GReaderGincprfDto();
		}

		[GDataReader.Filter(FilterColumn = "pri_fun")]
		public GBaseFilter<GInt16> FilterPriFun 
		{ 
		    get { return m_FilterPriFun; } 
		    set { m_FilterPriFun = GAppLogicClient.CheckNullFilter(value); }
		}
		
		[GDataReader.Filter(FilterColumn = "pri_fun_txt")]
		public GBaseFilter<GString> FilterPriFunTxt 
		{ 
		    get { return m_FilterPriFunTxt; } 
		    set { m_FilterPriFunTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Vrac¡ nadefinovanou tabulku filtr˘ nad tabulkou GReaderGincprf
		/// </summary>
		protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>[] GetFilters()
		{
			return new GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>[] {
				new GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf, GInt16>(Telvovio.Adm.Interface.GReaderFilterGincprf.pri_fun, FilterPriFun),
				new GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf, GString>(Telvovio.Adm.Interface.GReaderFilterGincprf.pri_fun_txt, FilterPriFunTxt),
			};
		}

		/// <summary>
		/// Pokud pot°ebujete filtrovat p°es serß•ov˝ request, nap°. kv˘li strßnkov†n    ,
		/// pak m∙ßete nadefinovat specißlnφ t°dy GReaderRequestDataXXXArgs a vracet je z t∞to metody.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>> request = new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>>();
			request.Filters = GetFilters();
			return request;
		}

		/// <summary>
		/// «te data z datab†ze (v†pulsov˝ GETFIRST).
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// «te data z datab†ze (v†pulsov˝ GETFIRST).
		/// </summary>
		public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<Telvovio.Adm.Interface.GReaderGincprfDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>[] filters)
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
		/// Tato metoda z serveru zˇákat data pomocφ filtr∙ z c (c pouß•ivßme pro lepßφ p°enos dat mezi sluľbami).
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>>)c);
		}

		/// <summary>
		/// Tato metoda umoľln¡ zatφéenou G-reader p°efiltrovat i definicφ filtr∙.
		/// </summary>
		public virtual GAppLogicData<Telvovio.Adm.Interface.GReaderGincprfDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>> c)
		{
			return new GAppLogicData<Telvovio.Adm.Interface.GReaderGincprfDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Napla≈ D¡ta z datovΘ v≠sypky.
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<Adm.Interface.GReaderGincprfDto>(row, null));
		}

		/// <summary>
		/// Napla≈ D¡ta z datovΘho objektu.
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((Adm.Interface.GReaderGincprfDto)dto);
		}
		
		protected virtual void InternalSetData(Telvovio.Adm.Interface.GReaderGincprfDto dto) 
		{
			Data.pri_fun = dto.pri_fun;
			Data.pri_fun_txt = dto.pri_fun_txt.Trimmed;
		}

		/// <summary>
		/// Zkopırovßnφ Reader.Data do jinΘho readeru.
		/// </summary>
		public void CopyFrom(GReaderGincprf from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 pri_fun, GString pri_fun_txt)
		{
			if (pri_fun == null || pri_fun.IsNull)
			{
				Clear();
				return false;
			}
			else
			{
				Data.pri_fun = pri_fun;
				Data.pri_fun_txt = pri_fun_txt;
				m_bDataValid = true;
				return true;
			}
		}

		public bool SetValidData(GInt16 pri_fun)
		{
			if (pri_fun == null || pri_fun.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && pri_fun.Equals(Data.pri_fun))
			{
				return true;
			}

			// Zkusφm ænovu naÞst Data z DB a nastavit je (metoda SetData z·rove≥ naplnφ kl¡ΦovΘ sloľky)
			var dtos = ReadDbDataFiltered(new GFilter<Telvovio.Adm.Interface.GReaderFilterGincprf>(Telvovio.Adm.Interface.GReaderFilterGincprf.pri_fun, pri_fun));
			return base.SetValidData(dtos.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Telvovio.Adm.Interface.GReaderGincprfDto)o);
		}

		public virtual Telvovio.Adm.Interface.GReaderGincprfDto Verify(Telvovio.Adm.Interface.GReaderGincprfDto o)
		{
			SetValidData(o.pri_fun);
			return Data;
		}
        
	}
	#endregion

	#region GReaderGincpri
	/// <summary>
	/// Reader nejvyÜö priority.
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderGincpri), typeof(Telvovio.Adm.Interface.GReaderGincpriDto), typeof(Telvovio.Adm.Interface.GReaderFilterGincpri))]
	[GDataReader.Field("priorita_max", 29925182, 150, IsKey = true)]
	[GDataReader.Field("priorita_max_txt", 29925184, 300)]
	[GDataReader.Filter("priorita_max")]
	[GDataReader.Filter("priorita_max_txt")]
	public class GReaderGincpri : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.Adm.Interface.IGReaderGincpri m_Reader = null;
		/// <summary>
		/// Vrac¡ serß•ov˝ objekt pro p°ipojen¡ na WCF slu¾bu.
		/// </summary>
		protected virtual Telvovio.Adm.Interface.IGReaderGincpri Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.Adm.Interface.IGReaderGincpri)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderGincpri));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// Data sobeované DTO objektem, kterß jsou pou¾ita pou¾ã pro vä°íjov†n¡ dat z WCF sluľby
		/// </summary>
		public Telvovio.Adm.Interface.GReaderGincpriDto Data = new Telvovio.Adm.Interface.GReaderGincpriDto();

		private GBaseFilter<GInt16> m_FilterPrioritaMax = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterPrioritaMaxTxt = new GBaseFilter<GString>();

		public GReaderGincpri(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 PrioritaMax
		{
			get { return GInt16.Parse(Data.priorita_max, true); }
		}

		[GDataReader.Field]
		public GString PrioritaMaxTxt
		{
			get { return GString.Parse(Data.priorita_max_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new Telvovio.Adm.Interface.GReaderGincpriDto();
		}

		[GDataReader.Filter(FilterColumn = "priorita_max")]
		public GBaseFilter<GInt16> FilterPrioritaMax 
		{ 
		    get { return m_FilterPrioritaMax; } 
		    set { m_FilterPrioritaMax = GAppLogicClient.CheckNullFilter(value); }
		}
		
		[GDataReader.Filter(FilterColumn = "priorita_max_txt")]
		public GBaseFilter<GString> FilterPrioritaMaxTxt 
		{ 
		    get { return m_FilterPrioritaMaxTxt; } 
		    set { m_FilterPrioritaMaxTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Vrac¡ nadefinovanou tabulku filtr˘ nad tabulkou GReaderGincpri
		/// </summary>
		protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>[] GetFilters()
		{
			return new GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>[] {
				new GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri, GInt16>(Telvovio.Adm.Interface.GReaderFilterGincpri.priorita_max, FilterPrioritaMax),
				new GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri, GString>(Telvovio.Adm.Interface.GReaderFilterGincpri.priorita_max_txt, FilterPrioritaMaxTxt),
			};
		}

		/// <summary>
		/// Pokud pot°ebujete filtrovat p°es serß•ov˝ request, nap°. kv˘li strßnkov†n    ,
		/// pak m∙ßete nadefinovat specißlnφ t°dy GReaderRequestDataXXXArgs a vracet je z t∞to metody.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>> request = new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>>();
			request.Filters = GetFilters();
			return request;
		}

		/// <summary>
		/// «te data z datab†ze (v†pulsov˝ GETFIRST).
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// «te data z datab†ze (v†pulsov˝ GETFIRST).
		/// </summary>
		public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<Telvovio.Adm.Interface.GReaderGincpriDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>[] filters)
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
		/// Tato metoda z serveru zˇákat data pomocφ filtr∙ z c (c pouß•ivßme pro lepßφ p°enos dat mezi sluľbami).
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>>)c);
		}

		/// <summary>
		/// Tato metoda umoľln¡ zatφéenou G-reader p°efiltrovat i definicφ filtr∙.
		/// </summary>
		public virtual GAppLogicData<Telvovio.Adm.Interface.GReaderGincpriDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>> c)
		{
			return new GAppLogicData<Telvovio.Adm.Interface.GReaderGincpriDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Napla≈ D¡ta z datovΘ v≠sypky.
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<Adm.Interface.GReaderGincpriDto>(row, null));
		}

		/// <summary>
		/// Napla≈ D¡ta z datovΘho objektu.
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((Adm.Interface.GReaderGincpriDto)dto);
		}
		
		protected virtual void InternalSetData(Telvovio.Adm.Interface.GReaderGincpriDto dto) 
		{
			Data.priorita_max = dto.priorita_max;
			Data.priorita_max_txt = dto.priorita_max_txt.Trimmed;
		}

		/// <summary>
		/// Zkopırovßnφ Reader.Data do jinΘho readeru.
		/// </summary>
		public void CopyFrom(GReaderGincpri from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 priorita_max, GString priorita_max_txt)
		{
			if (priorita_max == null || priorita_max.IsNull)
			{
				Clear();
				return false;
			}
			else
			{
				Data.priorita_max = priorita_max;
				Data.priorita_max_txt = priorita_max_txt;
				m_bDataValid = true;
				return true;
			}
		}

		public bool SetValidData(GInt16 priorita_max)
		{
			if (priorita_max == null || priorita_max.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && priorita_max.Equals(Data.priorita_max))
			{
				return true;
			}

			// Zkusφm ænovu naÞst Data z DB a nastavit je (metoda SetData z·rove≥ naplnφ kl¡ΦovΘ sloľky)
			var dtos = ReadDbDataFiltered(new GFilter<Telvovio.Adm.Interface.GReaderFilterGincpri>(Telvovio.Adm.Interface.GReaderFilterGincpri.priorita_max, priorita_max));
			return base.SetValidData(dtos.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Telvovio.Adm.Interface.GReaderGincpriDto)o);
		}

		public virtual Telvovio.Adm.Interface.GReaderGincpriDto Verify(Telvovio.Adm.Interface.GReaderGincpriDto o)
		{
			SetValidData(o.priorita_max);
			return Data;
		}
        
	}
	#endregion

	#region GReaderGincstf
	/// <summary>
	/// Reader popis statusu funkc°.
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderGincstf), typeof(Telvovio.Adm.Interface.GReaderGincstfDto), typeof(Telvovio.Adm.Interface.GReaderFilterGincstf))]
	[GDataReader.Field("status_fun", 29925473, 150, IsKey = true)]
	[GDataReader.Field("status_fun_txt", 29925475, 300)]
	[GDataReader.Filter("status_fun")]
	[GDataReader.Filter("status_fun_txt")]
	public class GReaderGincstf : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.Adm.Interface.IGReaderGincstf m_Reader = null;
		/// <summary>
		/// Vrac¡ serß•ov˝ objekt pro p°ipojen¡ na WCF slu¾bu.
		/// </summary>
		protected virtual Telvovio.Adm.Interface.IGReaderGincstf Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.Adm.Interface.IGReaderGincstf)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderGincstf));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}

		/// <summary>
		/// Data sobeované DTO objektem, kterß jsou pou¾ita pou¾ã pro vä°íjov†n¡ dat z WCF sluľby
		/// </summary>
		public Telvovio.Adm.Interface.GReaderGincstfDto Data = new Telvovio.Adm.Interface.GReaderGincstfDto();

		private GBaseFilter<GInt16> m_FilterStatusFun = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterStatusFunTxt = new GBaseFilter<GString>();

		public GReaderGincstf(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.Field(IsKey = true)]
		public GInt16 StatusFun
		{
			get { return GInt16.Parse(Data.status_fun, true); }
		}

		[GDataReader.Field]
		public GString StatusFunTxt
		{
			get { return GString.Parse(Data.status_fun_txt, 50, true); }
		}

		protected override void InternalClear()
		{
			Data = new Telvovio.Adm.Interface.GReaderGincstfDto();
		}

		[GDataReader.Filter(FilterColumn = "status_fun")]
		public GBaseFilter<GInt16> FilterStatusFun 
		{ 
		    get { return m_FilterStatusFun; } 
		    set { m_FilterStatusFun = GAppLogicClient.CheckNullFilter(value); }
		}
		
		[GDataReader.Filter(FilterColumn = "status_fun_txt")]
		public GBaseFilter<GString> FilterStatusFunTxt 
		{ 
		    get { return m_FilterStatusFunTxt; } 
		    set { m_FilterStatusFunTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Vrac¡ nadefinovanou tabulku filtr˘ nad tabulkou GReaderGincstf
		/// </summary>
		protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>[] GetFilters()
		{
			return new GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>[] {
				new GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf, GInt16>(Telvovio.Adm.Interface.GReaderFilterGincstf.status_fun, FilterStatusFun),
				new GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf, GString>(Telvovio.Adm.Interface.GReaderFilterGincstf.status_fun_txt, FilterStatusFunTxt),
			};
		}

		/// <summary>
		/// Pokud pot°ebujete filtrovat p°es serß•ov˝ request, nap°. kv˘li strßnkov†n    ,
		/// pak m∙ßete nadefinovat specißlnφ t°dy GReaderRequestDataXXXArgs a vracet je z t∞to metody.
		/// </summary>
		public override IGAppLogicDataRequest CreateRequest()
		{
			GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>> request = new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>>();
			request.Filters = GetFilters();
			return request;
		}

		/// <summary>
		/// «te data z datab†ze (v†pulsov˝ GETFIRST).
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		/// <summary>
		/// «te data z datab†ze (v†pulsov˝ GETFIRST).
		/// </summary>
		public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<Telvovio.Adm.Interface.GReaderGincstfDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>[] filters)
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
		/// Tato metoda z serveru zˇákat data pomocφ filtr∙ z c (c pouß•ivßme pro lepßφ p°enos dat mezi sluľbami).
		/// </summary>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>>)c);
		}

		/// <summary>
		/// Tato metoda umoľln¡ zatφéenou G-reader p°efiltrovat i definicφ filtr∙.
		/// </summary>
		public virtual GAppLogicData<Telvovio.Adm.Interface.GReaderGincstfDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>> c)
		{
			return new GAppLogicData<Telvovio.Adm.Interface.GReaderGincstfDto>(c, ReadDbDataFiltered(c.Filters));
		}

		/// <summary>
		/// Napla≈ D¡ta z datovΘ v≠sypky.
		/// </summary>
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<Adm.Interface.GReaderGincstfDto>(row, null));
		}

		/// <summary>
		/// Napla≈ D¡ta z datovΘho objektu.
		/// </summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((Adm.Interface.GReaderGincstfDto)dto);
		}
		
		protected virtual void InternalSetData(Telvovio.Adm.Interface.GReaderGincstfDto dto) 
		{
			Data.status_fun = dto.status_fun;
			Data.status_fun_txt = dto.status_fun_txt.Trimmed;
		}

		/// <summary>
		/// Zkopırovßnφ Reader.Data do jinΘho readeru.
		/// </summary>
		public void CopyFrom(GReaderGincstf from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 status_fun, GString status_fun_txt)
		{
			if (status_fun == null || status_fun.IsNull)
			{
				Clear();
				return false;
			}
			else
			{
				Data.status_fun = status_fun;
				Data.status_fun_txt = status_fun_txt;
				m_bDataValid = true;
				return true;
			}
		}

		public bool SetValidData(GInt16 status_fun)
		{
			if (status_fun == null || status_fun.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && status_fun.Equals(Data.status_fun))
			{
				return true;
			}

			// Zkusφm ænovu naÞst Data z DB a nastavit je (metoda SetData z·rove≥ naplnφ kl¡ΦovΘ sloľky)
			var dtos = ReadDbDataFiltered(new GFilter<Telvovio.Adm.Interface.GReaderFilterGincstf>(Telvovio.Adm.Interface.GReaderFilterGincstf.status_fun, status_fun));
			return base.SetValidData(dtos.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Telvovio.Adm.Interface.GReaderGincstfDto)o);
		}

		public virtual Telvovio.Adm.Interface.GReaderGincstfDto Verify(Telvovio.Adm.Interface.GReaderGincstfDto o)
		{
			SetValidData(o.status_fun);
			return Data;
		}
        
	}
	#endregion
}
