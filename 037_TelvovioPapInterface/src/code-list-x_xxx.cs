/*
 * Declares three code-list records, each mapped by its GTable attribute to a table and keyed by
 * one required 16-bit code paired with a display text of at most 50 characters; the first record
 * also carries two further 16-bit columns.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{

	#region GXxxcduzDto

	/// <summary>
	/// Unlike the other mappings in these files, this GTable sets neither DbRefresh nor
	/// DbFromVersion.
	/// </summary>
	[Telvovio.General.GTable("epocduz")]
	public class GXxxcduzDto : Telvovio.General.IGDto
	{
		[Telvovio.General.GKey] 
		[Telvovio.General.GRequired] 
		public Telvovio.General.GInt16 cis_duz;
		[Telvovio.General.GLength(50, 0)] 
		public Telvovio.General.GString cis_duz_txt;
		public Telvovio.General.GInt16 nadTyp3;
		public Telvovio.General.GInt16 zakon;
	}
	
	#endregion // GXxxcduzDto	

	#region GXxxcnerDto

	[Telvovio.General.GTable("epocner")]
	public class GXxxcnerDto : Telvovio.General.IGDto
	{
		[Telvovio.General.GKey] 
		[Telvovio.General.GRequired] 
		public Telvovio.General.GInt16 cis_ner;
		[Telvovio.General.GLength(50, 0)] 
		public Telvovio.General.GString cis_ner_txt;
	}
	
	#endregion // GXxxcnerDto	

	#region GXxxcpriDto

	[Telvovio.General.GTable("Xxxcpri")]
	public class GXxxcpriDto : Telvovio.General.IGDto
	{
		[Telvovio.General.GKey] 
		[Telvovio.General.GRequired] 
		public Telvovio.General.GInt16 pri_pri;
		[Telvovio.General.GLength(50, 0)] 
		public Telvovio.General.GString pri_pri_txt;
	}
	
	#endregion // GXxxcpriDto	
} // namespace
