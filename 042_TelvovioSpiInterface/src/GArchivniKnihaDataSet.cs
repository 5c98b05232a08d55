namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GArchivniKnihaDataSet 
    {
    }
}
#pragma warning restore 1591
