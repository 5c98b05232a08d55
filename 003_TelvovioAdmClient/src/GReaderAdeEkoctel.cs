using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
namespace Telvovio.Adm.Client
{
// -------------------------------------------------------------

/// <summary>
/// Čtečka pro tabulku (View) ADE_EKOCTEL.
/// </summary>
[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.Adm.Interface.IGReaderAdeEkoctel), typeof(Telvovio.Adm.Interface.GEkoctelDto), typeof(Telvovio.Adm.Interface.FilterGAdeEkoctel))]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_elem", IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_elem_txt")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_s")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_elem")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
// -------------------------------------------------------------
public class GReaderAdeEkoctel : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    /// <summary>
    /// Interface serveru nad tabulkou (View) ADE_EKOCTEL.
    /// </summary>
    private Telvovio.Adm.Interface.IGReaderAdeEkoctel m_Reader;
    /// <summary>
    /// Interface serveru nad tabulkou (View) ADE_EKOCTEL.
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderAdeEkoctel Reader
    {
        get 
        {
            if (m_Reader == null)
            {
                m_Reader = (Telvovio.Adm.Interface.IGReaderAdeEkoctel)this.UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdeEkoctel));
            }
            return m_Reader;
        }
        set { m_Reader = value; }
    }

    /// <summary>
    /// Datová struktura odpovídající záznamu v DB objektu ADE_EKOCTEL.
    /// </summary>
    public Telvovio.Adm.Interface.GEkoctelDto Data = new Telvovio.Adm.Interface.GEkoctelDto();

    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterTypElem = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();

    /// <summary>
    /// Konstruktor třídy GReaderAdeEkoctel.
    /// </summary>
    public GReaderAdeEkoctel(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess){}
    /// <summary>
    /// Vrací datovou strukturu jako Dto objekt.
    /// </summary>
    public override object GetDto()
    {
        return this.Data;
    }
    /// <summary>
    /// TYP_ELEM
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
    public Telvovio.General.GInt16 TypElem
    {
        get {return Telvovio.General.GInt16.Parse(Data.typ_elem, true);}
    }

    /// <summary>
    /// TYP_ELEM_TXT
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
    public Telvovio.General.GString TypElemTxt
    {
        get {return Telvovio.General.GString.Parse(Data.typ_elem_txt, 50, true);}
    }

    /// <summary>
    /// K_V
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
    public Telvovio.General.GInt16 KV
    {
        get {return Telvovio.General.GInt16.Parse(Data.k_v, true);}
    }

    /// <summary>
    /// K_S
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
    public Telvovio.General.GString KS
    {
        get {return Telvovio.General.GString.Parse(Data.k_s, 15, true);}
    }

    /// <summary>
    /// Vnitřní metoda pro vymazání datové struktury.
    /// </summary>
    protected override void InternalClear()
    {
        this.Data = new Telvovio.Adm.Interface.GEkoctelDto();
    }
    /// <summary>
    /// Podmínka typ_elem
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "typ_elem")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterTypElem
    {
        get {return m_FilterTypElem;}
        set {m_FilterTypElem = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
    }
    /// <summary>
    /// Metoda vrací filtry provedené ze vstupních parametrů do metody ReadData 
    /// </summary>
    protected virtual Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>[] GetFilters()
    {
        return new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>[]
        {
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel, Telvovio.General.GInt16>(Telvovio.Adm.Interface.FilterGAdeEkoctel.typ_elem, FilterTypElem)
        };
    }
    /// <summary>
    /// Metoda vytvoří IGAppLogicDataRequest s filtry aktuálního rockedu čtečky. Při vytvoření předpokládá, že se 
    /// v rockedu nastavily filtry. Symetrická metoda k metodě ReadData(request), která dostane data 
    /// právě z této metody vytvořená.===
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
        return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>>()
        {
            Filters = GetFilters()
        };
    }
    /// <summary>
    /// Metoda zavolá  ReadDbDataFiltered(request).
    /// </summary>
    protected override System.Data.DataTable ReadDbData()
    {
        return ReadDbDataFiltered(this.GetFilters()).ToDataTable();
    }
    /// <summary>
    /// Metoda vrací result set v rockedu čtečky, data (RowData) dostane z metody ReadDbDataFiltered(request), 
    /// na základě vstupních parametrů vytvoří filtry a zavolá metodu ReadDbDataFiltered(request). Výsledek vrací jako DataTable.===
    /// </summary>
    public System.Data.DataTable ReadData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>[] filters)
    {
        return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }
    /// <summary>
    /// Metoda vrací result set nastavený v request z metody ReadData(request). Nastavuje ErrorRow.===
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GEkoctelDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>[] filters)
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
    /// Metoda ReadData volaná odjinud.
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
    {
        return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>>)c);
    }
    /// <summary>
    /// Metoda vrací result set nastavený v request z metody ReadData(request). Nastavuje ErrorRow.===
    /// </summary>
    public virtual GAppLogicData<GEkoctelDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>> c)
    {
        return new GAppLogicData<GEkoctelDto>(c, ReadDbDataFiltered(c.Filters));
    }
    /// <summary>
    /// Metoda pro naplnění datové struktury hodnotami z datatable
    /// </summary>
    protected override void InternalSetData(System.Data.DataRow row)
    {
        InternalSetData(row.ToDto<Telvovio.Adm.Interface.GEkoctelDto>());
    }
    /// <summary>
    /// Metoda pro naplnění datové struktury hodnotami z datatable
    /// </summary>
    protected override void InternalSetData(Telvovio.General.IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GEkoctelDto)dto);
    }
    /// <summary>
    /// Metoda pro naplnění datové struktury hodnotami z datatable
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GEkoctelDto dto)
    {
        Data.typ_elem = dto.typ_elem;
        Data.typ_elem_txt = dto.typ_elem_txt.Trimmed;
        Data.k_v = dto.k_v;
        Data.k_s = dto.k_s.Trimmed;
    }

    /// <summary>
    /// Metoda pro kopíování dat (result setu) z jiné instance čtečky do této čtečky.
    /// </summary>
    public void CopyFrom(GReaderAdeEkoctel from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Metoda pro zadání validních dat. DataValid bude true pokud uspěje SetValid.
    /// Předpokládá se, že se nastaví primární klíč a pokus o SetValid načte i ostatní data
    /// ze serveru. Pokud ne, je potřeba spustit ReadData.
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 typ_elem, Telvovio.General.GString typ_elem_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s)
    {
        if (typ_elem == null || typ_elem.IsNull)
        {
            Clear();
            return false;
        }
        Data.typ_elem = typ_elem;
        Data.typ_elem_txt = typ_elem_txt;
        Data.k_v = k_v;
        Data.k_s = k_s;
        this.m_bDataValid = true;
        return true;
    }
    /// <summary>
    /// Metoda pro zadání validních dat. Data jsou validní pouze v případě
    /// kdy metoda uspěje a vrátí true.
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 typ_elem)
    {
        if (typ_elem == null || typ_elem.IsNull)
        {
            Clear();
            return false;
        }
        if (DataValid && typ_elem.Equals(this.Data.typ_elem))
        {
            return true;
        }

        var result = ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctel>(Telvovio.Adm.Interface.FilterGAdeEkoctel.typ_elem, typ_elem))
          .FirstOrDefault();
        return SetValidData(result);
    }
    /// <summary>
    /// Metoda pro načtení dat z pole stringů
    /// </summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
        SetValidData(
            Telvovio.General.GInt16.Parse(keys[0])
        );
    }
    /// <summary>
    /// Metoda pro ověření existence žádané hodnoty. Vrací DTO příslušející načtnému záznamu (tedy rozdílné od vstupního).
    /// A nastaví data jako validní v tomto readeru.
    /// </summary>
    public override object Verify(object o)
    {
        return Verify((Telvovio.Adm.Interface.GEkoctelDto)o);
    }
    /// <summary>
    /// Metoda pro ověření existence žádané hodnoty. Vrací DTO příslušející načtnému záznamu (tedy rozdílné od vstupního).
    /// A nastaví data jako validní v tomto readeru.
    /// </summary>
    public virtual Telvovio.Adm.Interface.GEkoctelDto Verify(Telvovio.Adm.Interface.GEkoctelDto o)
    {
        SetValidData(o.typ_elem);
        return Data;
    }
}
}
