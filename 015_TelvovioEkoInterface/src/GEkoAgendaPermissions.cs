using Telvovio.General.ApplicationInterface;
using System.Security;
using System;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// V této třídě jsou definována všechna práva na Ekonomiku - Kniha pohledávek a závazků
    /// </summary>
    [Serializable]
    public class GEkoAgendaPermissions : GPermissionSet
    {
        /// <summary>
        /// Povolení uzavírání
        /// </summary>
        public GPermission EnableClosing;
    }
}
