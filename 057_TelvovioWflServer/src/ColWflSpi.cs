/*
 * Each static field is a Column whose Name repeats the field's own identifier, so code can pass a
 * typed member instead of a bare column string.
 */
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce výsledků hledání písemností (GWflSearch), které se jmenují jménem (ColWflSpi.x.Name).
    /// </summary>
    internal static class ColWflSpi
    {
        internal sealed class Column
        {
            internal Column(string name)
            {
                Name = name;
            }

            /// <summary>
            /// Assigned only in the constructor, so a Name never changes after static
            /// initialization.
            /// </summary>
            public string Name { get; private set; }
        }

        internal static readonly Column lic_zast = new Column("lic_zast");
        internal static readonly Column misto_vzniku = new Column("misto_vzniku");
        internal static readonly Column por_zast = new Column("por_zast");
        internal static readonly Column priz_kopie = new Column("priz_kopie");
        internal static readonly Column typ_zo = new Column("typ_zo");
    }
}
