using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typ filtru pro načtení informací o verzi vlastností dokumentu. 
    /// </summary>
    public class GWflstopReadRequest : IGDto
    {
        /// <summary>
        /// The key is composite: ixp comes first and typ_vlast second, because of Order = 1.
        /// </summary>
        [GKey]
        [GIxs(true)]
        [GRequired]
        public GString ixp;
        /// <summary>
        /// Both parts of the key are required to select a single property version.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        public OwnerTypeEnum typ_vlast;
    }

}
