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
/// Reader pro data s vytvořením dat pomocí parametrického SP pro IGReaderSslcusz
/// <para lang="cs">Data o účelech užití staveb katastru nemovitostí</para>
/// </summary>
[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderSslcusz), typeof(Telvovio.Adm.Interface.GReaderSslcuszDto), typeof(Telvovio.Adm.Interface.GReaderFilterSslcusz))]
[Telvovio.General.ApplicationClient.GDataReader.Field("urceni_spis_z"    ,30010706, 150, IsKey=true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("urceni_spis_z_txt",30010708, 300           )]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_v"             ,30010705, 150           )]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_s"             ,30010704, 300           )]
[Telvovio.General.ApplicationClient.GDataReader.Field("urceni_spis_z_rsx",30010707, 150           )]

[Telvovio.General.ApplicationClient.GDataReader.Filter("urceni_spis_z"    )]
[Telvovio.General.ApplicationClient.GDataReader.Filter("urceni_spis_z_txt")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("k_v"             )]
[Telvovio.General.ApplicationClient.GDataReader.Filter("k_s"             )]
[Telvovio.General.ApplicationClient.GDataReader.Filter("urceni_spis_z_rsx")]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderSslcusz : GDataReader, ELDENIAClientGenerator482
{
    private Telvovio.Adm.Interface.IGReaderSslcusz m_Reader;
    /// <summary>
    /// Rozhraní pro čtení dat
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderSslcusz Reader
    {
        get
        {
            if(m_Reader == null)
            {
                m_Reader = (Telvovio.Adm.Interface.IGReaderSslcusz) UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderSslcusz));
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
    public Telvovio.Adm.Interface.GReaderSslcuszDto Data = new Telvovio.Adm.Interface.GReaderSslcuszDto();
    /// <summary>
    /// Konstruktor
    /// </summary>
    public GReaderSslcusz(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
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
    /// Atribut Účel užití stavby
    /// <para lang="cs">"Primárnímí klíč dektorým se pracuje" Klíčové pole: (pri: urceni_spis_z)</para>
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
    public Telvovio.General.GInt16 UrceniSpisZ
    {
        get { return Telvovio.General.GInt16.Parse(Data.urceni_spis_z, true); }
    }
    /// <summary>
    /// Atribut Popis účelu užití stavby
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public Telvovio.General.GString UrceniSpisZTxt
    {
        get { return Telvovio.General.GString.Parse(Data.urceni_spis_z_txt, 100, true); }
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
    public Telvovio.General.GInt32 UrceniSpisZRsx
    {
        get { return Telvovio.General.GInt32.Parse(Data.urceni_spis_z_rsx, true); }
    }
    /// <summary>
    /// Vymaže data
    /// </summary>
    protected override void InternalClear()
    {
        Data = new Telvovio.Adm.Interface.GReaderSslcuszDto();
    }

    /// <summary>
    /// Atribut Účel užití stavby
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "urceni_spis_z")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterUrceniSpisZ
    {
        get
        {
            return m_FilterUrceniSpisZ;
        }
        set
        {
            m_FilterUrceniSpisZ = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterUrceniSpisZ = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
    /// <summary>
    /// Atribut Popis účelu užití stavby
    /// </summary>
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "urceni_spis_z_txt")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterUrceniSpisZTxt
    {
        get
        {
            return m_FilterUrceniSpisZTxt;
        }
        set
        {
            m_FilterUrceniSpisZTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterUrceniSpisZTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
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
	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "urceni_spis_z_rsx")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterUrceniSpisZRsx
    {
        get
        {
            return m_FilterUrceniSpisZRsx;
        }
        set
        {
            m_FilterUrceniSpisZRsx = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterUrceniSpisZRsx = new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();

    /// <summary>
    /// Vrací pole všech filtrů
    /// </summary>
    protected virtual GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>[] GetFilters()
    {
        return new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>[]{ 
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz, Telvovio.General.GInt16>(
            Telvovio.Adm.Interface.GReaderFilterSslcusz.urceni_spis_z, 
            FilterUrceniSpisZ)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz, Telvovio.General.GString>(
            Telvovio.Adm.Interface.GReaderFilterSslcusz.urceni_spis_z_txt, 
            FilterUrceniSpisZTxt)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz, Telvovio.General.GInt16>(
            Telvovio.Adm.Interface.GReaderFilterSslcusz.k_v, 
            FilterKV)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz, Telvovio.General.GString>(
            Telvovio.Adm.Interface.GReaderFilterSslcusz.k_s, 
            FilterKS)
            ,
    new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz, Telvovio.General.GInt32>(
            Telvovio.Adm.Interface.GReaderFilterSslcusz.urceni_spis_z_rsx, 
            FilterUrceniSpisZRsx)
        };
    }

    /// <summary>
    /// Vytvoří objekt requestu pro komunikaci s GAPP
    /// </summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>>(){Filters = GetFilters()};
    }
    

    /// <summary>
    /// Načte data z databáze
    /// </summary>
    protected override DataTable ReadDbData()
    {
        return GDtoConverter.ToDataTable<Telvovio.Adm.Interface.GReaderSslcuszDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>
    /// Načte data z databáze s filtrem
    /// </summary>
    public DataTable ReadData(params GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>[] filters)
    {
        return GDtoConverter.ToDataTable<Telvovio.Adm.Interface.GReaderSslcuszDto>(ReadDbDataFiltered(GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// Načte data z databáze s filtrem
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GReaderSslcuszDto> ReadDbDataFiltered(params GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>[] filters)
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
        return ReadData((GAppLogicDataRequest< GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz> >)c);
    }

    /// <summary>
    /// Načte data z databáze s filtrem
    /// </summary>
    public virtual GAppLogicData<Telvovio.Adm.Interface.GReaderSslcuszDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>> c)
    {
        return new GAppLogicData<Telvovio.Adm.Interface.GReaderSslcuszDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Interně nastaví data
    /// </summary>
    protected override void InternalSetData(DataRow row)
    {
        InternalSetData(GDtoConverter.ToDto<Telvovio.Adm.Interface.GReaderSslcuszDto>(row));
    }

    /// <summary>
    /// Interně nastaví data
    /// </summary>
    protected override void InternalSetData(IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GReaderSslcuszDto)dto);
    }

    /// <summary>
    /// Interně nastaví data
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GReaderSslcuszDto dto)
    {
        Data.urceni_spis_z = dto.urceni_spis_z;
        Data.urceni_spis_z_txt = dto.urceni_spis_z_txt.Trimmed;
        Data.k_v = dto.k_v;
        Data.k_s = dto.k_s.Trimmed;
        Data.urceni_spis_z_rsx = dto.urceni_spis_z_rsx;
    }

    /// <summary>
    /// Zkopíruje data z reader objektu
    /// </summary>
    public void CopyFrom(GReaderSslcusz from)
    {
        Data = GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Nastaví validní data
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 urceni_spis_z, Telvovio.General.GString urceni_spis_z_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s, Telvovio.General.GInt32 urceni_spis_z_rsx)
    {
        if(urceni_spis_z == null || urceni_spis_z.IsNull)
        {
            Clear();
            return false;
        }

        Data.urceni_spis_z = urceni_spis_z;
        Data.urceni_spis_z_txt = urceni_spis_z_txt;
        Data.k_v = k_v;
        Data.k_s = k_s;
        Data.urceni_spis_z_rsx = urceni_spis_z_rsx;

        m_bDataValid = true;
        return true;
    }

    /// <summary>
    /// Nastaví validní data a načte je z databáze
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 urceni_spis_z)
    {
        if(urceni_spis_z == null || urceni_spis_z.IsNull)
        {
            Clear();
            return false;
        }

        if(DataValid && urceni_spis_z.Equals(Data.urceni_spis_z))
            return true;

        IEnumerable<Telvovio.Adm.Interface.GReaderSslcuszDto> data = ReadDbDataFiltered(
            new GFilter<Telvovio.Adm.Interface.GReaderFilterSslcusz>(Telvovio.Adm.Interface.GReaderFilterSslcusz.urceni_spis_z, urceni_spis_z));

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
        return Verify((Telvovio.Adm.Interface.GReaderSslcuszDto) o);
    }

    /// <summary>
    /// Ověří a konvertuje objekt
    /// </summary>
    public virtual Telvovio.Adm.Interface.GReaderSslcuszDto Verify(Telvovio.Adm.Interface.GReaderSslcuszDto o)
    {
        SetValidData(o.urceni_spis_z);
        return Data;
    }
}
}
