/*
 * Serializable holder for two independently settable strings, VysledekSubKod and VysledekPopis,
 * each null until assigned.
 */
namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public partial class VysledekDetailType {
        
        public string VysledekSubKod { get; set; }
        
        public string VysledekPopis { get; set; }
    }
}
