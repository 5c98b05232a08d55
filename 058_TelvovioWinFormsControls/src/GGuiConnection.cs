using System.ComponentModel;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Předání modulové třídy.
    /// na začátku modulu se nastaví na IGModuleForm. Tím se umožní komponentám - např. tvorbě stromu - se zjistit, jestli module form neobsahuje metodu - do které by mohly předat vypočtení statistiku třeba (GetSubTreeStatistic()).
    /// čili. Nemusejí do přesně danou knihovnou
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)] //scure setting
    public static class GGuiConnection
    {
        /// <summary>
        /// Static and shared by the whole process. It is null until a module assigns its form, so
        /// callers must check for null before use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] //scure setting
        public static IGModuleForm ModuleForm;
    }
}
