using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio;
using Telvovio.General;
//using Telvovio.General.GeneratorAttributes; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Adm.Client
{
/// <summary>
/// Reader pro data s vytvořením dat pomocí parametrického SP pro IGReaderSslcpfy
/// <para lang="cs">Data o atributech právnických a fyzických osob katastru nemovitostí</para>
/// </summary>
[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderSslcpfy), typeof(Telvovio.Adm.Interface.GReaderSslcpfyDto), typeof(Telvovio.Adm.Interface.GReaderFilterSslcpfy))]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_fyz"    ,30010576, 150, IsKey=true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_fyz_txt",30010578, 300           )]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_v"         ,30010575, 150           )]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_s"         ,30010574, 300           )]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_fyz_rsx",30010577, 150           )]

[Telvovio.General.ApplicationClient.GDataReader.Filter("priz_fyz"    )]
[Telvovio.General.ApplicationClient.GDataReader.Filter("priz_fyz_txt")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("k_v"         )]
[Telvovio.General.ApplicationClient.GDataReader.Filter("k_s"         )]
[Telvovio.General.ApplicationClient.GDataReader.Filter("priz_fyz_rsx")]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderSslcpfy : GDataReader, ELDENIAClientGenerator482
{
    private Telvovio.Adm.Interface.IGReaderSslcpfy m_Reader;
    /// <summary>
    /// Rozhraní pro čtení dat
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderSslcpfy Reader
    {
        get
        {
            if(m_Reader == null)
            {
                m_Reader = (Telvovio.Adm.Interface.IGReaderSslcpfy) UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderSslcpfy));
            }
            return m_Reader;
        }
        set
        {
            m_Reader = value;
        }
    }
    /// <summary>
    /// Člen dat
    /// </summary>
    public Telvovio.Adm.Interface.GReaderSslcpfyDto Data = new Telvovio.Adm.Interface.GReaderSslcpfyDto();
    /// <summary>
    /// Konstruktor
    /// </summary>
    public GReaderSslcpfy(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
    {
    }

    /// <summary>
    /// Vrátí data jako DTO
    /// </summary>
    public override object GetDto()
    {
        return Data;
    }
    
    /// <summary>
    /// Atribut Příznak povahy fyzické osoby
    /// <para lang="cs">"Primárnímí klíč dektorým se pracuje" Klíčové pole: (pri: priz_fyz)</para>
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
    public Telvovio.General.GInt16 PrizFyz
    {
        get { return Telvovio.General.GInt16.Parse(Data.priz_fyz, true); }
    }
    /// <summary>
    /// Atribut Popis příznaku povahy fyzické osoby
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public Telvovio.General.GString PrizFyzTxt
    {
        get { return Telvovio.General.GString.Parse(Data.priz_fyz_txt, 100, true); }
    }
    /// <summary>
    /// Atribut Kód vazby
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public Telvovio.General.GInt16 KV
    {
        get { return Telvovio.General.GInt16.Parse(Data.k_v, true); }
    }
    /// <summary>
    /// Atribut Dekódování kódu vazby
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public Telvovio.General.GString KS
    {
        get { return Telvovio.General.GString.Parse(Data.k_s, 15, true); }
    }
    /// <summary>
    /// Atribut Maskovaná hodnota
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public Telvovio.General.GInt32 PrizFyzRsx
    {
        get { return Telvovio.General.GInt32.Parse(Data.priz_fyz_rsx, true); }
    }
    /// <summary>
    /// Vymaže data
    /// </summary>
    protected override void InternalClear()
    {
        Data = new Telvovio.Adm.Interface.GReaderSslcpfyDto();
    }

    /// <summary>
    /// Atribut Příznak povahy fyzické osoby
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "priz_fyz")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPrizFyz
    {
        get
        {
            return m_FilterPrizFyz;
        }
        set
        {
            m_FilterPrizFyz = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPrizFyz = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
    /// <summary>
    /// Atribut Popis příznaku povahy fyzické osoby
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "priz_fyz_txt")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterPrizFyzTxt
    {
        get
        {
            return m_FilterPrizFyzTxt;
        }
        set
        {
            m_FilterPrizFyzTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterPrizFyzTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    /// <summary>
    /// Atribut Kód vazby
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "k_v")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKV
    {
        get
        {
            return m_FilterKV;
        }
        set
        {
            m_FilterKV = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
    /// <summary>
    /// Atribut Dekódování kódu vazby
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "k_s")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKS
    {
        get
        {
            return m_FilterKS;
        }
        set
        {
            m_FilterKS = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKS = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    /// <summary>
    /// Atribut Maskovaná hodnota
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "priz_fyz_rsx")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterPrizFyzRsx
    {
        get
        {
            return m_FilterPrizFyzRsx;
        }
        set
        {
            m_FilterPrizFyzRsx = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterPrizFyzRsx = new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();

    /// <summary>
    /// Vrací pole všech filtrů
    /// </summary>
    protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] GetFilters()
    {
        return new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[]{ 
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy, Telvovio.General.GInt16>(
            Telvovio.Adm.Interface.GReaderFilterSslcpfy.priz_fyz, 
            FilterPrizFyz)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy, Telvovio.General.GString>(
            Telvovio.Adm.Interface.GReaderFilterSslcpfy.priz_fyz_txt, 
            FilterPrizFyzTxt)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy, Telvovio.General.GInt16>(
            Telvovio.Adm.Interface.GReaderFilterSslcpfy.k_v, 
            FilterKV)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy, Telvovio.General.GString>(
            Telvovio.Adm.Interface.GReaderFilterSslcpfy.k_s, 
            FilterKS)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy, Telvovio.General.GInt32>(
            Telvovio.Adm.Interface.GReaderFilterSslcpfy.priz_fyz_rsx, 
            FilterPrizFyzRsx)
        };
    }

    /// <summary>
    /// Vytvoří objekt requestu pro komunikaci s GAPP
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>>(){Filters = GetFilters()};
    }
    

    /// <summary>
    /// Načte data z databáze
    /// </summary>
    protected override DataTable ReadDbData()
    {
        return GDtoConverter.ToDataTable<Telvovio.Adm.Interface.GReaderSslcpfyDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>
    /// Načte data z databáze s filtrem
    /// </summary>
    public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] filters)
    {
        return GDtoConverter.ToDataTable<Telvovio.Adm.Interface.GReaderSslcpfyDto>(ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// Načte data z databáze s filtrem
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GReaderSslcpfyDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>[] filters)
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
    /// Načte data z databáze s filtrem
    /// </summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
        return ReadData((GAppLogicDataRequest< GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy> >)c);
    }

    /// <summary>
    /// Načte data z databáze s filtrem
    /// </summary>
    public virtual GAppLogicData<Telvovio.Adm.Interface.GReaderSslcpfyDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>> c)
    {
        return new GAppLogicData<Telvovio.Adm.Interface.GReaderSslcpfyDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Interně nastaví data
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
        InternalSetData(GDtoConverter.ToDto<Telvovio.Adm.Interface.GReaderSslcpfyDto>(row));
    }

    /// <summary>
    /// Interně nastaví data
    /// </summary>
    protected override void InternalSetData(IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GReaderSslcpfyDto)dto);
    }

    /// <summary>
    /// Interně nastaví data
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GReaderSslcpfyDto dto)
    {
        Data.priz_fyz = dto.priz_fyz;
        Data.priz_fyz_txt = dto.priz_fyz_txt.Trimmed;
        Data.k_v = dto.k_v;
        Data.k_s = dto.k_s.Trimmed;
        Data.priz_fyz_rsx = dto.priz_fyz_rsx;
    }

    /// <summary>
    /// Zkopíruje data z reader objektu
    /// </summary>
    public void CopyFrom(GReaderSslcpfy from)
    {
        Data = GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Nastaví validní data
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 priz_fyz, Telvovio.General.GString priz_fyz_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s, Telvovio.General.GInt32 priz_fyz_rsx)
    {
        if(priz_fyz == null || priz_fyz.IsNull)
        {
            Clear();
            return false;
        }

        Data.priz_fyz = priz_fyz;
        Data.priz_fyz_txt = priz_fyz_txt;
        Data.k_v = k_v;
        Data.k_s = k_s;
        Data.priz_fyz_rsx = priz_fyz_rsx;

        m_bDataValid = true;
        return true;
    }

    /// <summary>
    /// Nastaví validní data a načte je z databáze
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 priz_fyz)
    {
        if(priz_fyz == null || priz_fyz.IsNull)
        {
            Clear();
            return false;
        }

        if(DataValid && priz_fyz.Equals(Data.priz_fyz))
            return true;

        IEnumerable<Telvovio.Adm.Interface.GReaderSslcpfyDto> data = ReadDbDataFiltered(
            new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcpfy>(Telvovio.Adm.Interface.GReaderFilterSslcpfy.priz_fyz, priz_fyz));

        return SetValidData(data.FirstOrDefault());
    }

    /// <summary>
    /// Nastaví validní data a načte je z databáze ze stringových hodnot klíčů
    /// </summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
        //primární klíč je jednoduchý:
        SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>
    /// Ověří a konvertuje objekt
    /// </summary>
    public override object Verify(object o)
    {
        return Verify((Telvovio.Adm.Interface.GReaderSslcpfyDto) o);
    }

    /// <summary>
    /// Ověří a konvertuje objekt
    /// </summary>
    public virtual Telvovio.Adm.Interface.GReaderSslcpfyDto Verify(Telvovio.Adm.Interface.GReaderSslcpfyDto o)
    {
        SetValidData(o.priz_fyz);
        return Data;
    }
}
}
