namespace Telvovio.Esu.Interface
{
  // Lists of 018's contracts whose columns no caller names: each holds one table Seznam that takes the
  // columns of the rows it is filled with.

  /// <summary>The VAT-number register list (IGEkosdic.Seznam).</summary>
  public class GEkosdicDataSet : GEsuSeznamDataSet<GEkosdicDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>The published accounts of VAT numbers (IGEkosduc.Seznam).</summary>
  public class GEkosducDataSet : GEsuSeznamDataSet<GEkosducDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>The subject-search log (IGGinlhes.Seznam).</summary>
  public class GGinlhesDataSet : GEsuSeznamDataSet<GGinlhesDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>The relationships of a subject (IGGinvoso.Seznam, Uloz).</summary>
  public class GGinvosoDataSet : GEsuSeznamDataSet<GGinvosoDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<SeznamRow> { }

    public class SeznamRow : GEsuSeznamRow
    {
      internal SeznamRow(System.Data.DataRowBuilder rb) : base(rb) { }
    }
  }

  /// <summary>The personal documents of a subject (IGOsobniDoklady).</summary>
  public class GOsobniDokladyDataSet : GEsuSeznamDataSet<GOsobniDokladyDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<SeznamRow> { }

    public class SeznamRow : GEsuSeznamRow
    {
      internal SeznamRow(System.Data.DataRowBuilder rb) : base(rb) { }
    }
  }

  /// <summary>The removed subjects (IGGinsesu.SeznamOdstranenych).</summary>
  public class GGinsesuOdstraneneDataSet : GEsuSeznamDataSet<GGinsesuOdstraneneDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>The detail of a foreign account (IGEkosuci.NactiDetailCizihoUctu), table DetailCizihoUctu.</summary>
  public class DetailCizihoUctuDataSet : System.Data.DataSet
  {
    private readonly DetailCizihoUctuDataTable m_oDetail = new DetailCizihoUctuDataTable();

    public DetailCizihoUctuDataSet()
    {
      DataSetName = "DetailCizihoUctuDataSet";
      Tables.Add(m_oDetail);
    }

    public DetailCizihoUctuDataTable DetailCizihoUctu
    {
      get { return m_oDetail; }
    }

    public class DetailCizihoUctuDataTable : GEsuSeznamDataTable<DetailCizihoUctuRow>
    {
      public DetailCizihoUctuDataTable() : base("DetailCizihoUctu") { }
    }

    public class DetailCizihoUctuRow : GEsuSeznamRow
    {
      internal DetailCizihoUctuRow(System.Data.DataRowBuilder rb) : base(rb) { }
    }
  }

  /// <summary>The possible addresses of an external subject (IGDetGinsesu.SeznamMozAdrExtSubjektu).</summary>
  public class SeznamMozAdrExtSubjektuDataSet : GEsuSeznamDataSet<SeznamMozAdrExtSubjektuDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>The subjects linked to an external subject (IGDetGinsesu.SeznamNapojExtSubjektu).</summary>
  public class SeznamNapojExtSubjektuDataSet : GEsuSeznamDataSet<SeznamNapojExtSubjektuDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>The history of an external subject (IGDetGinsesu.SeznamHistorieExtSubjektu).</summary>
  public class SeznamHistorieExtSubjektuDataSet : GEsuSeznamDataSet<SeznamHistorieExtSubjektuDataSet.SeznamDataTable>
  {
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow> { }
  }

  /// <summary>A data set of one table Seznam.</summary>
  public abstract class GEsuSeznamDataSet<T> : System.Data.DataSet where T : System.Data.DataTable, new()
  {
    private readonly T m_oSeznam = new T();

    protected GEsuSeznamDataSet()
    {
      DataSetName = GetType().Name;
      Tables.Add(m_oSeznam);
    }

    public T Seznam
    {
      get { return m_oSeznam; }
    }
  }

  /// <summary>The table Seznam whose rows are of type R.</summary>
  public abstract class GEsuSeznamDataTable<R> : System.Data.DataTable where R : System.Data.DataRow
  {
    protected GEsuSeznamDataTable(string name = "Seznam") : base(name) { }

    protected override System.Type GetRowType()
    {
      return typeof(R);
    }

    protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
    {
      return (System.Data.DataRow)System.Activator.CreateInstance(typeof(R), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { builder }, null);
    }
  }

  /// <summary>A row of a Seznam table.</summary>
  public class GEsuSeznamRow : System.Data.DataRow
  {
    protected internal GEsuSeznamRow(System.Data.DataRowBuilder rb) : base(rb) { }
  }
}
