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
    protected GEsuSeznamDataTable() : base("Seznam") { }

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
