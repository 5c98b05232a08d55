using System;
using System.Collections.Generic;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Closed lets holders of a tab release it when the tab goes away.
    /// </summary>
    public interface IGTab
    {
        string WinName { get; } //web info.xml name

        string TabName { get; }
        
        GPanel PanelMain { get; }

        /// <summary>
        /// The first id chooses where the tab's settings are stored in the configuration.
        /// </summary>
        List<string> SettingId(); // vs.s., první id rozdělí VS.S a tím zařadí do položky v konfiguraci pod letou Tabu
        event EventHandler Closed;
    }
}
