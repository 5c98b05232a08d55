/*
 * Declares a contract that ActivatedObject binds to Telvovio.Iissp.Server.GEdsExtension. Its
 * lookups take GInt32 ids named id_eds_exp or id_eds_exd and return typed tables from the
 * Gedssexp, Gedssexd and Gedssexe data sets. Other members return raw strings, int arrays or a
 * bool.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEdsExtension" )]
	public interface IGEdsExtension : IGAppLogic, IGObject
	{
		GEdssexpDataSet.SeznamDataTable PozadavekDetail( GInt32 id_eds_exp );

		GEdssexdDataSet.SeznamDataTable PozadavekDotazy( GInt32 id_eds_exp );

		string[] PozadavekRequestResponse( GInt32 id_eds_exp );

		string[] OdpovedRequestResponse( GInt32 id_eds_exd );

		GString PozadavekZpravaId( GInt32 id_eds_exp );

		GEdssexdDataSet.SeznamDataTable Dotaz( GInt32 id_eds_exd );

		GEdssexpDataSet.SeznamDataTable DotazPozadavky( GInt32 id_eds_exd );

		GEdssexpDataSet.SeznamDataTable Pozadavky( bool vlastni, bool lastMonth, bool prijato );

		GEdssexdDataSet.SeznamDataTable Dotazy( bool vlastni, bool lastMonth, bool neprazdne );

		GDataTable Projekty( bool isPozadavek, GInt32 id_eds_exp_exd );

		/// <summary>
		/// Chyby returns the same Gedssexe table type whose rows NactiTextChyby accepts.
		/// </summary>
		GEdssexeDataSet.SeznamDataTable Chyby( bool isPozadavek, GInt32 id_eds_exp_exd );

		/// <summary>
		/// It takes one GEdssexeDataSet.SeznamRow, so a row from the table that Chyby returns can
		/// be passed straight in.
		/// </summary>
		string NactiTextChyby( GEdssexeDataSet.SeznamRow row );

		int[] ExportPromazani( GInt32 dny );

		bool StornoPozadavku( GInt32 id_eds_exp );
	}

}
