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
/// Čtečka pro tabulku (View) ADE_UCTDROZORJ.
/// </summary>
[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.Adm.Interface.IGReaderAdeUctdrozOrj), typeof(Telvovio.Adm.Interface.GUctdrozOrjDto), typeof(Telvovio.Adm.Interface.FilterGAdeUctdrozOrj))]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("te0", 33000006, 150, IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 33000007, 250)]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("uroven_kon")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("uroven_kon")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("te0")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("notEmptyTe0", FilterType = typeof(GBoolean), IsValueFilter = true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
// -------------------------------------------------------------
public class GReaderAdeUctdrozOrj : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    /// <summary>
    /// Interface serveru nad tabulkou (View) ADE_UCTDROZORJ.
    /// </summary>
    private Telvovio.Adm.Interface.IGReaderAdeUctdrozOrj m_Reader;
    /// <summary>
    /// Interface serveru nad tabulkou (View) ADE_UCTDROZORJ.
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderAdeUctdrozOrj Reader
    {
        get 
        {
            if (m_Reader == null)
            {
                m_Reader = (Telvovio.Adm.Interface.IGReaderAdeUctdrozOrj)this.UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdeUctdrozOrj));
            }
            return m_Reader;
        }
        set { m_Reader = value; }
    }

    /// <summary>
    /// Datová struktura odpovídající záznamu v DB objektu ADE_UCTDROZORJ.
    /// </summary>
    public Telvovio.Adm.Interface.GUctdrozOrjDto Data = new Telvovio.Adm.Interface.GUctdrozOrjDto();

    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterUrovenKon = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterTe0 = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    private Telvovio.General.GValueFilter<Telvovio.General.GBoolean> m_FilterNotEmptyTe0 = new Telvovio.General.GValueFilter<Telvovio.General.GBoolean>();

    /// <summary>
    /// Konstruktor třídy GReaderAdeUctdrozOrj.
    /// </summary>
    public GReaderAdeUctdrozOrj(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess){}
    /// <summary>
    /// Vrací datovou strukturu jako Dto objekt.
    /// </summary>
    public override object GetDto()
    {
        return this.Data;
    }
    /// <summary>
    /// TE0
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
    public Telvovio.General.GString Te0
    {
        get {return Telvovio.General.GString.Parse(Data.te0, 16, true);}
    }

    /// <summary>
    /// NAZEV
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
    public Telvovio.General.GString Nazev
    {
        get {return Telvovio.General.GString.Parse(Data.nazev, 65535, true);}
    }

    /// <summary>
    /// UROVEN_KON
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
    public Telvovio.General.GString UrovenKon
    {
        get {return Telvovio.General.GString.Parse(Data.uroven_kon, 1, true);}
    }

    /// <summary>
    /// Vnitřní metoda pro vymazání datové struktury.
    /// </summary>
    protected override void InternalClear()
    {
        this.Data = new Telvovio.Adm.Interface.GUctdrozOrjDto();
    }
    /// <summary>
    /// Podmínka uroven_kon
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "uroven_kon")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterUrovenKon
    {
        get {return m_FilterUrovenKon;}
        set {m_FilterUrovenKon = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
    }
    /// <summary>
    /// Podmínka te0
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "te0")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterTe0
    {
        get {return m_FilterTe0;}
        set {m_FilterTe0 = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
    }
    /// <summary>
    /// Podmínka notEmptyTe0
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "notEmptyTe0")]
    public Telvovio.General.GValueFilter<Telvovio.General.GBoolean> FilterNotEmptyTe0
    {
        get {return m_FilterNotEmptyTe0;}
        set {m_FilterNotEmptyTe0 = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
    }
    /// <summary>
    /// Metoda vrací filtry provedené ze vstupních parametrů do metody ReadData 
    /// </summary>
    protected virtual Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>[] GetFilters()
    {
        return new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>[]
        {
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj, Telvovio.General.GString>(Telvovio.Adm.Interface.FilterGAdeUctdrozOrj.uroven_kon, FilterUrovenKon),
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj, Telvovio.General.GString>(Telvovio.Adm.Interface.FilterGAdeUctdrozOrj.te0, FilterTe0),
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj, Telvovio.General.GBoolean>(Telvovio.Adm.Interface.FilterGAdeUctdrozOrj.notEmptyTe0, FilterNotEmptyTe0)
        };
    }
    /// <summary>
    /// Metoda vytvoří IGAppLogicDataRequest s filtry aktuálního rockedu čtečky. Při vytvoření předpokládá, že se 
    /// v rockedu nastavily filtry. Symetrická metoda k metodě ReadData(request), která dostane data 
    /// právě z této metody vytvořená.===
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
        return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>>()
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
    public System.Data.DataTable ReadData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>[] filters)
    {
        return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }
    /// <summary>
    /// Metoda vrací result set nastavený v request z metody ReadData(request). Nastavuje ErrorRow.===
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GUctdrozOrjDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>[] filters)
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
        return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>>)c);
    }
    /// <summary>
    /// Metoda vrací result set nastavený v request z metody ReadData(request). Nastavuje ErrorRow.===
    /// </summary>
    public virtual GAppLogicData<GUctdrozOrjDto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>> c)
    {
        return new GAppLogicData<GUctdrozOrjDto>(c, ReadDbDataFiltered(c.Filters));
    }
    /// <summary>
    /// Metoda pro naplnění datové struktury hodnotami z datatable
    /// </summary>
    protected override void InternalSetData(System.Data.DataRow row)
    {
        InternalSetData(row.ToDto<Telvovio.Adm.Interface.GUctdrozOrjDto>());
    }
    /// <summary>
    /// Metoda pro naplnění datové struktury hodnotami z datatable
    /// </summary>
    protected override void InternalSetData(Telvovio.General.IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GUctdrozOrjDto)dto);
    }
    /// <summary>
    /// Metoda pro naplnění datové struktury hodnotami z datatable
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GUctdrozOrjDto dto)
    {
        Data.te0 = dto.te0.Trimmed;
        Data.nazev = dto.nazev.Trimmed;
        Data.uroven_kon = dto.uroven_kon.Trimmed;
    }

    /// <summary>
    /// Metoda pro kopíování dat (result setu) z jiné instance čtečky do této čtečky.
    /// </summary>
    public void CopyFrom(GReaderAdeUctdrozOrj from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Metoda pro zadání validních dat. DataValid bude true pokud uspěje SetValid.
    /// Předpokládá se, že se nastaví primární klíč a pokus o SetValid načte i ostatní data
    /// ze serveru. Pokud ne, je potřeba spustit ReadData.
    /// </summary>
    public bool SetValidData(Telvovio.General.GString te0, Telvovio.General.GString nazev, Telvovio.General.GString uroven_kon)
    {
        if (te0 == null || te0.IsNull)
        {
            Clear();
            return false;
        }
        Data.te0 = te0;
        Data.nazev = nazev;
        Data.uroven_kon = uroven_kon;
        this.m_bDataValid = true;
        return true;
    }
    /// <summary>
    /// Metoda pro zadání validních dat. Data jsou validní pouze v případě
    /// kdy metoda uspěje a vrátí true.
    /// </summary>
    public bool SetValidData(Telvovio.General.GString te0)
    {
        if (te0 == null || te0.IsNull)
        {
            Clear();
            return false;
        }
        if (DataValid && te0.Equals(this.Data.te0))
        {
            return true;
        }

        var result = ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeUctdrozOrj>(Telvovio.Adm.Interface.FilterGAdeUctdrozOrj.te0, te0))
          .FirstOrDefault();
        return SetValidData(result);
    }
    /// <summary>
    /// Metoda pro načtení dat z pole stringů
    /// </summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
        SetValidData(
            Telvovio.General.GString.Parse(keys[0])
        );
    }
    /// <summary>
    /// Metoda pro ověření existence žádané hodnoty. Vrací DTO příslušející načtnému záznamu (tedy rozdílné od vstupního).
    /// A nastaví data jako validní v tomto readeru.
    /// </summary>
    public override object Verify(object o)
    {
        return Verify((Telvovio.Adm.Interface.GUctdrozOrjDto)o);
    }
    /// <summary>
    /// Metoda pro ověření existence žádané hodnoty. Vrací DTO příslušející načtnému záznamu (tedy rozdílné od vstupního).
    /// A nastaví data jako validní v tomto readeru.
    /// </summary>
    public virtual Telvovio.Adm.Interface.GUctdrozOrjDto Verify(Telvovio.Adm.Interface.GUctdrozOrjDto o)
    {
        SetValidData(o.te0);
        return Data;
    }
}
}
