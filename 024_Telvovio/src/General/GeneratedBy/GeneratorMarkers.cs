namespace Telvovio.General.GeneratedBy {
    // Marker interfaces: a generated class implements the one of the generator (and its version)
    // that wrote it, so that generated code can be told apart and migrated per generator version.

    /// <summary>Typed DataSets, their tables and rows written by the DataSet generator, version 470.</summary>
    public interface GDataSetGenerator470 {
    }

    /// <summary>Typed DataSets, their tables and rows written by the DataSet generator, version 478.</summary>
    public interface GDataSetGenerator478 {
    }

    /// <summary>Server logic classes written by the ELDENIA server generator, version 482.</summary>
    public interface ELDENIAServerGenerator482 {
    }

    /// <summary>The same marker given as an attribute: the generation date and the generator that wrote the class.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class ELDENIAServerGenerator482Attribute : System.Attribute {
        public ELDENIAServerGenerator482Attribute(string datum, string program) { Datum = datum; Program = program; }
        public string Datum { get; }
        public string Program { get; }
    }

    /// <summary>The generation a class was written by: its generation mark and the generator version.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class GeneratedByAttribute : System.Attribute {
        public GeneratedByAttribute(string generace, int verze) { Generace = generace; Verze = verze; }
        public string Generace { get; }
        public int Verze { get; }
    }

    /// <summary>Client readers written by the ELDENIA client generator, version 482.</summary>
    public interface ELDENIAClientGenerator482 {
    }

    /// <summary>Stored procedure wrappers (gspg_*) written by the stored procedure generator, version 470.</summary>
    public interface GSPGenerator470 {
    }
}
