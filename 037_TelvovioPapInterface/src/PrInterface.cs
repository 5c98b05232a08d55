/*
 * Four enums with explicit integer values; each first member has no initializer, so it is zero.
 */
namespace Telvovio.Pap.Interface {
    
    /// <summary>
    /// režim provozu
    /// </summary>
    public enum Rezim_provozu {
        Basic,
        hl_komp = 10,
        kompete = 20,
        spravce = 30,
        zpracovatel = 40
    }
    
    public enum Rezim_knihy {
        Read,
        Write = 10
    }
    
    public enum Rezim_knihy_va {
        NotApplicable,
        Basic = 10,
        Extended = 20
    }
    
    public enum Sezhfre {
        None,
        /// <summary>
        /// Alpha is 1 and Owner 2, so they do not follow the steps of ten.
        /// </summary>
        Alpha = 1,
        Owner = 2
    }
}
