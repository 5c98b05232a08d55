namespace Telvovio.Ginis.DbModel 
{
    /// <summary>
    /// Definice interaface pro Ginnis číselníky.
    /// </summary>
    public interface IGDbEnumShort
    {
        /// <summary>
        /// Textový zápis v XML.
        /// </summary>
        string XmlText { get;}
        /// <summary>
        /// Textový zápis v DB
        /// </summary>
        string ValueTxt { get; }
        /// <summary>
        /// Celočíselný zápis v DB
        /// </summary>
        short Value { get; }
    }
}
