using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Ele.Interface;


namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="" addConsClient="">
    /// <gboDto reqAdd="" reqEdit="" reqDelete="" reqGet="" reqUnderCons="" reqUnderConsClient="" reqNotCons="" reqValid="" reqTestAccess= "" dtoDes="" />
    /// </gboCons>
    /// </summary>
    public class GWflsinbReadRequestDto : IGDto

    {
		/// <summary>
		/// Both ixb and ixp are required.
		/// </summary>
		[GRequired]
		public GString ixb { get; set; }

        [GRequired]
        public GString ixp { get; set; }

        /// <summary>
        /// If Typ is not sent it defaults to komplet.
        /// </summary>
        public TypWflsinbSelect Typ { get; set; } = TypWflsinbSelect.komplet;
	}
}
