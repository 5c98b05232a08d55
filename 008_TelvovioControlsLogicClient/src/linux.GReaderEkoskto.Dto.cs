#pragma warning disable CS0109
namespace Telvovio.ControlsLogic.Client
{
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationClient;
	//using Telvovio.Ginis.DbModel.Model; // namespace declared by no part
	using Telvovio.ControlsLogic.Interface;
	// Defines the data to return from server to client application.
	#pragma warning disable CS0108
	partial class GReaderEkoskto
	{
		/// <summary>
		/// Record shape exchanged between server and client.
		/// </summary>
		public class Dto : IGDto
		{
			/// <summary>
			/// Only ixs_kto is the key; Verify passes just this field to SetValidData, and a null
			/// key clears the reader instead of loading.
			/// </summary>
			[GKey] public GString ixs_kto;
			public GString nazev;
			public GString zkratka;
			public GString poznamka;
			public GString typ_ose_txt;
			public GInt16 aktivita;
			public GDate dat_zmena;
			public GString zmenu_prov;
			public GString rokmes_od;
			public GString rokmes_do;
		}
	}
	#pragma warning restore CS0108
}
#pragma warning restore CS0109
