using System.Security;

using Telvovio.General;

namespace Telvovio.Ele.Server
{
    /// <summary>
    /// Dto contenant les noms de fichiers ( absolus ) utilisés par certaines factories
    /// </summary>
    public class GFileDto : IGDto
    {
        /// <summary>
        /// Public field with no initializer, so it stays null until a caller assigns it; the class
        /// summary describes the stored names as absolute paths.
        /// </summary>
        public GString soubor; // Défini le fichier d'appel
        /// <summary>
        /// Also left null by the constructor, so readers must allow for its absence.
        /// </summary>
        public GString soubor_pri; // utilisé pour certains cumul eles ( cpv )
        #region Contructeurs
        //---------------------------------------------------------------------------------
        public GFileDto() : base() // GFileDto
        //---------------------------------------------------------------------------------
        {
        } // GFileDto
        #endregion
    }
}
