/*
 * Declares a contract that IGAppLogic and IGObject also shape, tied by the ActivatedObject
 * attribute to a server type given as a string. Almost every member takes ixs_hpr first. Most then
 * take some of ico, ucs, rok, id_hdr, id_hdr_ris and ixs_ref, so one value set, such as the one
 * GetIcoUcsRok hands back through its out parameters, can feed several calls in a row. Results
 * come back as typed data tables, a single row, plain DataTables, strings, a Hashtable or out
 * parameters.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// The server type is named only by a string, so the compiler does not check it; renaming or
    /// moving that class without editing this string is not caught at build time.
    /// </summary>
    [ActivatedObject("Telvovio.Iissp.Server.GIisspExtension")]
    public interface IGIisspExtension : IGAppLogic, IGObject
    {
		/// <summary>
		/// Both out parameters must be assigned by every implementation before it returns, and
		/// callers get them alongside the returned result. hromRez is the only plain bool among
		/// wrapped inputs, and VysledekVolaniTest is the same type IGIisspInterface exposes as
		/// TestVysledek.
		/// </summary>
		VysledekVolaniSspcsvy Rezervace(GString ixs_hpr, GString ixs_ref, GString ico, GString ucs, GInt16 rok, VysledekVolaniTest vyslVolaniTest, out List<GZpracovaniHlaseniZaDoklad> dokErrorPolozky, GString pid_rd, out string cislaRezervaci, bool hromRez);
		void VynulujInfoDokladStavVolani(GString ixs_hpr);
		/// <summary>
		/// The null default is compiled into each caller, so a call passing only ixs_hpr sends
		/// null. Changing the default affects callers only after they are rebuilt.
		/// </summary>
		GEkisSpRezHistDataSet.SeznamDataTable RezervaceHistorie(GString ixs_hpr, GInt32 id_volani_ssp = null);
        GInt16 TypKomunikaceIissp(GInt16 rok, GString ico);
        void TestBlokaceUcs(GString ico, GString ucs);
        /// <summary>
        /// All three results come back through out parameters rather than a return value, so the
        /// implementation must set each one on every path that returns.
        /// </summary>
        void GetIcoUcsRok(GString ixp, out GString ico, out GString ucs, out GInt16 rok);
        GSspsopeDataSet.SeznamDataTable GetDetailVolani(GInt32 id_volani_ssp);
		GCerpanoDataSet.SeznamDataTable GetCerpano();
        void GetStavRezervacePodleJejichId(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs);
        void GetStavRezervacePodleNasehoIdDokladu(GString ixs_hpr, GInt32 id_hdr, GString ico, GString ucs);
        /// <summary>
        /// Overload resolution picks between this and the next member by argument count: three
        /// arguments choose this one, and four choose the one that also takes ixs_ref.
        /// </summary>
        void GetStavRezervacePodleNasehoIdPripadu(GString ixs_hpr, GString ico, GString ucs);
        void GetStavRezervacePodleNasehoIdPripadu(GString ixs_hpr, GString ixs_ref, GString ico, GString ucs);
        GSezRezPripDataSet.SeznamDataTable GetSeznamRezervaciPripadu(GString ixs_hpr);
		/// <summary>
		/// Returns one row rather than a table, so callers reach the values through that row's
		/// typed members.
		/// </summary>
		GHlavRezExtDataSet.SeznamRow GetHlavickaRezervace(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris);
        /// <summary>
        /// The plain DataTable return leaves the column layout to the implementation, and callers
        /// cannot check it at compile time; the same holds for the Ext variant below, which takes
        /// identical arguments.
        /// </summary>
        DataTable GetPolozkyRezervace(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris);
        DataTable GetPolozkyRezervaceExt(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris);
		/// <summary>
		/// ixs_ref defaults to null here, while UzavriRezervaci below requires it and adds
		/// nactiStav. The two calls are therefore not argument-for-argument symmetric.
		/// </summary>
		void OtevriRezervaci(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs, GString ixs_ref = null);
		void UzavriRezervaci(GString ixs_hpr, GInt32 id_hdr, GString id_hdr_ris, GString ico, GString ucs, GString ixs_ref, bool nactiStav);
		DataTable GetHistStavuRezervace(GString ixs_hpr);
		string LzeUvolnit(GString ixs_hpr);
		string LzeUzavrit(GString ixs_hpr);
		void OznacPripadZaUzavreny(GString ixs_hpr);
        /// <summary>
        /// The Hashtable carries untyped keys and values, so callers must cast every entry they
        /// read.
        /// </summary>
        Hashtable GetStavPodleRspgetstate(GString ixs_hpr, GInt16 rok);
    }
}
