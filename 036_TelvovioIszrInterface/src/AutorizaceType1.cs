/*
 * Plain settable holder of a record limit, its presence flag, and two string arrays.
 */
namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public partial class AutorizaceType1 {
        
        public int MaximalniPocetZaznamu { get; set; }
        
        /// <summary>
        /// Must be true for XmlSerializer to write MaximalniPocetZaznamu; set both together.
        /// </summary>
        public bool MaximalniPocetZaznamuSpecified { get; set; }
        
        public string[] SeznamUdaju { get; set; }
        
        public string[] SeznamUdajuKodRpp { get; set; }
    }
}
