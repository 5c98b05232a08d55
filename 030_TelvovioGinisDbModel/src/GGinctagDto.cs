extern alias General;

using G=Telvovio.General;
using Telvovio.General;



namespace Telvovio.Ginis.DbModel
{
    #region " Item: GGinctag - interni ciselnik typu agendy "

    /// <summary> Záznam tabulky 'GGinctag' - interni ciselnik typu agendy</summary><![CDATA[
    ///	<br> --= Popis záznamu v tabulce GGinctag: =--
    ///	<br>Hodnota: [typ_ag] - typ_ag
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [typ_ag_txt] - typ_ag_txt
    ///	<br>Datový typ: [STR(100)]
    ///	<br>Hodnota: [k_v] - k_v
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [k_s] - k_s
    ///	<br>Datový typ: [STR(15)]
    ///	<br>Hodnota: [typ_uct] - typ_uct
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [zkr_ag] - zkr_ag
    ///	<br>Datový typ: [STR(3)]
    ///	<br>Hodnota: [ktg_ag] - ktg_ag
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [priz_ext] - priz_ext
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [priz_ekovago] - priz_ekovago
    ///	<br>Datový typ: [INT16]
    ///	<br>Hodnota: [k_xml] - k_xml
    ///	<br>Datový typ: [STR(254)]
    ///	<br>Hodnota: [ixs_ext] - ixs_ext
    ///	<br>Datový typ: [CHR(12)]
    ///	<br>Hodnota: [typ_ag_rsx] - RES-ID textu
    ///	<br>Datový typ: [INT32]
    /// ]]></summary>
    [G.GTable("ginctag", DbRefresh = false, DbFromVersion = "384.0.0")]
	public class GGinctagDto: G.IGDto
	{
		/// <summary>
		/// Key column typ_ag. The names of the other fields differ from the columns in the table
		/// description above, so the order of fields is what pairs them.
		/// </summary>
		[G.GKey] public G.GInt16 AgendaTypeCode;
		[G.GLength(100, 0)] public G.GString typ_ag_txt;
		/// <summary>
		/// Column k_v, a 16-bit integer.
		/// </summary>
		public G.GInt16 ValueCode;
		/// <summary>
		/// Column k_s, at most 15 characters.
		/// </summary>
		[G.GLength(15, 0)] public G.GString ShortCode;
		/// <summary>
		/// Column typ_uct.
		/// </summary>
		public G.GInt16 UsageTypeCode;
		/// <summary>
		/// Column zkr_ag, at most 3 characters.
		/// </summary>
		[G.GLength(3, 0)] public G.GString AgendaAbbreviation;
		/// <summary>
		/// Column ktg_ag.
		/// </summary>
		public G.GInt16 AgendaCategoryCode;
		public G.GInt16 priz_ext;
		public G.GInt16 priz_ekovago;
		[G.GLength(254, 0)] public G.GString k_xml;
		/// <summary>
		/// Column ixs_ext, 12 characters.
		/// </summary>
		[G.GLength(12, 0)] public G.GString ExternalIndex;
		/// <summary>
		/// Column typ_ag_rsx, the resource id of the text, 32-bit.
		/// </summary>
		public G.GInt32 ResourceId;

	}
    #endregion
}
