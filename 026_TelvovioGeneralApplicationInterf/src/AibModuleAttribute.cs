using System;
using System.Linq;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Attribute for aib module. It serves for insert into aib server User.config or Web.config in special section AibModules.
    /// </summary>
    [System.Serializable()]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public class AibModuleAttribute : GDiscoverableAttribute
    {
        /// <summary>
        /// AIB module.
        /// </summary>
        public readonly AibModules AibModule;
        /// <summary>
        /// Not mapped: Version of AIB method (revision). In database column ginlaib.revize_aib               
        /// In SettingDto this value is in AibSetting from org unit or from profile application user       
        /// Methods with version 6666 is only test methods. Those methods must not be part of any AIB server.
        /// </summary>
        public readonly int Pol;
        /// <summary>
        /// Not required value (set to 0 if not required)
        /// Reserved for settings without enum in special section AibModules declared in Web.config/User.config for each AIB server
        /// </summary>
        public readonly int PPol;
        /// <summary>
        /// Not required value (set to null if not required)
        /// Reserved for settings without enum in special section AibModules declared in Web.config/User.config for each AIB server
        /// </summary>
        public readonly string Text;
        /// <summary>
        /// Initialize new instance of attribute
        /// </summary>
        /// <param name="aibModule">Version of AIB method (revision)</param>
        /// <param name="pol">Reserved for settings without enum in special section AibModules declared in Web.config/User.config for each AIB server</param>
        /// <param name="ppol">Reserved for settings without enum in special section AibModules declared in Web.config/User.config for each AIB server</param>
        /// <param name="text">Reserved for settings without enum in special section AibModules declared in Web.config/User.config for each AIB server</param>
        public AibModuleAttribute(AibModules aibModule, int pol, int ppol, string text)
        {
            // Values are stored exactly as given. Pol, PPol and Text are not checked or normalised
            // here.
            AibModule = aibModule;
            Pol = pol;
            PPol = ppol;
            Text = text;
        }
        /// <summary>
        /// Provides formatted string of this object
        /// </summary>
        public override string ToString()
        {
            // Pol is zero-padded to at least four digits and PPol to three, so AibModule X, Pol
            // 42, PPol 7, Text "abc" gives "[X] - 0042 007 - abc". Wider values print in full, and
            // a null Text prints as nothing.
            return string.Format("[{0}] - {1} {2} - {3}", AibModule, Pol.ToString("D4"), PPol.ToString("D3"), Text);
        }
    }
}
