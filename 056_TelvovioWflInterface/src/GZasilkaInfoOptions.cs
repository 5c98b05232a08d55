/*
 * Options for a form: a mode and the Doporucena, Vazeni and Close flags in the Nastaveni region,
 * then a Poradi number and four display strings that start empty.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GZasilkaInfoOptions : IGDto
    {
        #region Nastaveni

        private GString Sxs { get; set; }

        public ModFormuZasilkaInfo Mod { get; set; }

        public bool Doporucena { get; set; }

        public bool Vazeni { get; set; }
        
        public bool Close { get; set; }

        #endregion

        public int Poradi { get; set; }

        public string StavBalicku { get; set; } = string.Empty;

        public string CisloBalicku { get; set; } = string.Empty;

        public string CisloZasilky { get; set; } = string.Empty;

        public string Warning { get; set; } = string.Empty;

        /// <summary>
        /// Readonly starts true, so the form stays read-only unless a caller sets it to false.
        /// </summary>
        public bool Readonly { get; set; } = true;
    }
}
