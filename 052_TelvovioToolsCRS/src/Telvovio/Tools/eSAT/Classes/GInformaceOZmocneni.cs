using Telvovio.General;

namespace Telvovio.Tools.eSAT.Classes
{
    /// <summary>
    /// Authorisation of an outgoing data message (law number/year, paragraph, clause, letter); an empty value is not sent.
    /// </summary>
    public class GInformaceOZmocneni
    {
        public GInformaceOZmocneni(GInt32 zakon, GInt16 rok, GString paragraf, GString odstavec, GString pismeno)
        {
            Zakon = zakon == null || zakon.IsNull ? (int?)null : (int)zakon;
            Rok = rok == null || rok.IsNull ? (int?)null : (int)(short)rok;
            Paragraf = paragraf == null || paragraf.IsNull ? null : paragraf.ToString();
            Odstavec = odstavec == null || odstavec.IsNull ? null : odstavec.ToString();
            Pismeno = pismeno == null || pismeno.IsNull ? null : pismeno.ToString();
        }

        public int? Zakon { get; private set; }
        public int? Rok { get; private set; }
        public string Paragraf { get; private set; }
        public string Odstavec { get; private set; }
        public string Pismeno { get; private set; }
    }

    /// <summary>
    /// A file attached to an outgoing data message: its name and content.
    /// </summary>
    public class GPrilohaMailuDZ
    {
        public GPrilohaMailuDZ(string nazev, byte[] obsah)
        {
            Nazev = nazev;
            Obsah = obsah;
        }

        public string Nazev { get; private set; }
        public byte[] Obsah { get; private set; }
    }
}
