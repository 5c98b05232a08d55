using Telvovio.General;

using Microsoft.Win32;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// info o PODMINECNE nainstalovane fazi - az po ni se muze provest nasledujici
    /// </summary>
    public class GGinisRequiredAppInstalInfo : GGinisAppInstalInfo
    {
        /// <summary>
        /// Null until the first read of Mandatory, which then fills it once from the profile and
        /// caches it.
        /// </summary>
        protected bool? _Mandatory;

        /// <summary>ctor nove faze - fazi ktera musi byt standne nainstalovana</summary>
        public GGinisRequiredAppInstalInfo(GGinisAppInstalInfo a_MainFaze, string a_faze)
            : base(a_MainFaze.GinInstInfo, a_faze)
        {
            this.MainFaze = a_MainFaze;
        }


        public GGinisAppInstalInfo MainFaze
        {
            get { return _MainFaze; }
            set { _MainFaze = value; }
        }

        public bool? Mandatory
        { 
            get
            {
                if (!_Mandatory.HasValue)
                {
                    // A missing "required" entry defaults to "TRUE", so a required phase counts as
                    // mandatory unless the profile says otherwise.
                    string smandatory = GinInstInfo.GetProfileString(this._Faze, MainFaze.TstFileName, "required", Faze + "_mandatory", "TRUE");
                    _Mandatory=GStrFce.StringToBool(smandatory);
                }
                return _Mandatory;
            }
       }
    }
}
