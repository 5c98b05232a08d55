/*
 * Declares serializable data sets built on two generic bases. GEsuSeznamDataSet<T> creates one
 * table of type T, adds it, and names the set after its runtime type. GEsuSeznamDataTable<R> makes
 * the table's NewRow produce rows of type R by reflection. Each concrete set only nests its table
 * class and, where its rows need their own type, a row class deriving from GEsuSeznamRow. On
 * deserialization the normal constructor runs first, so the table exists, and then the serialized
 * schema is merged and the data loaded. DetailCizihoUctuDataSet repeats these steps directly on
 * DataSet, with a table named DetailCizihoUctu.
 */
namespace Telvovio.Esu.Interface
{
  // Lists of 018's contracts whose columns no caller names: each holds one table Seznam that takes the
  // columns of the rows it is filled with.

  /// <summary>The VAT-number register list (IGEkosdic.Seznam).</summary>
  [System.Serializable]
  public class GEkosdicDataSet : GEsuSeznamDataSet<GEkosdicDataSet.SeznamDataTable>
  {
    /// <summary>
    /// The public constructor relies on the base for the table. The protected one is the
    /// deserialization constructor that a Serializable DataSet needs.
    /// </summary>
    public GEkosdicDataSet() { }

    protected GEkosdicDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Rows of this table are plain GEsuSeznamRow, created through the base's reflection call.
    /// </summary>
    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>The published accounts of VAT numbers (IGEkosduc.Seznam).</summary>
  [System.Serializable]
  public class GEkosducDataSet : GEsuSeznamDataSet<GEkosducDataSet.SeznamDataTable>
  {
    public GEkosducDataSet() { }

    protected GEkosducDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>The subject-search log (IGGinlhes.Seznam).</summary>
  [System.Serializable]
  public class GGinlhesDataSet : GEsuSeznamDataSet<GGinlhesDataSet.SeznamDataTable>
  {
    public GGinlhesDataSet() { }

    protected GGinlhesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>The relationships of a subject (IGGinvoso.Seznam, Uloz).</summary>
  [System.Serializable]
  public class GGinvosoDataSet : GEsuSeznamDataSet<GGinvosoDataSet.SeznamDataTable>
  {
    public GGinvosoDataSet() { }

    protected GGinvosoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// This table uses the nested SeznamRow. Its internal constructor still works, because
    /// NewRowFromBuilder also asks reflection for non-public constructors.
    /// </summary>
    public class SeznamDataTable : GEsuSeznamDataTable<SeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Adds no members; it only gives the rows of this set a type of their own.
    /// </summary>
    public class SeznamRow : GEsuSeznamRow
    {
      internal SeznamRow(System.Data.DataRowBuilder rb) : base(rb) { }
    }
  }

  /// <summary>The personal documents of a subject (IGOsobniDoklady).</summary>
  [System.Serializable]
  public class GOsobniDokladyDataSet : GEsuSeznamDataSet<GOsobniDokladyDataSet.SeznamDataTable>
  {
    public GOsobniDokladyDataSet() { }

    protected GOsobniDokladyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<SeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    public class SeznamRow : GEsuSeznamRow
    {
      internal SeznamRow(System.Data.DataRowBuilder rb) : base(rb) { }
    }
  }

  /// <summary>The removed subjects (IGGinsesu.SeznamOdstranenych).</summary>
  [System.Serializable]
  public class GGinsesuOdstraneneDataSet : GEsuSeznamDataSet<GGinsesuOdstraneneDataSet.SeznamDataTable>
  {
    public GGinsesuOdstraneneDataSet() { }

    protected GGinsesuOdstraneneDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>The detail of a foreign account (IGEkosuci.NactiDetailCizihoUctu), table DetailCizihoUctu.</summary>
  [System.Serializable]
  public class DetailCizihoUctuDataSet : System.Data.DataSet
  {
    /// <summary>
    /// Created by the field initializer, so the table exists before the constructor body adds it to
    /// Tables.
    /// </summary>
    private readonly DetailCizihoUctuDataTable m_oDetail = new DetailCizihoUctuDataTable();

    public DetailCizihoUctuDataSet()
    {
      DataSetName = "DetailCizihoUctuDataSet";
      Tables.Add(m_oDetail);
    }

    /// <summary>
    /// this() runs first, so DetailCizihoUctu is present. MergeSerializedSchema then brings in the
    /// serialized schema, and GetSerializationData loads the rows.
    /// </summary>
    protected DetailCizihoUctuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
      GetSerializationData(info, context);
    }

