/*
 * Typed DataSets for the report server contracts are declared here, each holding one table named
 * Seznam whose columns are fixed in its constructor, plus two DTOs with no members. Every
 * serialization constructor chains to the parameterless one first, so the table and the Seznam
 * property exist before ReadSerializedData fills them.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// The lists the report server contracts return (IGGinsxme.GetData, IGGinvfof.Seznam, IGPreselected): table Seznam
  /// with the columns their filters and arguments name. No caller reads their rows (the server is not in the code).
  /// </summary>
  [Serializable]
  public class GGinsxmeDataSet : GDataSet
  {
    public GGinsxmeDataSet() : base("GGinsxmeDataSet")
    {
      // Seznam is a get-only property, so it can only be assigned in a constructor, and the
      // deserializing constructor reaches this assignment only through this().
      Tables.Add(Seznam = new SeznamDataTable());
    }

    protected GGinsxmeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam { get; }

    [Serializable]
    public class SeznamDataTable : DataTable
    {
      public SeznamDataTable() : base("Seznam")
      {
        Columns.Add("ixs_xme", typeof(string));
        Columns.Add("nazev", typeof(string));
        // aktivita, xmeta_ver and xmeta_subver store Int16, so a number outside -32768 to 32767
        // cannot be stored in them.
        Columns.Add("aktivita", typeof(short));
        Columns.Add("poznamka", typeof(string));
        Columns.Add("xmeta_ver", typeof(short));
        Columns.Add("xmeta_subver", typeof(short));
      }
      /// <summary>
      /// A deserialized table goes through DataTable's own serialization constructor, which
      /// restores the columns from the stream instead of running the Columns.Add calls above.
      /// </summary>
      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }
    }
  }

  [Serializable]
  public class GGinvfofDataSet : GDataSet
  {
    public GGinvfofDataSet() : base("GGinvfofDataSet")
    {
      Tables.Add(Seznam = new SeznamDataTable());
    }

    protected GGinvfofDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam { get; }

    [Serializable]
    public class SeznamDataTable : DataTable
    {
      public SeznamDataTable() : base("Seznam")
      {
        Columns.Add("tema", typeof(string));
        Columns.Add("ixs_fun", typeof(string));
        Columns.Add("ixs_str", typeof(string));
        Columns.Add("ixs_alv", typeof(string));
        Columns.Add("ixs_frm", typeof(string));
        // priz_fos is this list's only numeric column and holds Int16. The index and text columns
        // are all strings.
        Columns.Add("priz_fos", typeof(short));
        Columns.Add("k_v", typeof(string));
        Columns.Add("popis", typeof(string));
      }
      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }
    }
  }

  /// <summary>The reports preselected for a phase (IGPreselected.ListOfPreselectedReports).</summary>
  [Serializable]
  public class ListOfPreselectedDataset : GDataSet
  {
    public ListOfPreselectedDataset() : base("ListOfPreselectedDataset")
    {
      // This table has no typed class, so callers reach it as Tables[0] or Tables["Seznam"], with
      // faze as its only column.
      Tables.Add(new DataTable("Seznam"));
      Tables[0].Columns.Add("faze", typeof(string));
    }
    protected ListOfPreselectedDataset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }
  }

  /// <summary>What IGOdtPostProcessor.Run is given and returns; no caller sets or reads a member.</summary>
  [Serializable]
  public class GOdtPostProcessorOptions
  {
  }

  /// <summary>
  /// Like GOdtPostProcessorOptions, this class declares no members, so serializing it carries no
  /// data.
  /// </summary>
  [Serializable]
  public class GOdtPostProcessorResultDto
  {
  }
}