    public DetailCizihoUctuDataTable DetailCizihoUctu
    {
      get { return m_oDetail; }
    }

    public class DetailCizihoUctuDataTable : GEsuSeznamDataTable<DetailCizihoUctuRow>
    {
      /// <summary>
      /// Passes its own name instead of the default Seznam, so the table in this set is called
      /// DetailCizihoUctu.
      /// </summary>
      public DetailCizihoUctuDataTable() : base("DetailCizihoUctu") { }
      protected DetailCizihoUctuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    public class DetailCizihoUctuRow : GEsuSeznamRow
    {
      internal DetailCizihoUctuRow(System.Data.DataRowBuilder rb) : base(rb) { }
    }
  }

  /// <summary>The possible addresses of an external subject (IGDetGinsesu.SeznamMozAdrExtSubjektu).</summary>
  [System.Serializable]
  public class SeznamMozAdrExtSubjektuDataSet : GEsuSeznamDataSet<SeznamMozAdrExtSubjektuDataSet.SeznamDataTable>
  {
    public SeznamMozAdrExtSubjektuDataSet() { }

    protected SeznamMozAdrExtSubjektuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>The subjects linked to an external subject (IGDetGinsesu.SeznamNapojExtSubjektu).</summary>
  [System.Serializable]
  public class SeznamNapojExtSubjektuDataSet : GEsuSeznamDataSet<SeznamNapojExtSubjektuDataSet.SeznamDataTable>
  {
    public SeznamNapojExtSubjektuDataSet() { }

    protected SeznamNapojExtSubjektuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>The history of an external subject (IGDetGinsesu.SeznamHistorieExtSubjektu).</summary>
  [System.Serializable]
  public class SeznamHistorieExtSubjektuDataSet : GEsuSeznamDataSet<SeznamHistorieExtSubjektuDataSet.SeznamDataTable>
  {
    public SeznamHistorieExtSubjektuDataSet() { }

    protected SeznamHistorieExtSubjektuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    public class SeznamDataTable : GEsuSeznamDataTable<GEsuSeznamRow>
    {
      public SeznamDataTable() { }

      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
  }

  /// <summary>A data set of one table Seznam.</summary>
  public abstract class GEsuSeznamDataSet<T> : System.Data.DataSet where T : System.Data.DataTable, new()
  {
    /// <summary>
    /// The new T() here is why T needs a public parameterless constructor; every nested table class
    /// above has one.
    /// </summary>
    private readonly T m_oSeznam = new T();

    protected GEsuSeznamDataSet()
    {
      // The name comes from the derived type at run time. For example, a GEkosdicDataSet is named
      // GEkosdicDataSet, so no subclass has to set its own name.
      DataSetName = GetType().Name;
      Tables.Add(m_oSeznam);
    }

    /// <summary>
    /// The serialization path chains to this(), so m_oSeznam is already in Tables. The schema from
    /// info is then merged, and the data is loaded into that table.
    /// </summary>
    protected GEsuSeznamDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
      GetSerializationData(info, context);
    }

    public T Seznam
    {
      get { return m_oSeznam; }
    }
  }

  /// <summary>The table Seznam whose rows are of type R.</summary>
  public abstract class GEsuSeznamDataTable<R> : System.Data.DataTable where R : System.Data.DataRow
  {
    /// <summary>
    /// The optional name defaults to Seznam, which all list tables here use; only
    /// DetailCizihoUctuDataTable passes another name.
    /// </summary>
    protected GEsuSeznamDataTable(string name = "Seznam") : base(name) { }

    protected GEsuSeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// DataTable uses this as the type of the rows it creates, so it must agree with what
    /// NewRowFromBuilder returns.
    /// </summary>
    protected override System.Type GetRowType()
    {
      return typeof(R);
    }

    protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
    {
      // Creates R through its constructor that takes a DataRowBuilder, searching public and
      // non-public instance constructors so that internal row constructors are found. An R without
      // such a constructor fails here at run time.
      return (System.Data.DataRow)System.Activator.CreateInstance(typeof(R), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { builder }, null);
    }
  }

  /// <summary>A row of a Seznam table.</summary>
  public class GEsuSeznamRow : System.Data.DataRow
  {
    /// <summary>
    /// Being protected internal, this constructor can be called by derived rows in any assembly and
    /// by code in this assembly.
    /// </summary>
    protected internal GEsuSeznamRow(System.Data.DataRowBuilder rb) : base(rb) { }
  }
}
