/*
 * Turns document and file records into icon codes and builds SQL fragments for the list queries of
 * the Wfl server. Rows from a DataTable or from one of several DTO shapes are first copied into a
 * GIconCalculatorDto, with a fixed default for each missing column or null value. A chain of
 * predicate checks then picks each icon, and a later matching check overwrites an earlier one.
 * Database parameters read through Configuration.GetDatabaseParameter switch on access filters,
 * user columns, _rsx codebook columns, GDPR masking and the text-layer check before anonymisation.
 * ActualDate and the two warning-day parameters are read once per instance and reused by every
 * later icon calculation.
 */
using Telvovio.DocConv.Common;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using SearchOperatorEnum = Telvovio.Wfl.Interface.SearchOperatorEnum;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Třída WfL serveru implementující rozhraní <see cref="IGWflIkonky">IGWflIkonky</see>.
	/// </summary>
	[Serializable]
	public class GWflCommon : GWflServerBase, ELDENIAServerGenerator482, IGWflIkonky
	{
		/// <summary>
		/// Direction used by RoundDateTime: Down drops the minutes past the last multiple, Up adds
		/// the minutes missing to the next multiple.
		/// </summary>
		public enum RoundDirection
		{
			Down = 0,
			Up = 1
		}

		/// <summary>Base of the Wfl error codes (GWflLists adds 400591 …, 900478 …).</summary>
		public const int gwfl_allerrors = 23000000;
		/// <summary>Base of the Wfl database-error resource codes (GWflLists adds 1).</summary>
		public const int gwfl_dberrors = 23990000;
		/// <summary>
		/// Name of the database parameter that AddNazevTypSpis tests; when it is nonzero, the
		/// top-entry columns are added to the select list.
		/// </summary>
		public const string c_DatabaseParameter_wfl_typspisy = "wfl_typspisy";
		public const string c_DatabaseParameter_ssl_term_pouz = "ssl_term_pouz";

		/// <summary>
		/// Distribution-purpose value that AddIkonaPisemnosti passes for every row; 100 sends
		/// IkonaTypPisemnosti into its typ_spis switch, while 10 would give PracovniDokument for
		/// every row.
		/// </summary>
		protected GInt16 m_oUcelDist = new GInt16(100);
		/// <summary>
		/// Agenda type 10, which the IsZCiziAgendy parameter docs name as the default agenda; any
		/// value below 20 never counts as a foreign agenda there.
		/// </summary>
		protected GInt16 m_oTypAg = new GInt16(10);
		/// <summary>
		/// Stays Null until ActualDate is first read, then holds the server time for the life of
		/// this instance, so every row of one list is compared against the same instant.
		/// </summary>
		protected GDateTime m_oActualDate = GDateTime.Null;
		/// <summary>
		/// Null means not yet read; SslUpozTermDniPar fills it on first access and later reads skip
		/// the configuration lookup.
		/// </summary>
		private GInt16 m_SslUpoztermdniPar = GInt16.Null;
		private GInt16 m_SslUpterdokdniPar = GInt16.Null;

		/// <summary>
		/// Backing field for SecServiceLog, created on first access only.
		/// </summary>
		private GSecServiceLog m_SecServiceLog;

		/// <summary>Log of the security service the signing and verifying classes hand on (041 GCertStore, GFileSigner ...).</summary>
		protected GSecServiceLog SecServiceLog
		{
			// The log is named after the runtime type, so a derived server class logs under its
			// own name rather than this class's name.
			get { return m_SecServiceLog ?? (m_SecServiceLog = new GSecServiceLog(GetType().Name)); }
		}

		/// <summary>
		/// Pomocná metoda pro logování aktivit enginu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected void LogCallback(object sender, GLogCallbackEventArgs args)
		{
			// Engine entries already carry their own context, so the calling-object prefix is
			// turned off for this one Debug write and the previous setting is put back afterwards.
			var wasTrue = WflLogInst.WriteCallingObjectInfo;
			WflLogInst.WriteCallingObjectInfo = false;
			base.Log.Debug(args.LogEntry);
			// Restoring the saved flag keeps later log writes of this instance in their usual
			// format.
			WflLogInst.WriteCallingObjectInfo = wasTrue;
		}

		/// <summary>
		/// The server date and time are fetched through GetServerDateTime only once per instance;
		/// IkonaTermin and IkonkaTermin compare against this cached value instead of the local
		/// clock.
		/// </summary>
		protected GDateTime ActualDate
		{
			get
			{
				if (m_oActualDate.IsNull)
				{
					m_oActualDate = GetServerDateTime();
				}

				return m_oActualDate.Value;
			}
		}

		/// <summary>
		/// Vrací hodnotu parametru SSL_UPOZTERMINDNI, který
		/// pokud není v ginpar, tak default 7
		/// </summary>
		protected int SslUpozTermDniPar
		{
			get
			{
				if (m_SslUpoztermdniPar.IsNull)
				{
					// A missing parameter yields 7; the parsed value is cached, and IkonkaTermin
					// uses it as the number of warning days for entries that IGWflCommon.IsSpis
					// treats as files.
					m_SslUpoztermdniPar = GInt16.Parse(Configuration.GetDatabaseParameter("ssl_upoztermdni", 7));
				}

				return m_SslUpoztermdniPar.Value;
			}
		}

		/// <summary>
		/// Vrací hodnotu parametru SSL_UPTERDOKDNI, který
		/// pokud není v ginpar, tak default 7
		/// </summary>
		protected int SslUpTerDokDniPar
		{
			get
			{
				if (m_SslUpterdokdniPar.IsNull)
				{
					// Same caching scheme with default 7; IkonkaTermin uses this value as the
					// number of warning days for documents.
					m_SslUpterdokdniPar = GInt16.Parse(Configuration.GetDatabaseParameter("ssl_upterdokdni", 7));
				}

				return m_SslUpterdokdniPar.Value;
			}
		}

		/// <summary>
		/// Vrací skalární výraz, který spojí uživatelské sloupce v zadaném pořadí (podle parametrů ssl_uziv_*)
		/// </summary>
		protected string UzivatelskeSloupceZParametruProVyrizeneNevyrizene
		{
			// Builds six select-list items, uziv_sl_1 to uziv_sl_6, each from a pair of parameters
			// joined by one space; a pair that trims to nothing yields the empty literal ''.
			// Example: ssl_uziv_sl_a1 set to an expression and a2 empty gives that expression
			// followed by a space and AS uziv_sl_1. The last item has no trailing comma, so the
			// result must be the final part of a select list or be followed by the caller's own
			// separator. Configuration is read again on every access.
			get
			{
				string usA1 = Configuration.GetDatabaseParameter("ssl_uziv_sl_a1", "").Trim() + " " +// mezera je nutná kvůli spojení obou částí výrazu
					Configuration.GetDatabaseParameter("ssl_uziv_sl_a2", "").Trim();
				string usB1 = Configuration.GetDatabaseParameter("ssl_uziv_sl_b1", "").Trim() + " " +
					Configuration.GetDatabaseParameter("ssl_uziv_sl_b2", "").Trim();
				string usA21 = Configuration.GetDatabaseParameter("ssl_uziv_sla21", "").Trim() + " " +
					Configuration.GetDatabaseParameter("ssl_uziv_sla22", "").Trim();
				string usB21 = Configuration.GetDatabaseParameter("ssl_uziv_slb21", "").Trim() + " " +
					Configuration.GetDatabaseParameter("ssl_uziv_slb22", "").Trim();
				string usA31 = Configuration.GetDatabaseParameter("ssl_uziv_sla31", "").Trim() + " " +
					Configuration.GetDatabaseParameter("ssl_uziv_sla32", "").Trim();
				string usB31 = Configuration.GetDatabaseParameter("ssl_uziv_slb31", "").Trim() + " " +
					Configuration.GetDatabaseParameter("ssl_uziv_slb32", "").Trim();
				string usSloupce = "";
				// The joined text always holds the separating space, so it is trimmed again;
				// without this a pair of two empty parameters would pass as a real expression.
				if (usA1.Trim() != string.Empty)
				{
					usSloupce = usSloupce + usA1 + " AS uziv_sl_1,";
				}
				else
				{
					usSloupce += "'' AS uziv_sl_1,";
				}
				if (usB1.Trim() != string.Empty)
				{
					usSloupce = usSloupce + usB1 + " AS uziv_sl_2 ,";
				}
				else
				{
					usSloupce += "'' AS uziv_sl_2,";
				}
				if (usA21.Trim() != string.Empty)
				{
					usSloupce = usSloupce + usA21 + " AS uziv_sl_3,";
				}
				else
				{
					usSloupce += "'' AS uziv_sl_3,";
				}
				if (usB21.Trim() != string.Empty)
				{
					usSloupce = usSloupce + usB21 + " AS uziv_sl_4,";
				}
				else
				{
					usSloupce += "'' AS uziv_sl_4,";
				}
				if (usA31.Trim() != string.Empty)
				{
					usSloupce = usSloupce + usA31 + " AS uziv_sl_5 ,";
				}
				else
				{
					usSloupce += "'' AS uziv_sl_5,";
				}
				// The sixth item is written without a comma, which keeps the whole fragment valid
				// as the end of a select list.
				if (usB31.Trim() != string.Empty)
				{
					usSloupce = usSloupce + usB31 + " AS uziv_sl_6 ";
				}
				else
				{
					usSloupce += "'' AS uziv_sl_6";
				}
				return usSloupce;
			}
		}

		/// <summary>
		/// Prepares the table for the document and file list: the doctype_bitmap, el_bitmap and
		/// typ_entity_order columns are added if missing, then each row gets its type icon, its
		/// electronic-form icon and the six WflClassic icons. ucel_dist and typ_spis are optional,
		/// so their presence is tested once before the loop; priz_spis, typ_ag, s_fyz, s_ele,
		/// s_prij, puvod and s_sgn must exist, or the row indexer throws.
		/// </summary>
		protected void AddImageColumnsDokSpis(DataTable _dataTable)
		{
			AddColumnDoctypeBitmap(_dataTable);
			AddColumnElBitmap(_dataTable);
			bool sloupecu_ucel_dist_existuje = _dataTable.Columns.Contains("ucel_dist");
			bool sloupecu_typ_spis_existuje = _dataTable.Columns.Contains("typ_spis");

			// Has to run before the loop, because SetColumnDoctypeBitmap is called with the
			// overload that always writes typ_entity_order.
			AddColumnsTypEntityOrder(ref _dataTable);

			foreach (DataRow wflSpid in _dataTable.Rows)
			{
				SetImageColumnTypPisemnosti(sloupecu_ucel_dist_existuje, sloupecu_typ_spis_existuje, wflSpid);
				AddIkonaElektronicka(wflSpid);
				AddIkonyWflClassic(wflSpid);
			}
		}
		
		/// <summary>
		/// Fills only the six WflClassic icon columns, leaving doctype_bitmap and el_bitmap
		/// untouched; each icon method adds its column on the first row if it is missing.
		/// </summary>
		protected void AddIconsFondDokSpis(DataTable _dataTable)
		{
			foreach (DataRow wflSpid in _dataTable.Rows)
			{
				AddIkonyWflClassic(wflSpid);
			}
		}

		/// <summary>
		/// Přidá sloupec nesoucí umístění spisového znaku v DataTable v pořadí akceptovaném ikonou WflClassic.
		/// </summary>
		/// <param name="_dataTable"></param>
		/// <returns>Return the DataTable + the calculated column</returns>
		protected DataTable AddColumnsTypEntityOrder2(DataTable _dataTable)
		{
			// Same as AddColumnsTypEntityOrder but returns the table for chaining; Columns.Add
			// with only a name creates a string column, so the order value is stored as text.
			if (!_dataTable.Columns.Contains(IGWflCommon.ColumnNameTypEntityOrder))
			{
				_dataTable.Columns.Add(IGWflCommon.ColumnNameTypEntityOrder);
			}
			return _dataTable;
		}

		/// <summary>
		/// Přidá sloupec nesoucí umístění spisového znaku v DataTable v pořadí akceptovaném ikonou WflClassic, pokud ještě neexistuje.
		/// </summary>
		/// <param name="_dataTable"></param>
		protected void AddColumnsTypEntityOrder(ref DataTable _dataTable)
		{
			// The ref parameter is not reassigned; only the column collection of the passed table
			// changes, and a second call finds the column and does nothing.
			if (!_dataTable.Columns.Contains(IGWflCommon.ColumnNameTypEntityOrder))
			{
				_dataTable.Columns.Add(IGWflCommon.ColumnNameTypEntityOrder);
			}
		}

		/// <summary>
		/// Metoda, která nastaví ikonku do sloupce <code>doctype_bitmap</code>
		/// a vypočítá hodnotu sloupce <code>typ_entity_order</code>.
		/// </summary>
		/// <param name="row">`DataRow` s daty.</param>
		/// <param name="_ikona">Ikonka.</param>
		protected void SetColumnDoctypeBitmap(DataRow row, PisemnostBitmap _ikona)
		{
			// Always also writes typ_entity_order, so the table must already have that column, for
			// example from AddColumnsTypEntityOrder.
			SetColumnDoctypeBitmap(row, _ikona, true);
		}

		/// <summary>
		/// Metoda, která nastaví ikonku do sloupce <code>doctype_bitmap</code>
		/// a případně vypočítá hodnotu sloupce <code>typ_entity_order</code>, pokud je parametr <code>_existTypEntityOrder</code>
		/// roven <code>true</code>.
		/// </summary>
		/// <param name="row">`DataRow` s daty.</param>
		/// <param name="_ikona">Ikonka.</param>
		/// <param name="_existTypEntityOrder"> Příznak, zda-li existuje sloupeček typ_entity_order.</param>
		protected void SetColumnDoctypeBitmap(DataRow row, PisemnostBitmap _ikona, bool _existTypEntityOrder)
		{
			// Requires the doctype_bitmap column, which AddColumnDoctypeBitmap creates.
			row["doctype_bitmap"] = _ikona;
			if (_existTypEntityOrder)
			{
				// The order value is derived from the icon by IGWflCommon.GetOrder, so sorting on
				// this column groups rows that share an icon.
				row[IGWflCommon.ColumnNameTypEntityOrder] = IGWflCommon.GetOrder(_ikona);
			}
		}

		/// <summary>
		/// Records a viewing event (NahlizenoGin) for the persons referenced by the rows, with the
		/// representative column names, reason and data-item list all left at the ZalogujGdpr
		/// defaults.
		/// </summary>
		public void ZalogujGdprVazby(DataTable l_oResult, string sloupecIxsEsu = "", string sloupecTypEsu = "", string sloupecIxp = "")
		{
			ZalogujGdpr(l_oResult, EsuZmenaHistorie.NahlizenoGin, sloupecIxsEsu, sloupecTypEsu, sloupecIxp);
		}

		public void ZalogujGdprVazby(DataTable l_oResult, string sloupecIxsEsu, string sloupecTypEsu, string sloupecIxp, string duvodUcel, string seznamUdaju)
		{
			// Passes the representative column names explicitly, equal to the defaults of
			// ZalogujGdpr, so that the caller's reason and data-item list can follow them
			// positionally.
			ZalogujGdpr(l_oResult, EsuZmenaHistorie.NahlizenoGin, sloupecIxsEsu, sloupecTypEsu, sloupecIxp, "lic_zast", "por_zast", "typ_zo", duvodUcel, seznamUdaju);
		}

		/// <summary>
		/// Metoda kontroluje, že v zadané dataTable existuje sloupec se zadaným jménem.
		/// </summary>
		/// <param name="l_oResult"></param>
		/// <param name="jmenoSloupce"></param>
		/// <returns></returns>
		private bool ExistujeSloupec(DataTable l_oResult, string jmenoSloupce)
		{
			// Looks the name up as given, then lower-cased, then upper-cased, and returns true as
			// soon as any of the three is found.
			return (l_oResult.Columns.IndexOf(jmenoSloupce) != -1 || l_oResult.Columns.IndexOf(jmenoSloupce.ToLower()) != -1 ||
				l_oResult.Columns.IndexOf(jmenoSloupce.ToUpper()) != -1);
		}

		public void ZalogujGdpr(DataTable l_oResult, EsuZmenaHistorie zmena = EsuZmenaHistorie.AutomatickaArchivace, string sloupecIxsEsu = "", string sloupecTypEsu = "", string sloupecIxp = "", string sloupecLicZast = "lic_zast", string sloupecPorZast = "por_zast", string sloupecTypZo = "typ_zo", string duvodUcel = "", string seznamUdaju = "AEJNP", string sloupecEsuTxt = "")
		{
			// A new GGinhesu is created for each call and receives every argument unchanged; when
			// no change type is given, AutomatickaArchivace is logged.
			GGinhesu ginhesu = new GGinhesu();
			ginhesu.ZalogujGdpr(l_oResult, zmena, sloupecIxsEsu, sloupecTypEsu, sloupecIxp, sloupecLicZast, sloupecPorZast, sloupecTypZo, duvodUcel, seznamUdaju, sloupecEsuTxt);
		}

		public void ZalogujGdprCommit(DataTable l_oResult, EsuZmenaHistorie zmena = EsuZmenaHistorie.AutomatickaArchivace, string sloupecIxsEsu = "", string sloupecTypEsu = "", string sloupecIxp = "", string sloupecLicZast = "lic_zast", string sloupecPorZast = "por_zast", string sloupecTypZo = "typ_zo", string duvodUcel = "", string seznamUdaju = "AEJNP", string sloupecEsuTxt = "")
		{
			// The commit variant forwards the same arguments to GGinhesu.ZalogujGdprCommit on a
			// new instance.
			GGinhesu ginhesu = new GGinhesu();
			ginhesu.ZalogujGdprCommit(l_oResult, zmena, sloupecIxsEsu, sloupecTypEsu, sloupecIxp, sloupecLicZast, sloupecPorZast, sloupecTypZo, duvodUcel, seznamUdaju, sloupecEsuTxt);
		}

		/// <summary>
		/// Metoda, která nastaví ikonku pro daný typ pisemnosti, potřebuje atributy ucelDist a typAg
		/// </summary>
		protected void SetImageColumnTypPisemnosti(bool l_bJeUcelDist, bool l_bJeTypSpis, DataRow row)
		{
			// Defaults apply when the optional columns are absent: ucelDist 100, which selects the
			// typ_spis switch of IkonaTypPisemnosti, and typSpis 0.
			var ucelDist = new GInt16(100);
			var typSpis = new GInt16(0);

			if (l_bJeUcelDist)
			{
				ucelDist = GInt16.Parse(row["ucel_dist"]);
			}

			if (l_bJeTypSpis)
			{
				typSpis = GInt16.Parse(row["typ_spis"]);
			}
			else
			{
				// Without a typ_spis column the type is derived from priz_spis: 1 when
				// IGWflCommon.IsSpis treats the flag as a file, otherwise 0. priz_spis must hold a
				// number here, because DBNull converts to an empty string and Int32.Parse throws
				// on it.
				typSpis = new GInt16(IGWflCommon.IsSpis(Int32.Parse(row["priz_spis"].ToString())) ? 1 : 0);
			}
			// ixp_spis_prir is optional; an empty string makes IkonaTypPisemnosti treat the
			// document as not assigned to a file.
			var ixpSpisPrir = string.Empty;
			if (row.Table.Columns.Contains("ixp_spis_prir"))
			{
				ixpSpisPrir = row["ixp_spis_prir"].ToString();
			}
			var ikona = IkonaTypPisemnosti(
					GInt16.Parse(row["priz_spis"]),
					ucelDist,
					GInt16.Parse(row["typ_ag"]),
					GInt16.Parse(row["s_fyz"]),
					GInt16.Parse(row["s_ele"]),
					GInt16.Parse(row["s_prij"]),
					GInt16.Parse(row["puvod"]),
					typSpis,
					ixpSpisPrir
				);
			// Writes the icon into doctype_bitmap and its sort order into typ_entity_order.
			SetColumnDoctypeBitmap(row, ikona);
		}

		/// <summary>
		/// Metoda vrací priznak, zda je zdrojova agenda jine nez vychozi agenda.
		/// </summary>
		/// <param name="_typAG">Typ agendy (10 - vychozí agenda)</param>
		/// <returns>True, pokud je jina agenda nez vychozi</returns>
		protected bool IsZCiziAgendy(GInt16 _typAG)
		{
			// True only when the agenda type is 20 or more, differs from the session's agenda, and
			// the two agendas are not both friendly per IGWflCommon.PratelskaAgendaWflTest.
			// Example: session agenda 20 and row agenda 25 give false if both pass the friendly
			// test and true if either fails it; a row agenda of 10 always gives false.
			return _typAG >= 20
					 && _typAG != SessionInfo.TypAg
					 && (!IGWflCommon.PratelskaAgendaWflTest(_typAG) || !IGWflCommon.PratelskaAgendaWflTest(SessionInfo.TypAg));
		}

		/// <summary>
		/// Metoda vrací priznak, zda je zdrojova agenda jine nez vychozi agenda. WK verze - pocitana i s pratelskymi agendami
		/// </summary>
		/// <param name="_typAG">Typ agendy (10 - vychozí agenda)</param>
		/// <returns>True, pokud je jina agenda nez vychozi</returns>
		protected bool IsZCiziAgendyWK(GInt16 _typAG)
		{
			// Same test as IsZCiziAgendy, with the agenda values 30 and 35 also excluded;
			// IkonaTypEntity uses this version to decide whether to shift an icon to its next enum
			// member.
			return _typAG >= 20
					 && _typAG != SessionInfo.TypAg
					 && (!IGWflCommon.PratelskaAgendaWflTest(_typAG) || !IGWflCommon.PratelskaAgendaWflTest(SessionInfo.TypAg))
					 && _typAG != 30
					 && _typAG != 35;
		}

		/// <summary>
		/// Metoda vrací ikonku pro daný typ pisemnosti.
		/// </summary>
		/// <param name="prizSpis">příznak spisu, odpovídá dokumentu</param>
		/// <param name="ucelDist">účel distribuce</param>
		/// <param name="typAG">typ agendy</param>
		/// <param name="s_fyz">forma fyzická</param>
		/// <param name="s_ele">forma elektronická</param>
		/// <param name="s_prij">směr příjmu</param>
		/// <param name="puvod">původ dokumentu</param>
		/// <returns></returns>
		public PisemnostBitmap IkonaTypPisemnosti(GInt16 prizSpis, GInt16 ucelDist, GInt16 typAG, GInt16 s_fyz, GInt16 s_ele, GInt16 s_prij, GInt16 puvod, GInt16 typSpis, string ixpSpisPrir = "")
		{
			// Returns 0, not PisemnostBitmap.NoBitmap. Callers that compare against Null must allow
			// for this value.
			if (prizSpis.IsNull || ucelDist.IsNull || typAG.IsNull) return 0;

			// Only distribution purposes 10 and 100 produce an icon; any other value keeps
			// NoBitmap.
			var ikona = PisemnostBitmap.NoBitmap;

			// Purpose 10 yields PracovniDokument regardless of every other input.
			if (ucelDist.Value == 10)
			{
				ikona = PisemnostBitmap.PracovniDokument;
			}
			else if (ucelDist.Value == 100)
			{
				WflcpriEnum pris = WflcpriEnum.Neurceno;
				WflctysEnum typs = WflctysEnum.Spis;
				try
				{
					// A number with no enum member casts without error and then matches no case of
					// the switch below, so the icon stays NoBitmap.
					pris = (WflcpriEnum)prizSpis.Value;
					typs = (WflctysEnum)typSpis.Value;
				}
				catch (Exception ex)
				{
					// pokud tady neco spadne, tak je to fatal - neznamy priznak spisu
					throw new GWflServerException(23900098, 23920002, ex);
				}

				// typ_spis selects the entity kind; priz_spis only refines the Dokument branch and
				// the part, group and Dil branches.
				switch (typs)
				{
					case WflctysEnum.Dokument:
						// A document inside a file gets a settled in or out icon chosen by s_prij,
						// where 0 is the outgoing direction; this test runs before the
						// assigned-to-file test, so a document that is both gets the in-file icon.
						if (pris == WflcpriEnum.PisemnostVeSpisu)
						{
							ikona = (s_prij.Value == 0) ? PisemnostBitmap.SpisOutVyrizeny : PisemnostBitmap.SpisInVyrizeny;
						}
						else if (ixpSpisPrir != "")
						{
							ikona = (s_prij.Value == 0) ? PisemnostBitmap.SpisOutPrirazenyVyrizeny : PisemnostBitmap.SpisInPrirazenyVyrizeny;
						}
						else
						{
							// Outgoing standalone document: s_fyz 0 gives no icon; otherwise
							// agenda type 20 gives KorespondenceOut and every other agenda gives
							// Podani.
							if (s_prij.Value == 0) // out distribuce
							{
								if (s_fyz == 0) // listinná verze neodpojována
								{
									ikona = PisemnostBitmap.NoBitmap;
								}
								else
								{
									if (typAG.Value == 20)
									{
										ikona = PisemnostBitmap.KorespondenceOut;
									}
									else
									{
										ikona = PisemnostBitmap.Podani;
									}
								}
							}
							else // in distribuce
							{
								// An incoming document from a foreign agenda gets ZCiziAgendy
								// whatever its origin.
								if (IsZCiziAgendy(typAG)) // ZCiziAgendy
								{
									ikona = PisemnostBitmap.ZCiziAgendy;
								}
								else // stejná agenda - nastavovani ikonek podle puvodu dokumentu
								{
									var puvodEnum = TypPuvoduDokumentuEnum.Neurceno;
									try
									{
										// As with the flags above, an origin number with no enum
										// member casts without error and lands in the default
										// branch of the switch below.
										puvodEnum = (TypPuvoduDokumentuEnum)puvod.Value;
									}
									catch (Exception ex)
									{
										// pokud tady neco spadne, tak je to fatal - neznamy puvod dokumentu
										throw new GWflServerException(21900278, 23920002, ex);
									}

									// The origin picks the icon family and s_fyz picks the
									// variant: 0 gives the distribution icon and any other value
									// the working-document icon. Example: DatovaSchranka with
									// s_fyz 0 gives PodaniDistribuceDS, with s_fyz 1
									// PracovniDokumentDS.
									switch (puvodEnum)
									{
										case TypPuvoduDokumentuEnum.ElekronickePodani:
											if (s_fyz == 0) // listinná verze neodpojována
											{
												ikona = PisemnostBitmap.PodaniDistribuceEmailem;
											}
											else // listinná verze odpojována
											{
												ikona = PisemnostBitmap.PracovniDokumentEmo;
											}
											break;
										case TypPuvoduDokumentuEnum.DatovaSchranka:
											if (s_fyz == 0) // listinná verze neodpojována
											{
												ikona = PisemnostBitmap.PodaniDistribuceDS;
											}
											else // listinná verze odpojována
											{
												ikona = PisemnostBitmap.PracovniDokumentDS;
											}
											break;
										case TypPuvoduDokumentuEnum.Interface:
											if (s_fyz == 0) // listinná verze neodpojována
											{
												ikona = PisemnostBitmap.PodaniDistribuceInter;
											}
											else // listinná verze odpojována
											{
												ikona = PisemnostBitmap.PracovniDokumentInter;
											}
											break;
										default:
											if (s_fyz == 0) // listinná verze neodpojována
											{
												ikona = PisemnostBitmap.NoBitmap;
											}
											else // listinná verze odpojována
											{
												ikona = PisemnostBitmap.PracovniDokument;
											}
											break;
									}
								}
							}
						}
						break;
					case WflctysEnum.Spis:
						// For a file the icon follows its form, which
						// IGWflCommon.GetTypFormyDokumentu derives from the s_fyz and s_ele pair.
						ikona = IGWflCommon.GetTypSpisuDleFormy(
							IGWflCommon.GetTypFormyDokumentu(s_fyz, s_ele));
						break;
					case WflctysEnum.TypovySpis:
						// A TypovySpis uses the same form classification but its own icon mapping.
						ikona = IGWflCommon.GetTypTypovehoSpisuDleFormy(
							IGWflCommon.GetTypFormyDokumentu(s_fyz, s_ele));
						break;
					case WflctysEnum.Soucast:
						// Soucast and VecnaSkup share one mapping: priz_spis 2 gives CisSpisoveDil
						// and every other value VecnaSkupinaDil.
						if (prizSpis == 2)
						{
							ikona = PisemnostBitmap.CisSpisoveDil;
						}
						else
						{
							ikona = PisemnostBitmap.VecnaSkupinaDil;
						}
						break;
					case WflctysEnum.VecnaSkup:
						if (prizSpis == 2)
						{
							ikona = PisemnostBitmap.CisSpisoveDil;
						}
						else
						{
							ikona = PisemnostBitmap.VecnaSkupinaDil;
						}
						break;
					// Dil follows the same priz_spis 2 split as the two cases above, but maps to
					// the two Neevidovany icons.
					case WflctysEnum.Dil:
						if (prizSpis == 2)
						{
							ikona = PisemnostBitmap.DilSpisuNeevidovany;
						}
						else
						{
							ikona = PisemnostBitmap.DilVecneSkupinyNeevidovany;
						}
						break;
				}
			}
			return ikona;
		}

		/// <summary>
		/// Metoda vrací ikonku pro termín
		/// </summary>
		protected TerminBitmap IkonaTermin(GDateTime datum, int UpozornovatDnuPredem)
		{
			// Compares calendar dates only, so the time of day on either side is ignored. A null
			// due date gives no icon.
			if (datum.IsNull) return TerminBitmap.NoBitmap;

			// Today later than the due date means overdue; a due date equal to today is not yet
			// overdue.
			if (ActualDate.Value.Date.CompareTo(datum.Value.Date) > 0)
				// terminu je prekroceno
				return TerminBitmap.PoTerminu;

			// The warning window starts UpozornovatDnuPredem days before the due date. Example
			// with 7 days and today as day 10: due day 15 gives day 8, and 10 is after 8, so
			// TesnePredTerminem; due day 20 gives day 13, so no icon. With 0 days a due date of
			// today gives no icon.
			if (ActualDate.Value.Date.CompareTo(datum.Value.AddDays(-UpozornovatDnuPredem).Date) > 0)
				// blížící se termín
				return TerminBitmap.TesnePredTerminem;

			return TerminBitmap.NoBitmap;
		}

		/// <summary>
		/// Přidá sloupec pro ikonu účelu distribuce
		/// </summary>
		protected void AddColumnDoctypeBitmap(DataTable _dataTable)
		{
			// Guarded so that repeated calls on the same table do nothing; the column is typed
			// with the enum, so rows hold enum values rather than text. The other AddColumn
			// methods below follow the same pattern.
			if (!_dataTable.Columns.Contains("doctype_bitmap"))
			{
				_dataTable.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			}
		}

		/// <summary>
		/// Přidá sloupec pro ikonu elektronické podoby pisemnosti
		/// </summary>
		protected void AddColumnElBitmap(DataTable _dataTable)
		{
			if (!_dataTable.Columns.Contains("el_bitmap"))
			{
				_dataTable.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			}
		}

		/// <summary>
		/// Přidá sloupec pro ikonu vyřízenosti
		/// </summary>
		protected void AddColumnImgVyr(DataTable _dataTable)
		{
			if (!_dataTable.Columns.Contains("img_vyr"))
			{
				_dataTable.Columns.Add("img_vyr", typeof(TerminBitmap));
			}
		}

		protected void AddColumnTypEntityIco(DataTable _dataTable)
		{
			if (!_dataTable.Columns.Contains("typ_entity_ico"))
			{
				_dataTable.Columns.Add("typ_entity_ico", typeof(TypEntityIco));
			}
		}

		protected void AddColumnVlastnictviDoruceniIco(DataTable _dataTable)
		{
			if (!_dataTable.Columns.Contains("vlastnictvi_doruceni_ico"))
			{
				_dataTable.Columns.Add("vlastnictvi_doruceni_ico", typeof(VlastnictviDoruceniIco));
			}
		}

		protected void AddColumnTechnickeVlastnostiIco(DataTable _dataTable)
		{
			if (!_dataTable.Columns.Contains("technicke_vlastnosti_ico"))
			{
				_dataTable.Columns.Add("technicke_vlastnosti_ico", typeof(TechnickeVlastnostiIco));
			}
		}

		protected void AddColumnStavZpracovaniIco(DataTable _dataTable)
		{
			if (!_dataTable.Columns.Contains("stav_zpracovani_ico"))
			{
				_dataTable.Columns.Add("stav_zpracovani_ico", typeof(StavZpracovaniIco));
			}
		}

		/// <summary>
		/// Statická metoda, která nastaví ikonku elektronické podoby pro danou WFL pisemnost podle komponent jejich elementu
		/// </summary>
		protected static void AddIkonaElektronicka(DataRow row)
		{
			// Needs the s_ele, s_fyz and s_sgn columns and an existing el_bitmap column, which
			// AddColumnElBitmap creates; otherwise the row indexer throws.
			row["el_bitmap"] = IkonaElektronicka(GInt16.Parse(row["s_ele"]),
				GInt16.Parse(row["s_fyz"]),
				GInt16.Parse(row["s_sgn"]));
		}

		/// <summary>
		/// Metoda, která nastaví ikonku podle účelu distribuce a typu aplikace
		/// </summary>
		protected void AddIkonaPisemnosti(DataRow row)
		{
			// Uses the instance field m_oUcelDist, 100 by default, instead of a row column, and
			// requires a typ_spis column. Unlike SetImageColumnTypPisemnosti it passes no
			// ixp_spis_prir and does not write typ_entity_order, so the assigned-to-file variants
			// are not produced here.
			row["doctype_bitmap"] = IkonaTypPisemnosti(GInt16.Parse(row["priz_spis"]), m_oUcelDist,
				GInt16.Parse(row["typ_ag"]),
				GInt16.Parse(row["s_fyz"]),
				GInt16.Parse(row["s_ele"]),
				GInt16.Parse(row["s_prij"]),
				GInt16.Parse(row["puvod"]), GInt16.Parse(row["typ_spis"]));
		}

		/// <summary>
		/// Metoda, která nastaví ikonku termínu vyřízení pro danou WFL pisemnost
		/// </summary>
		protected void AddIkonaTerminVyrizeni(DataRow row)
		{
			// The cached SslUpozTermDniPar value supplies the warning days.
			AddIkonaTerminVyrizeni(row, this.SslUpozTermDniPar);
		}

		/// <summary>
		/// Metoda, která nastaví ikonku termínu vyřízení pro danou WFL pisemnost
		/// </summary>
		protected void AddIkonaTerminVyrizeni(DataRow row, int pocetDni)
		{
			// Needs the dat_vyriz_do column and an img_vyr column from AddColumnImgVyr; a null due
			// date gives NoBitmap.
			row["img_vyr"] = IkonaTermin(GDateTime.Parse(row["dat_vyriz_do"]), pocetDni);
		}

		/// <summary>
		/// Statická metoda, která vrací ikonku elektronické podoby pro danou WFL pisemnost podle komponent jejich elementu
		/// </summary>
		public static PisemnostBitmap IkonaElektronicka(GInt16 s_ele, GInt16 s_fyz, GInt16 s_sgn)
		{
			// Any null input gives NoBitmap. Otherwise s_sgn selects the family (3 strong
			// signature, 2 time stamp, any other positive value a plain signature) and the
			// comparison of s_ele with s_fyz selects full or partial.
			var ikona = PisemnostBitmap.NoBitmap;

			if (s_ele.IsNull || s_fyz.IsNull || s_sgn.IsNull) return PisemnostBitmap.NoBitmap;

			// s_ele 0 means no electronic form and gives NoBitmap.
			if (s_ele != 0)
			{
				// A negative s_ele, or an s_sgn of 0 or less, falls into the classic-document
				// branch further down.
				if (s_ele > 0 && s_sgn > 0)
				{
					if (s_sgn == (GInt16) 3) //silny podpis
					{
						// s_ele not greater than s_fyz gives the full variant. Example: s_ele 1,
						// s_fyz 1, s_sgn 3 gives EDokumentSilnyPodpis, while s_ele 2 with s_fyz 1
						// gives EDokumentSPodpisemCastecne.
						if (s_ele <= s_fyz)
						{
							ikona = PisemnostBitmap.EDokumentSilnyPodpis;
						}
						else
						{
							ikona = PisemnostBitmap.EDokumentSPodpisemCastecne;
						}
					}
					else if (s_sgn == (GInt16) 2) //casove razitko
					{
						if (s_ele <= s_fyz)
						{
							ikona = PisemnostBitmap.EDokumentSeCasovymRazitkem;
						}
						else
						{
							ikona = PisemnostBitmap.EDokumentSaPodpisemCasovymCastecne;
						}
					}
					else
					{
						if (s_ele <= s_fyz)
						{
							ikona = PisemnostBitmap.EDokumentSePodpisem;
						}
						else
						{
							ikona = PisemnostBitmap.EDokumentSPodpisemCastecne1;
						}
					}
				}
				else
				{
					if (s_ele <= s_fyz)
					{
						ikona = PisemnostBitmap.KlasickyDokument;
					}
					else
					{
						ikona = PisemnostBitmap.KlasickyDokumentCastecnaKonverze;
					}
				}
			}
			else
			{
				ikona = PisemnostBitmap.NoBitmap; // bez el. formy
			}

			return ikona;
		}

		/// <summary>
		/// Metoda vrací ikonku zásilky
		/// </summary>
		/// <param name="prizObal">Příznak obálky (obálka (10), nebo plná forma (20))</param>
		/// <returns>Ikona pro zásilku</returns>
		public TypZasilkyEnum IkonaZasilky(int prizObal)
		{
			// Always passes a redistribution flag of 1, so this public overload only ever returns
			// the Redistribuovano variants.
			return this.IkonaZasilky(1, prizObal);
		}

		protected TypZasilkyEnum IkonaZasilky(int prizRedistribuce, int prizObal)
		{
			// Any nonzero flag counts as redistributed.
			bool redistribuovano = (prizRedistribuce != 0);

			// Per the doc comment, 10 is an envelope and 20 the full form; every other value,
			// including 0, gives one of the Datova variants.
			switch (prizObal)
			{
				case 10:
				{
					if (!redistribuovano)
					{
						return TypZasilkyEnum.Obalka;
					}
					else
					{
						return TypZasilkyEnum.ObalkaRedistribuovano;
					}
				}
				case 20:
				{
					if (!redistribuovano)
					{
						return TypZasilkyEnum.PlnaForma;
					}
					else
					{
						return TypZasilkyEnum.PlnaFormaRedistribuovano;
					}
				}
				default:
				{
					if (!redistribuovano)
					{
						return TypZasilkyEnum.Datova;
					}
					else
					{
						return TypZasilkyEnum.DatovaRedistribuovano;
					}
				}
			}
		}

		/// <summary>
		/// Metoda vrací ikonku balíku
		/// </summary>
		protected BalikBitmap IkonaBaliku(GInt16 kodTyz)
		{
			// Package code 10 gives BalikObalek and 20 BalikPlnaForma; every other value gives
			// BalikObecny.
			if (kodTyz.Value == 10)
			{
				return BalikBitmap.BalikObalek;
			}
			if (kodTyz.Value == 20)
			{
				return BalikBitmap.BalikPlnaForma;
			}
			return BalikBitmap.BalikObecny;
		}

		/// <summary>
		/// Metoda vrací ikonku termínu
		/// </summary>
		protected virtual TerminBitmap IkonaTermin(GDateTime datum)
		{
			// Unlike the two-argument overload, this one reads ssl_upoztermdni on every call
			// instead of using the cached SslUpozTermDniPar; the comparisons that follow are the
			// same. Being virtual, derived servers can replace the rule.
			int UpozornovatDnuPredem = Configuration.GetDatabaseParameter("ssl_upoztermdni", 7);

			if (datum.IsNull) return TerminBitmap.NoBitmap;

			if (ActualDate.Value.Date.CompareTo(datum.Value.Date) > 0)
				// terminu je prekroceno
				return TerminBitmap.PoTerminu;

			if (ActualDate.Value.Date.CompareTo(datum.Value.AddDays(-UpozornovatDnuPredem).Date) > 0)
				// blížící se termín
				return TerminBitmap.TesnePredTerminem;

			return TerminBitmap.NoBitmap;
		}

		/// <summary>
		/// Metoda vrací ikonku vyřízenosti
		/// </summary>
		protected VyrizeniBitmap IkonaVyrizeni(GInt16 stavPis)
		{
			// Null gives NoBitmap; 50, 90 and 30 map as their comments say, and any other state
			// gives Ostatni.
			if (stavPis.IsNull) return VyrizeniBitmap.NoBitmap;

			if (stavPis.Value == 50) // vyřízeno
				return VyrizeniBitmap.Vyrizenim;
			if (stavPis.Value == 90) // uzavreno
				return VyrizeniBitmap.VyrizenimAUzavrenim;
			if (stavPis.Value == 30) // čeká k vyřízení
				return VyrizeniBitmap.CekaNaVyrizeni;

			return VyrizeniBitmap.Ostatni;
		}

		/// <summary>
		/// Metoda vrací ikonku stavu pisemnosti
		/// </summary>
		public StavPisBitmap IkonaStavPisemnosti(GInt16 stavPis)
		{
			// The raw state number is cast straight to StavPisBitmap, so the enum values must
			// equal the stav_pis codes; a number without a member yields an unnamed enum value
			// rather than an error.
			if (stavPis.IsNull) return StavPisBitmap.NoBitmap;
			return (StavPisBitmap) stavPis.BaseValue;
		}

		/// <summary>
		/// Vypocte cas posledni zmeny dokumentu 
		/// </summary>
		/// <param name="ixp">Ident. plne pisemnosti</param>
		/// <param name="newTransaction">Priznak, zda se spousti nova transakce.</param>
		/// <returns></returns>
		public GDateTime DatumPosledniZmenyPisemnosti(GString ixp, bool newTransaction)
		{
			// Rejects a missing identifier before any database work is done.
			if (ixp == null || ixp.IsNull) throw new GArgumentNullException(23400702);

			// With newTransaction the server context is reinitialised here and the connection
			// released in the finally block, on success and on failure alike.
			if (newTransaction) ReinitServerContext();

			GDateTime dat = new GDateTime();

			try
			{
				// The single ? placeholder is bound from ixp; SelectImmediate writes the selected
				// column into dat through the output array.
				var sel = @"SELECT dat_zmena FROM vas.wflspid WHERE ixp = ?";

				Database.SQL.SelectImmediate(sel, new IGDbType[] {ixp}, new IGDbType[] {dat});
			}
			catch (Exception e)
			{
				// Any database error is wrapped, with the trimmed identifier as the message
				// argument.
				throw new GWflServerException(23400055, 23400015, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				// Disconnects only when this call opened its own transaction, leaving a caller's
				// open transaction alone.
				if (newTransaction)
					CondDbDisconnect();
			}

			return dat;
		}

		protected string StreamToTempFile(string fileName, Stream stream)
		{
			// Writes the stream into the electronic temp directory under the given name and
			// returns the directory, not the file path, always ending in a backslash; the caller
			// combines it with fileName. Example: a temp path of tmp returns tmp followed by a
			// backslash.
			String tempPath = IGWflCommon.GetEleTempPath();
			GIOSupport.StreamToFile(stream, Path.Combine(tempPath, fileName));
			return tempPath.EndsWith("\\") ? tempPath : tempPath + "\\";
		}

		/// <summary>
		/// Pokud je zaskrtnut parametr wfl_pristupy, pak se do zadaneho WHERE prida filtr
		/// pro pistup k zadanym entitam (wflspid) podle uctu a podle zadanych prav z tabulky wflapip
		/// a wflapiz.
		/// </summary>
		/// <param name="where">WHERE, do ktereho se prida omezeni pristupu</param>
		/// <param name="tableAliasWflspid">Alias pro spisovy uzel [wflspid.ixp], je nastaven default na wflspid</param>
		public void PridejFiltrNaPristup(GWhereBuilder where, string tableAliasWflspid = "wflspid")
		{
			// With wfl_pristupy set to 1, a row passes when its st_utaj_id is in the literal set
			// 0, 10, 20, or when the user has an entry in wflapip and none in wflapiz, both
			// matched through gintixs by the session's login number. Both ? placeholders take
			// SessionInfo.LogPorCislo, in the order they appear.
			if (Configuration.GetDatabaseParameter("wfl_pristupy", 0) == 1)
			{
				// The count comes from GDetWflspid on every call; a positive count switches the
				// level list to a gincstu lookup below.
				var mimoStandartniGincstu = new GDetWflspid().PocetGincstuMimoStandard();
				var condition = " " + tableAliasWflspid + ".st_utaj_id IN(0, 10, 20) ";
				// Both a positive count and Configuration.PrizRezimUtaj are needed; the level list
				// then becomes the gincstu rows whose st_utaj_id_orig is in the same literal set.
				if (mimoStandartniGincstu > 0 && Configuration.PrizRezimUtaj)
					condition = " " + tableAliasWflspid + ".st_utaj_id IN (SELECT pristup.st_utaj_id FROM vas.gincstu pristup WHERE pristup.st_utaj_id_orig IN (0,10,20)) ";

				where.Add("(  " + condition +
				" OR (EXISTS ( SELECT wflapip.ixp" +
				" FROM vas.wflapip wflapip, vas.gintixs gintixs" +
				" WHERE wflapip.ixs = gintixs.ixs" +
				" AND gintixs.log_por_cislo = ?" +
				" AND " + tableAliasWflspid + ".ixp = wflapip.ixp )" +
				" AND NOT EXISTS ( SELECT wflapiz.ixp " +
				" FROM vas.wflapiz  wflapiz, " +
				" vas.gintixs  gintixs " +
				" WHERE wflapiz.ixs = gintixs.ixs" +
				" AND gintixs.log_por_cislo = ?" +
				" AND " + tableAliasWflspid + ".ixp = wflapiz.ixp )) ) ", SessionInfo.LogPorCislo, SessionInfo.LogPorCislo);
			}
			// Independent of wfl_pristupy: with PrizRezimUtaj set, a separate where entry limits
			// rows to the st_utaj_id values listed in gintreu for the session's login number.
			if (Configuration.PrizRezimUtaj)
			{
				where.Add("(  " + tableAliasWflspid + ".st_utaj_id IN (SELECT gintreu.st_utaj_id FROM vas.gintreu gintreu WHERE gintreu.log_por_cislo=?) ) ", SessionInfo.LogPorCislo);
			}
		}

		/// <summary>
		/// Metoda slouží pro získání where klauzule pro filtrování dle
		/// nastavení aplikace.
		/// </summary>
		/// <param name="table">Alias tabulky vas.wflspid</param>
		/// <returns></returns>
		public string GetWhereNaPristup(string table)
		{
			// Returns an always-true condition when wfl_pristupy is not 1, so callers can append
			// the result unconditionally. The login number is written into the text instead of
			// being bound, and, unlike PridejFiltrNaPristup, no gintreu clause is added.
			string where = " (1=1) ";
			if (Configuration.GetDatabaseParameter("wfl_pristupy", 0) == 1)
			{
				var mimoStandartniGincstu = new GDetWflspid().PocetGincstuMimoStandard();

				where = " " + table + ".st_utaj_id IN(0, 10, 20) ";
				// Here the gincstu mapping depends only on a positive count, not on PrizRezimUtaj.
				if (mimoStandartniGincstu > 0)
					where = " " + table + ".st_utaj_id IN (SELECT pristup.st_utaj_id FROM vas.gincstu pristup WHERE pristup.st_utaj_id_orig IN (0,10,20)) ";
				where = "(  " + where +
				" OR (EXISTS ( SELECT wflapip.ixp" +
				" FROM vas.wflapip wflapip, vas.gintixs gintixs" +
				" WHERE wflapip.ixs = gintixs.ixs" +
				" AND gintixs.log_por_cislo = " + SessionInfo.LogPorCislo.ToString() +
				" AND " + table + ".ixp = wflapip.ixp )" +
				" AND NOT EXISTS ( SELECT wflapiz.ixp " +
				" FROM vas.wflapiz  wflapiz, " +
				" vas.gintixs  gintixs " +
				" WHERE wflapiz.ixs = gintixs.ixs" +
				" AND gintixs.log_por_cislo = " + SessionInfo.LogPorCislo.ToString() +
				" AND " + table + ".ixp = wflapiz.ixp )) ) ";
			}
			return  where;
		}

		/// <summary>
		/// Pokud je ssl_filtr_dokic nenulový, pak pridej ICO uzivatele do WHERE klauzule - pokud zde ICO uz neni obsazeno.
		/// </summary>
		/// <param name="where">WHERE s filtry pro dokumenty</param>
		/// <param name="vzdy">Přidá se i tehdy, kdy ssl_filtr_dokic neexistuje nebo je 0</param>
		protected void PridejFiltrNaIco(GWhereBuilder where, bool vzdy = true)
		{
			// vzdy defaults to true, so the filter is added even when ssl_filtr_dokic is 0 or
			// missing; it is skipped only when vzdy is false and the parameter is 0.
			if (Configuration.GetDatabaseParameter("ssl_filtr_dokic", 0) != 0 || vzdy)
			{
				bool udelej = true;
				if (where != null)
				{
					foreach (GWhere gwhere in where)
					{
						// Detection is a plain text search for "wflspid.ico =" in each existing
						// entry, so an entry written with other spacing is not recognised and a
						// second filter would be added.
						if (gwhere.Where.ToString().IndexOf("wflspid.ico =") != -1)
						{
							udelej = false;
						}
					}
				}
				if (udelej)
				{
					where.Add("( wflspid.ico = ? ) ", SessionInfo.Ico);
				}
			}
		}

		/// <summary>
		/// Pokud je ssl_filtr_dokic nenulový, pak pridej ICO uzivatele do WHERE klauzule - pokud zde ICO uz neni obsazeno.
		/// </summary>
		/// <param name="where">WHERE s filtry pro dokumenty</param>
		/// <param name="tableAliasWflspid">Alias pro tabulku wflspid</param>
		/// <param name="vzdy">Přidá se i tehdy, kdy ssl_filtr_dokic neexistuje nebo je 0</param>
		public void PridejFiltrNaIco(GWhereBuilder where, string tableAliasWflspid, bool vzdy = true)
		{
			// Same as the overload above, with the alias supplied by the caller forming both the
			// search text and the added condition.
			if (Configuration.GetDatabaseParameter("ssl_filtr_dokic", 0) != 0 || vzdy)
			{
				bool udelej = true;
				if (where != null)
				{
					foreach (GWhere gwhere in where)
					{
						if (gwhere.Where.ToString().IndexOf(tableAliasWflspid + ".ico =") != -1)
						{
							udelej = false;
						}
					}
				}
				if (udelej)
				{
					where.Add("( " + tableAliasWflspid + ".ico = ? ) ", SessionInfo.Ico);
				}
			}
		}

		/// <summary>
		/// Pokud je ssl_filtr_dok_h=2, pak se do where dotazu nad wflspid pridava skupina funkci uzivatele
		/// </summary>
		/// <param name="where"></param>
		protected void PridejFiltrNaSkupinuFunkci(GWhereBuilder where)
		{
			// Only for ssl_filtr_dok_h = 2; the node-group filter below requires 1, so the two
			// never both apply.
			if (Configuration.GetDatabaseParameter("ssl_filtr_dok_h", 0) != 2)
				return;

			// With ssl_filtr_dokhh = 1 a row passes when any function linked to it in wflapsf
			// belongs to the user; otherwise only its current function ixs_fun_akt is checked
			// against the user's gintfun rows.
			if (Configuration.GetDatabaseParameter("ssl_filtr_dokhh", 0) == 1)
			{
				where.Add("EXISTS ( SELECT gintfun.ixs_fun"
						  + " FROM vas.gintfun gintfun, vas.wflapsf wflapsf WHERE gintfun.log_por_cislo = ?"
						  + " AND wflapsf.ixs_fun = gintfun.ixs_fun AND wflspid.ixp = wflapsf.ixp )", SessionInfo.LogPorCislo);
			}
			else
			{
				where.Add("wflspid.ixs_fun_akt IN (SELECT gintfun.ixs_fun"
						  + " FROM vas.gintfun gintfun WHERE gintfun.log_por_cislo = ?)", SessionInfo.LogPorCislo);
			}
		}

		/// <summary>
		/// Pokud je ssl_filtr_dok_h=1, pak se do where dotazu nad wflspid pridava uzel uzivatele
		/// </summary>
		/// <param name="where"></param>
		protected void PridejFiltrNaSkupinuUzlu(GWhereBuilder where)
		{
			// Node variant of the filter above, for ssl_filtr_dok_h = 1: wflapsu links with
			// ssl_filtr_dokhh = 1, otherwise only the current node ixs_su_akt against gintpod.
			if (Configuration.GetDatabaseParameter("ssl_filtr_dok_h", 0) != 1)
				return;
			if (Configuration.GetDatabaseParameter("ssl_filtr_dokhh", 0) == 1)
			{
				where.Add("EXISTS ( SELECT gintpod.ixs_su"
						 + " FROM vas.gintpod gintpod, vas.wflapsu wflapsu WHERE gintpod.log_por_cislo = ?"
						 + " AND wflapsu.ixs_su = gintpod.ixs_su AND wflspid.ixp = wflapsu.ixp )", SessionInfo.LogPorCislo);
			}
			else
			{
				where.Add("wflspid.ixs_su_akt IN (SELECT gintpod.ixs_su"
						 + " FROM vas.gintpod gintpod WHERE gintpod.log_por_cislo = ?)", SessionInfo.LogPorCislo);
			}
		}

		/// <summary>
		/// Metoda, která přidá do where builderu filtr na střediska spisových uzlů.
		/// </summary>
		/// <param name="_poleIxsSu"></param>
		/// <param name="_whereBuilder"></param>
		public void PridejFiltrNaStredidkoSpisovychUzlu(string _poleIxsSu, ref GWhereBuilder _whereBuilder)
		{
			// Delegates to a GGinspod server instance; the builder is passed by ref, so that
			// server may replace it.
			CreateServer<GGinspod>().PridejFiltrNaStredidkoSpisovychUzlu(_poleIxsSu, ref _whereBuilder);
		}


		protected GString TrimKombSluzeb(GString hodnota)
		{
			// Null, empty or whitespace-only input becomes a single-space GString; any other value
			// is returned trimmed, for example "  AB " becomes "AB".
			var result = hodnota;

			if (result.IsNull || result.IsNullOrEmpty || result.Trimmed == "")
				result = new GString(" ", true);
			else
				result = hodnota.Trimmed;

			return result;
		}

		/// <summary>
		/// Doporučení pokusit se konvertovat dokument do PDF
		/// 0 - doporucuji na server automaticky neprevadet dokument do PDF verze
		/// 1 - doporucuji na server prevest dokument do PDF verze
		/// </summary>
		public int DoporucenaKonverzeDoPdf(string soubor_pri, string kovTypSoub)
		{
			// Returns 1 when the lower-cased file type appears in gin_odes_pdftyp followed by a
			// comma. The parameter is lower-cased, stripped of spaces and given a trailing comma,
			// so "PDF, DOC" becomes "pdf,doc," and "DOC" is found. The test is a substring search,
			// so a type that ends another entry also matches. soubor_pri must not be null.
			int dopKon = 0;
			var pdfKon = Configuration.GetDatabaseParameter("gin_odes_pdftyp", "");
			pdfKon = pdfKon.ToLower();
			pdfKon = pdfKon.Replace(" ", "");
			pdfKon = pdfKon + ",";
			soubor_pri = soubor_pri.ToLower();
			// An empty file type always gives 0, so it never matches through the trailing comma
			// alone.
			if (soubor_pri == "")
			{
				dopKon = 0;
			}
			else if (pdfKon.LastIndexOf(soubor_pri + ",") >= 0)
			{
				dopKon = 1;
			}
			else
			{
				dopKon = 0;
			}
			return dopKon;
		}

		/// <summary>
		/// Needs a seekable stream with a known Length; it rewinds to the start, so earlier reads
		/// on the stream do not matter. Any failure is wrapped in GWflServerException.
		/// </summary>
		public static byte[] StreamFileToBytes(Stream fileStream)
		{
			try
			{
				byte[] Buffer = new byte[fileStream.Length];
				fileStream.Seek(0, SeekOrigin.Begin);
				fileStream.Read(Buffer, 0, (int)fileStream.Length);
				return Buffer;

			}
			catch (Exception e)
			{
				throw new GWflServerException(23402275, 23421398, e);
			}
		}

		/// <summary>
		/// Statická metoda, která vrací ikonku pro daný typ pisemnosti 
		/// </summary>
		/// <param name="prizSpis"></param>
		/// <returns></returns>
		public static PisemnostBitmap IkonaTypPisemnosti(GInt16 prizSpis, GInt16 typAG)
		{
			// Without an agenda type, priz_spis 1 gives Pomocny and anything else, including null,
			// gives KlasickyVyrizeny.
			if (typAG.IsNull)
			{
				if (!prizSpis.IsNull && prizSpis == 1)
				{
					return PisemnostBitmap.Pomocny;
				}
				else
				{
					return PisemnostBitmap.KlasickyVyrizeny;
				}
			}

			// With an agenda type: priz_spis 1 gives Spis, 0 gives KorespondenceOut for agenda 20
			// or Podani otherwise, and any other value gives SpisOutVyrizeny.
			var ikona = PisemnostBitmap.NoBitmap;
			if (prizSpis == 1)
				ikona = PisemnostBitmap.Spis;
			else if (prizSpis == 0)
			{
				if (typAG.Value == 20)
					ikona = PisemnostBitmap.KorespondenceOut;
				else
					ikona = PisemnostBitmap.Podani;
			}
			else
			{
				ikona = PisemnostBitmap.SpisOutVyrizeny;
			}
			return ikona;
		}

		public static DilciTerminEnum StavDilciTermin(GDateTime datDilciTermin)
		{
			// Static, so it uses the local clock through DateTime.Now, not ActualDate, and
			// compares full timestamps via Ticks. Example: a term 3 days ahead gives
			// MeneJak5PredTerminem, 10 days ahead MeneJak15PredTerminem, 20 days ahead
			// ViceJak15PredTerminem, and one hour ago PoTerminu.
			if (datDilciTermin.IsNull) return DilciTerminEnum.BezTerminu;

			DilciTerminEnum ret = DilciTerminEnum.BezTerminu;
			DateTime terminDT = datDilciTermin.Value;
			DateTime nowDT = DateTime.Now;
			DateTime datum5DT = DateTime.Now.AddDays(5);
			DateTime datum15DT = DateTime.Now.AddDays(15);

			if (terminDT.Ticks < nowDT.Ticks)
				ret = DilciTerminEnum.PoTerminu;
			else if (terminDT.Ticks < datum5DT.Ticks)
				ret = DilciTerminEnum.MeneJak5PredTerminem;
			else if (terminDT.Ticks < datum15DT.Ticks)
				ret = DilciTerminEnum.MeneJak15PredTerminem;
			else
				ret = DilciTerminEnum.ViceJak15PredTerminem;

			return ret;
		}

		/// <summary>
		/// Vytvoři where klauzuli pro hledání v obsahu souborů
		/// </summary>
		/// <param name="v_hledany_text">Uživatelem zadaný výraz</param>
		/// <param name="SearchOperatorStr">Operátor</param>
		/// <param name="tmpTable">Název temp tabulky pro hledání v obsahu</param>
		/// <returns></returns>
		protected string VytvorWhereHledaniVMis(string v_hledany_text, string SearchOperatorStr, string tmpTable)
		{
			// Cleans the search text, fills the temp table from the full-text index and returns a
			// subquery over it for use after IN. A GNonFatalException passes through unchanged so
			// its user-facing message survives; every other error is wrapped.
			try
			{
				tmpTable = tmpTable.Trim();
				// The leading # makes SELECT INTO create a session-local temp table, so the
				// returned subquery must run on the same connection that filled it.
				if (!tmpTable.StartsWith("#")) tmpTable = "#" + tmpTable;
				base.Log.Debug("VytvorWhereHledaniVMis:Uživatelem zadaný výraz: '{0}'", v_hledany_text);
				base.Log.Debug("VytvorWhereHledaniVMis:Operátor: {0}", SearchOperatorStr);

				v_hledany_text = UpravaHledanehoTextuMis(v_hledany_text);
				base.Log.Debug("VytvorWhereHledaniVMis:Upravený výraz: '{0}'", v_hledany_text);

				base.Log.Debug("VytvorWhereHledaniVMis:Verze přes #temp tabulku {0}", tmpTable);
				// The returned count is only logged; an empty result still yields a valid subquery
				// that matches nothing.
				int radkyFill = FillTempTableMis(v_hledany_text, SearchOperatorStr, tmpTable);
				base.Log.Debug("VytvorWhereHledaniVMis:Do tabulky {0} uloženo {1} řádků.", tmpTable, radkyFill);
				return "( SELECT ixs_ulo FROM " + tmpTable + ")";
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(24400048, 24450039, ex);
			}
		}

		/// <summary>
		/// Metoda upraví hledaný text do formy bezpečné pro použití v MIS indexu (špatně formátované výrazy mohou vyřadit službu z provozu)
		/// </summary>
		/// <param name="v_hledany_text"></param>
		/// <returns></returns>
		private string UpravaHledanehoTextuMis(string v_hledany_text)
		{
			// Rewrites user input into a full-text condition. Example: "%smlouv* o nájmu%" loses
			// its percent signs, the star is parked as a marker, the one-letter "o" is removed,
			// non-word runs become single spaces, the star comes back, and the two words are
			// joined as "smlouv*" AND "nájmu". Input left empty after cleaning raises a non-fatal
			// exception; any other failure is wrapped.
			try
			{
				//ořezání procent a mezer před i za
				v_hledany_text = v_hledany_text.Trim(new char[] { '%' });
				// Percent signs are trimmed before spaces, so "% abc %" ends as "abc".
				v_hledany_text = v_hledany_text.Trim();

				//poznamenam, ze uzivatel chtel dotaz v uvozovkach
				bool dotazVUvozovkach = v_hledany_text.StartsWith("\"") && v_hledany_text.EndsWith("\"");

				// In a quoted query no marker is set and one-letter words are kept, so a star
				// there becomes a space in the non-word replacement below.
				if (!dotazVUvozovkach)
				{
					//dočasně nahrazuje hvězdičky na konci slov, aby je neodstranilo nahrazení speciálních znaků
					v_hledany_text = Regex.Replace(v_hledany_text, @"\b(\w{2,})\*(\W)", "$1POMHVEZDAPOM$2");
					// Handles a star at the very end of the text, which the previous pattern
					// misses because it needs a following non-word character; only words of two or
					// more characters keep their star.
					v_hledany_text = Regex.Replace(v_hledany_text, @"\b(\w{2,})\*$", "$1POMHVEZDAPOM");

					//odstranění jednoznakových slov
					v_hledany_text = Regex.Replace(v_hledany_text, @"\b\w\b", "");
				}

				//všechny speciální znaky jsou převedeny na mezery
				v_hledany_text = Regex.Replace(v_hledany_text, @"\W+", " ");
				// After the collapse of non-word runs and this trim, words are separated by
				// exactly one space, which the split below relies on.
				v_hledany_text = v_hledany_text.Trim();

				if (v_hledany_text.Length == 0)
				{
					base.Log.Debug("VytvorWhereHledaniVMis:GNonFatalException: 24400043, 21900075 Hledání je příliš obecné (dotaz obsahuje pouze ignorovaná slova).");
					// Example: "a b" loses both one-letter words and reaches this point empty.
					throw new GNonFatalException(24400043, 21900075);
				}

				//dočasně nahrazovaný znak hvězdičky zpět
				v_hledany_text = v_hledany_text.Replace("POMHVEZDAPOM", "*");

				//dotaz v uvozovkách nebo jedno slovo s hvězdičkou se obalí uvozovkami, více slov se spojí přes AND
				if (dotazVUvozovkach || (v_hledany_text.Contains("*") && !v_hledany_text.Contains(" ")))
					v_hledany_text = string.Format("\"{0}\"", v_hledany_text);
				else if (v_hledany_text.Contains(" "))
				{
					// A single word without a star is returned bare, a single word with a star is
					// wrapped in double quotes, and several words are each quoted and joined with
					// AND.
					var slova = v_hledany_text.Split(new char[] { ' ' });
					v_hledany_text = "";
					string and = "";
					foreach (var s in slova)
					{
						v_hledany_text += and + "\"" + s + "\"";
						and = " AND ";
					}
				}
				// The output holds only word characters, single spaces, stars, double quotes and
				// the inserted AND, which is what FillTempTableMis places inside its quoted
				// literal.
				return v_hledany_text;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(24400047, 24450038, ex);
			}
		}

		private int FillTempTableMis(string v_hledany_text, string SearchOperatorStr, string tmpTable)
		{
			try
			{
				// gin_mis_katnam is prefixed directly to SCOPE() in the inner query, and
				// gin_mis_filenam names the file column, defaulting to filename.
				string katalog = Configuration.GetDatabaseParameter("gin_mis_katnam", "").Trim();
				string sloupecSouboru = Configuration.GetDatabaseParameter("gin_mis_filenam", "filename").Trim();

				// naplni docasnou tabulku
				string sPrikaz = "SELECT SUBSTRING(UPPER(" + sloupecSouboru + "), 1, 12) COLLATE Czech_BIN as ixs_ulo";
				sPrikaz += " INTO " + tmpTable;
				sPrikaz += " FROM OPENQUERY (";
				sPrikaz += "ginis_idx, ";
				sPrikaz += "'SELECT FileName";
				sPrikaz += " FROM " + katalog + "SCOPE()";
				// The inner query is itself a string literal of OPENQUERY, so the search text sits
				// between doubled single quotes; SearchOperatorStr is inserted as the function
				// name, CONTAINS or FREETEXT.
				sPrikaz += " WHERE " + SearchOperatorStr + "(Contents, ''" + v_hledany_text + "'')'";
				sPrikaz += ")";

				// SELECT INTO creates its target table, so a table left from an earlier search in
				// the same session is dropped first; without this, the second search would fail.
				Database.SQL.Execute("IF OBJECT_ID('tempdb.." + tmpTable + "') IS NOT NULL DROP TABLE " + tmpTable);
				// The row count returned by Execute becomes the method result.
				return Database.SQL.Execute(sPrikaz);
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Collects the error text for matching: the LongMessage of a GException, otherwise
				// every Message down the InnerException chain, numbered from 1.
				var ss = "";
				if (ex is GException)
					ss += "LongMessage: " + ((GException)ex).LongMessage + Environment.NewLine;
				else
				{
					Exception vnorena = ex;
					int poradiZpravy = 0;
					while (vnorena != null)
					{
						poradiZpravy++;
						ss += "Message č. " + poradiZpravy.ToString() + ": " + vnorena.Message + Environment.NewLine;
						vnorena = vnorena.InnerException;
					}
				}
				base.Log.Debug("ObecneHledani:Sumář chyb: {0}{1}", Environment.NewLine, ss);

				// Known index errors are recognised by their English or Czech wording, compared in
				// lower case, and mapped to specific non-fatal messages; anything else becomes a
				// generic non-fatal error carrying the original message.
				if (ss.ToLower().Contains("only ignored words") || ss.ToLower().Contains("pouze ignorovaná slova"))
				{
					throw new GNonFatalException(21900481, 21900075);
				}
				else if (ss.ToLower().Contains("service is not running") || ss.ToLower().Contains("služba není spuštěna"))
				{
					throw new GNonFatalException(21900482, 21900076);
				}
				else
				{
					throw new GNonFatalException(24400046, 24450037, ex, ex.Message);
				}
			}
		}

		protected GWhereBuilder PrepareHledaniVObsahuEleFilters(
			GSearchExpression search,
			GWhereBuilder WhereBuilder,
			params GFilter<ColHledaniVObsahuEle>[] filters)
		{
			// The caller's filters go into a separate builder with their columns prefixed by
			// wflsepx1, and only its Where text is embedded in the subquery.
			GWhereBuilder gWheres = new GWhereBuilder();
			// FreeTextSearch uses FREETEXT; every other operator uses CONTAINS.
			var mssqlFulltexOperator = search.Operator == SearchOperatorEnum.FreeTextSearch ? "FREETEXT" : "CONTAINS";
			foreach (var filter in filters)
			{
				var gWhere = new GWhere(filter);

				if (filter.FilterId == ColHledaniVObsahuEle.dat_vlo)
				{
					gWhere.Column = "wflsepx1." + filter.FilterId.ToString();
				}
				else
				{
					gWhere.Column = "wflsepx1." + filter.FilterId.ToString();
				}
				gWheres.Add(gWhere);

			}
			// The final condition keeps rows whose ixp has a matching wflsepx entry and whose ixb
			// points through wflsixb to a file found by the index search.
			var where = "wflspid.ixp IN ( SELECT DISTINCT wflsepx1.ixp"
			+ " FROM vas.wflsepx wflsepx1 " +
				"WHERE " + gWheres.Where;
			where +=
				" AND wflsepx1.ixb IN ( SELECT wflsixb1.ixb FROM vas.wflsixb wflsixb1 WHERE wflsixb1.ixs_ulo IN "
				+ VytvorWhereHledaniVMis(search.ExpressionMssql, mssqlFulltexOperator, "#PrepareHledaniVObsahuEleFilters")
				+ " )  )";

			// The fixed temp-table name means a second call in the same session drops and refills
			// the same table.
			WhereBuilder.Add(where);

			// Returns the builder that was passed in, now holding one more entry.
			return WhereBuilder;
		}

		protected String AddWithNoLock()
		{
			// Returns a NOLOCK table hint only when gin_net_sqlnloc is 1 and the login database is
			// SQL Server; otherwise an empty string, so callers can always insert the result after
			// a table name.
			String nolockLimitation = "";
			if (Configuration.GetDatabaseParameter("gin_net_sqlnloc", 0) == 1)
			{
				if (LoginInfo.DatabaseType == GCommon.DatabaseType.SqlServer)
				{
					nolockLimitation = " with (nolock) ";
				}
			}
			return nolockLimitation;
		}

		public static bool IfStrediskoSpisovychUzlu(IGConfiguration Configuration, out GString ixsStrediska)
		{
			// The out parameter must be assigned on every path; the value from
			// Configuration.IxsTre replaces the empty one, and the result is true when that value
			// is neither null nor empty.
			ixsStrediska = new GString(string.Empty);

			ixsStrediska = (GString)Configuration.IxsTre;
			return !ixsStrediska.IsNullOrEmpty;
		}

		public static bool IfStrediskoSpisovychUzluSamostatne(IGConfiguration Configuration, IGSessionInfo SessionInfo, out GString ixsStrediska)
		{
			ixsStrediska = new GString(string.Empty);

			// Only adm_ginstre_typ = 10 enables the check; otherwise the result is false and the
			// out value stays empty.
			var isFunctional = false;
			if (Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10)
			{
				isFunctional = IfStrediskoSpisovychUzlu(Configuration, out ixsStrediska);
			}
			return isFunctional;
		}

		public string NormalizujSelectDleDB(string _select)
		{
			// Adapts a select written with || concatenation: for SQL Server every || becomes +,
			// including any inside string literals, and other databases get the text unchanged.
			// Example: a||' '||b becomes a+' '+b.
			GDBCommon.DatabaseType databaseType = Database.Setup.ActiveDatabase;

			switch (databaseType)
			{
				case GDBCommon.DatabaseType.MSSQL:
					{
						_select = _select.Replace("||", "+");
						break;
					}
				case GDBCommon.DatabaseType.Postgres:
				case GDBCommon.DatabaseType.MySql:
				default:
					break;
			}
			return _select;
		}

		public static void TestNaZmenuDat(GDateTime _datZmenaPuvodni, GDateTime _datZmenaAktualni)
		{
			// Concurrency check: the caller passes the change time it loaded and the current one,
			// and any difference raises a non-fatal exception whose two resource texts are joined
			// by a newline.
			if (_datZmenaAktualni != _datZmenaPuvodni)
			{
				throw new GNonFatalException(
					GResources.GetResourceText(23920051)	//Došlo ke změně v datech na serveru. 
					+ Environment.NewLine + GResources.GetResourceText(23920052)			//Aby mohla být Vámi poslední akce/změna provedena, je třeba aktualizovat data.
				);
			}
		}

		public static string GetDatabaseColumnName(string fieldName, string table, string tableAlias = "", string fieldNameAS = "")
		{
			// Builds an alias-qualified column reference, for example ("nazev", "wflspid", "w",
			// "n") gives "w.nazev AS n". A blank alias falls back to the table name, while only an
			// empty fieldNameAS suppresses the AS part.
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = table;
			}

			string result = $"{tableAlias}.{fieldName}";

			if (fieldNameAS != "")
			{
				result = $"{result} AS {fieldNameAS}";
			}

			return result;
		}

		protected static void AddSxs(DataRow row)
		{
			// The row needs ixp, lic, por_cislo and sxs columns; lic is trimmed before
			// GSxs.BuildSxs combines the three values.
			row["sxs"] = GSxs.BuildSxs((GString)row["ixp"].ToString(), (GString)row["lic"].ToString().Trim(), GInt32.Parse(row["por_cislo"])).ToString();
		}

		protected void AddNonCaseSensitiveFilter(string _tableName, ref GWhereBuilder _whereBuilder, string _filterId, string _value)
		{
			// Every database type takes the same branch: the column is wrapped in Lower and
			// compared with the lower-cased value, bound as a GString. Example: "ABC" becomes
			// Lower(t.col) = 'abc'.
			GDBCommon.DatabaseType databaseType = Database.Setup.ActiveDatabase;
			switch (databaseType)
			{
				case GDBCommon.DatabaseType.MSSQL:
				case GDBCommon.DatabaseType.Postgres:
				case GDBCommon.DatabaseType.MySql:
				default:
					_whereBuilder.Add($"Lower({_tableName}.{_filterId})", OperatorEnum.Equals, new GString(_value.ToLower()));
					break;
			}
		}

		/// <summary>
		/// Statická metoda zajišťující konkatenaci textu se jménem adresáta
		/// a výsledek přiřazuje do sloupce <code>adresat_jmeno</code>
		/// </summary>
		/// <param name="row">Datový řádek</param>
		protected static void SetAdresatJmeno(DataRow row)
		{
			try
			{
				// st1, st2 and st3 are trimmed and fed in that order to
				// IGWflCommon.CreateSlozenyText; any failure, including a missing column, is
				// wrapped in GException.
				StringBuilder sb = new StringBuilder();
				IGWflCommon.CreateSlozenyText(row["st1"].ToString().Trim(), ref sb);
				IGWflCommon.CreateSlozenyText(row["st2"].ToString().Trim(), ref sb);
				IGWflCommon.CreateSlozenyText(row["st3"].ToString().Trim(), ref sb);
				row["adresat_jmeno"] = sb.ToString();
			}
			catch (Exception e)
			{
				throw new GException(23900330, 23920002, e);
			}
		}

		/// <summary>
		/// Vytvoří text adresy adresáta
		/// </summary>
		/// <param name="row">DataRow</param>
		protected static void SetAdresatPosta(DataRow row)
		{
			try
			{
				// Same composition for the address, in the order st6, st5, st7, written to
				// adresat_posta.
				StringBuilder sb = new StringBuilder();
				IGWflCommon.CreateSlozenyText(row["st6"].ToString().Trim(), ref sb);
				IGWflCommon.CreateSlozenyText(row["st5"].ToString().Trim(), ref sb);
				IGWflCommon.CreateSlozenyText(row["st7"].ToString().Trim(), ref sb);
				row["adresat_posta"] = sb.ToString();
			}
			catch (Exception e)
			{
				throw new GException(23900331, 23920002, e);
			}
		}

		public string GetSelectFieldZpusobDorTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflczpd", "zpusob_dor");
		}

		/// <summary>
		/// Metoda, která pro danou tabulku vrací subSelect na text z číselníku gincted
		/// </summary>		
		public string GetSelectFieldTypEdTxt(string _table)
		{
			// onlyTxt is true, so no _rsx column is added for gincted even when PrizMultikult is
			// set.
			return GetSelectFieldTxtCiselniku(_table, "gincted", "typ_ed", true);
		}

		/// <summary>
		/// Metoda přidá subSelect pro získání názvu způsobu doručení z číselníku
		/// </summary>
		/// <param name="_tableSelect"></param>
		/// <param name="_sb"></param>
		public void AddSubSelectFieldZpusobDorTxt(string _tableSelect, GSelectBuilder _sb)
		{
			// Adds both the _txt and the _rsx subselect unconditionally, unlike
			// GetSelectFieldTxtCiselniku, which adds _rsx only when PrizMultikult is set.
			_sb.AddSubselect("wflczpd.zpusob_dor_txt", "vas.wflczpd wflczpd", "wflczpd.zpusob_dor = " + _tableSelect + ".zpusob_dor", "zpusob_dor_txt",
				null, false);
			_sb.AddSubselect("wflczpd.zpusob_dor_rsx", "vas.wflczpd wflczpd", "wflczpd.zpusob_dor = " + _tableSelect + ".zpusob_dor", "zpusob_dor_rsx",
				null, false);
		}

		protected String GetSelectFieldStavInbTxt(String _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcsin", "stav_inb");
		}

		protected string GetSelectFieldTypZprTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctyz", "typ_zpr");
		}

		protected string GetSelectFieldTypTiskuTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctti", "typ_tisku");
		}

		protected string GetSelectFieldTypVyhDorTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctdo", "typ_vyh_dor");
		}

		protected string GetSelectFieldDruhZasTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcdrz", "druh_zas");
		}

		public string GetSelectFieldDruhZasZachTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcdzz", "druh_zas_zach");
		}

		public string GetSelectFieldSDorTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcsdo", "s_dor");
		}

		public string GetSelectFieldTypObsObTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctob", "typ_obs_ob");
		}

		public string GetSelectFieldTypDuvDelTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctdd", "typ_duv_del");
		}

		public string GetSelectFieldStavDistTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcsta", "stav_dist");
		}

		public string GetSelectFieldKodTyzTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spictyz", "kod_tyz");
		}

		public string GetSelectFieldTypKonfTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spickab", "typ_konf");
		}

		public string GetSelectFieldTypKontTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "spictko", "typ_kont");
		}

		public string GetSelectFieldTypElpTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctel", "typ_elp");
		}

		public string GetSelectFieldTypVazbyTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflctyv", "typ_vazby");
		}

		public string GetSelectFieldPrizDorucTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcpdo", "priz_doruc");
		}

		public string GetSelectFieldStavPisTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "wflcstp", "stav_pis");
		}

		public string GetSelectFieldStUtajIdTxt(string _table)
		{
			return GetSelectFieldTxtCiselniku(_table, "gincstu", "st_utaj_id");
		}

		public string GetSelectFieldTxtCiselniku(string _tableJoin, string _tableCiselniku, string _fieldCiselniku, bool onlyTxt = false)
		{
			// Example: ("wflspid", "wflcstp", "stav_pis") gives (SELECT wflcstp.stav_pis_txt FROM
			// vas.wflcstp wflcstp WHERE wflcstp.stav_pis = wflspid.stav_pis) as stav_pis_txt, with
			// a trailing comma. The codebook needs columns named field and field_txt, and the
			// joined table a column named field.
			string select = String.Format("(SELECT {1}.{2}_txt FROM vas.{1} {1} WHERE {1}.{2} = {0}.{2}) as {2}_txt,",
					_tableJoin,
					_tableCiselniku,
					_fieldCiselniku
					);

			// With PrizMultikult set and onlyTxt false, a matching _rsx subselect follows; it also
			// ends with a comma, so another select item must come after it.
			if (PrizMultikult && !onlyTxt)
			{
				select += String.Format(" (SELECT {1}.{2}_rsx FROM vas.{1} {1} WHERE {1}.{2} = {0}.{2}) as {2}_rsx, ",
					_tableJoin,
					_tableCiselniku,
					_fieldCiselniku
					);
			}

			return select;
		}

		public GString GetTxtCiselniku(string _table, string _field, GInt16 _value)
		{
			// Reads the text of one codebook entry. Exactly one row is required; zero or several
			// rows raise a GArgumentException naming the table. The _rsx column is selected when
			// PrizMultikult is set, but only the trimmed _txt value is returned.
			GString Vysledek = new GString();

			GWhereBuilder wbFiltr = new GWhereBuilder();
			DataTable dtbl = new DataTable();

			string b = _field + "_txt";

			wbFiltr.Add(_table + "." + _field, OperatorEnum.Equals, _value);

			// The command text ends in WHERE and is passed together with the builder holding the
			// single equality condition on the field.
			FillDataTable(dtbl, "SELECT " + b + (PrizMultikult ? ", " + _field + "_rsx" : "") + " FROM vas." + _table + " " + _table + " WHERE ", wbFiltr);

			if (dtbl.Rows.Count == 1)
			{
				Vysledek = GString.Parse(dtbl.Rows[0][b].ToString()).Trimmed;
			}
			else
			{
				throw new GArgumentException(23900539, _table);  // Chybně zavolaný GetTxtCiselniku
			}

			return Vysledek;
		}

		public string GetCisTypPozadPodTxt(string tabAndColumn, string aliasBez_Txt = "typ_pozad_pod")
		{
			// tabAndColumn is a qualified column, such as a table alias plus typ_pozad_pod; every
			// item ends with ", " so the fragment can be placed before further columns.
			string sqlWhere = " (SELECT wflctpp.typ_pozad_pod_txt " +
				"FROM vas.wflctpp wflctpp " +
				"WHERE wflctpp.typ_pozad_pod =  " + tabAndColumn + ") as " + aliasBez_Txt + "_txt, ";
			if (PrizMultikult)
			{
				sqlWhere += " " +
					"(SELECT wflctpp.typ_pozad_pod_rsx " +
					"FROM vas.wflctpp wflctpp " +
					"WHERE wflctpp.typ_pozad_pod =  " + tabAndColumn + ") as " + aliasBez_Txt + "_rsx, ";
			}
			return sqlWhere;
		}

		protected string GetCisEpkZpusVyrizTxt(string tabAndColumn, string aliasBez_Txt = "zpus_vyriz")
		{
			// Same pattern for the wflczpv codebook; the alias defaults to zpus_vyriz, which gives
			// zpus_vyriz_txt and, with PrizMultikult, zpus_vyriz_rsx.
			string sqlWhere = "(select wflczpv.zpus_vyriz_txt from vas.wflczpv wflczpv where wflczpv.zpus_vyriz =" + tabAndColumn + " ) as " + aliasBez_Txt + "_txt, ";
			if (PrizMultikult)
			{
				sqlWhere += "(select wflczpv.zpus_vyriz_rsx from vas.wflczpv wflczpv where wflczpv.zpus_vyriz =" + tabAndColumn + " ) as " + aliasBez_Txt + "_rsx, ";
			}

			return sqlWhere;
		}

		protected bool IsPovolenePouzitiVlastnosti()
		{
			// gin_rad_vla is compared case-insensitively with "ano"; the default "ne" or any other
			// value gives false.
			return (Configuration.GetDatabaseParameter("gin_rad_vla", "ne").ToLower() == "ano");
		}

		protected string GetIDSeznamu()
		{
			// The list identifier comes from the global user parameter IDSeznamuWflList, trimmed;
			// an empty result means no list is active.
			return WflGlobalInst.GetGlobalUserParametr("IDSeznamuWflList").Trim();
		}

		protected string AddNazevTypSpis()
		{
			// With wfl_typspisy nonzero, adds ixp_top and the name of the top entry, each followed
			// by a comma; otherwise returns an empty string.
			string sql = "";
			if (Configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0)
			{
				sql += "wflspid.ixp_top,";
				sql += "(SELECT wflspid2.nazev FROM vas.wflspid wflspid2 WHERE wflspid2.ixp = wflspid.ixp_top) AS typ_spis_nazev,";
			}
			return sql;
		}

		/// <summary>
		/// Pridani sloupce definujiciho vecnou skupinu a pripadne skartacni informace
		/// </summary>
		/// <param name="vcetneSkartacnichInformaci">pridat uzaverovy/vecne skupiny skartacni rezim,znak,lhutu</param>
		/// <returns></returns>
		protected string AddSloupceVecnaSkupina(bool vcetneSkartacnichInformaci = false)
		{
			string sql = "";
			// Needs both gin_n23_vecsk nonzero and a passing ServerContext.TestMinDbVersion; if
			// either fails, no columns are added.
			if (Configuration.GetDatabaseParameter("gin_n23_vecsk", 0) != 0 && ServerContext.TestMinDbVersion(524, 3, 86, 525, 1, 30))
			{
				sql += "(SELECT vsk.nazev FROM vas.ginsvsk vsk WHERE vsk.ixs_vsk = wflspid.ixs_vsk) AS vsk_nazev,";
				sql += "(SELECT vsk.spis_znak FROM vas.ginsvsk vsk WHERE vsk.ixs_vsk = wflspid.ixs_vsk) AS vsk_spis_znak,";
				// The retention columns come from two sources: uzav_spis_skar_rezim via the row's
				// own ixs_skr, the vsk_ columns via the ginsvsk entry of the row.
				if (vcetneSkartacnichInformaci)
				{
					sql += "wflspid.ixs_skr,";
					sql += "(SELECT gskr.nazev FROM vas.ginsskr gskr WHERE wflspid.ixs_skr = gskr.ixs_skr) AS uzav_spis_skar_rezim,";
					sql += "(SELECT gskr.nazev FROM vas.ginsskr gskr, vas.ginsvsk gvsk WHERE wflspid.ixs_vsk = gvsk.ixs_vsk AND gvsk.ixs_skr = gskr.ixs_skr) AS vsk_skar_rezim,";
					sql += "(SELECT gskr.skar_znak FROM vas.ginsskr gskr, vas.ginsvsk gvsk WHERE wflspid.ixs_vsk = gvsk.ixs_vsk AND gvsk.ixs_skr = gskr.ixs_skr) AS vsk_skar_znak,";
					sql += "(SELECT gskr.skar_lhuta FROM vas.ginsskr gskr, vas.ginsvsk gvsk WHERE wflspid.ixs_vsk = gvsk.ixs_vsk AND gvsk.ixs_skr = gskr.ixs_skr) AS vsk_skar_lhuta,";
				}
			}
			return sql;
		}

		protected string AddSloupceEpk()
		{
			// With ssl_nev_posepk nonzero, adds three columns: stav_epk0 from wflszps,
			// stav_epk_txt from wflhzps and typ_pozad_pod_txt; ZpracujSloupceEpk later overwrites
			// stav_epk_txt.
			string sql = "";

			if (Configuration.GetDatabaseParameter("ssl_nev_posepk", 0) != 0)
			{
				// Takes the request with the latest dat_pozad among those for the row where the
				// sending and receiving functions differ and aktivita is 100.
				sql = "(select max(czpv.zpus_vyriz) from vas.wflszps h, vas.wflczpv czpv "
					+ "where czpv.zpus_vyriz = h.zpus_vyriz and "
					+ " h.ixp = wflspid.ixp "
					+ "and h.dat_pozad = (select max(h1.dat_pozad) from vas.wflszps h1 where h1.ixp =wflspid.ixp "
					+ "and h1.ixs_fun_od<>h1.ixs_fun_komu and h1.aktivita=100)) as stav_epk0,";
				sql = sql + "(select max(czpv.zpus_vyriz_txt) from vas.wflhzps h, vas.wflczpv czpv "
					+ "where czpv.zpus_vyriz = h.zpus_vyriz and "
					+ " h.ixp = wflspid.ixp "
					+ "and h.dat_pozad = (select max(h1.dat_pozad) from vas.wflhzps h1 where h1.ixp =wflspid.ixp "
					+ "and h1.ixs_fun_od<>h1.ixs_fun_komu and h1.aktivita=100)) as stav_epk_txt,";
				sql = sql + "(select max(ctpp2.typ_pozad_pod_txt) from vas.wflszps s2, vas.wflctpp ctpp2 where "
					+ "ctpp2.typ_pozad_pod = s2.typ_pozad_pod and s2.ixp = wflspid.ixp ) as typ_pozad_pod_txt,";
			}

			return sql;
		}

		protected void ZpracujSloupceEpk(DataRow row)
		{
			// Acts only when all three columns are present in the row's table and ssl_nev_posepk
			// is nonzero; otherwise the row is left as loaded.
			DataColumn dcStavEpk0 = row.Table.Columns["stav_epk0"];
			DataColumn dcStavEpkTxt = row.Table.Columns["stav_epk_txt"];
			DataColumn dcTypPozadPodTxt = row.Table.Columns["typ_pozad_pod_txt"];
			if (dcStavEpk0 != null && dcStavEpkTxt != null && dcTypPozadPodTxt != null)
			{ // sloupce epk obsazeny
				if (Configuration.GetDatabaseParameter("ssl_nev_posepk", 0) != 0)
				{ // mozno pouzivat sloupce stavy epk, dodelame text
					if (!row[dcStavEpk0].Equals(DBNull.Value))
					{

						// stav_epk0 "0" prefixes the request type with resource 21900115 and any
						// other non-null value with resource 21900124.
						if (row[dcStavEpk0].ToString().Equals("0"))
						{
							row[dcStavEpkTxt] = new GString(GResources.GetResourceText(21900115) + ": " + row[dcTypPozadPodTxt].ToString());    // Čeká na potvrzení: 
						}
						else
						{
							row[dcStavEpkTxt] = new GString(GResources.GetResourceText(21900124) + ": " + row[dcTypPozadPodTxt].ToString());      // Čeká k vyřízení: 
						}

					}
					// When stav_epk0 was null and no text was loaded, a non-empty request type
					// still gets the 21900115 prefix.
					if (row[dcStavEpkTxt].Equals(DBNull.Value) || row[dcStavEpkTxt].ToString() == "")
					{
						// The DataRow indexer returns DBNull rather than null, and DBNull converts
						// to an empty string, so the string test is what excludes missing values.
						if (row[dcTypPozadPodTxt] != null && row[dcTypPozadPodTxt].ToString() != "")
						{
							row[dcStavEpkTxt] = new GString(GResources.GetResourceText(21900115) + ": " + row[dcTypPozadPodTxt].ToString());		//Čeká na potvrzení
						}
					}
				}
			}
		}

		/// <summary>
		/// Metoda prida sloupec s uzivatelskymi sloupci.
		/// Ponechana kvuli kompatibilite, doporucuje se pouzit pretizeni s parametrem columnsUS.
		/// </summary>
		/// <returns></returns>
		[Obsolete("Použijte přetížení s parametrem columnsUS - hodnotou uložených sloupců v uživatelském nastavení")]
		protected string AddUzivatelskeSloupce()
		{
			// The list identifier and its columns come from global settings through GetIDSeznamu
			// and GAdminUzivSloupcu.GetSloupceSeznamu; the columnsUS overload below builds the
			// same fragments from an explicit column list. Any failure is wrapped in GException.
			try
			{
				StringBuilder sql = new StringBuilder();
				if (IsPovolenePouzitiVlastnosti())
				{
					string idseznamu = GetIDSeznamu();
					if (idseznamu != String.Empty)
					{
						// Produces nothing unless gin_rad_vla is "ano", a list identifier exists
						// and the list has columns.
						UzivSloupceSeznamuDataSet.SeznamDataTable seznamuUserParametr = new GAdminUzivSloupcu().GetSloupceSeznamu(idseznamu);
						if (seznamuUserParametr.Rows.Count > 0)
						{
							int citacUserParametru = 0;
							foreach (UzivSloupceSeznamuDataSet.SeznamRow seznamUserParams in seznamuUserParametr.Rows)
							{
								string select = string.Empty;
								// The identifier from GAdminUzivSloupcu.GetIDSloupceOdesilatelCO
								// selects the ico of the linked ginsesu entry through wflspio;
								// every other non-empty identifier reads a ginvvla value.
								if (seznamUserParams.ixs.ToString().Trim() == GAdminUzivSloupcu.GetIDSloupceOdesilatelCO())
								{
									select = " SELECT ginsesu_us.ico "
										+ " FROM vas.ginsesu ginsesu_us, vas.wflspio wflspio_us "
										+ " WHERE ginsesu_us.ixs_esu = wflspio_us.ixs_esu "
										+ " AND wflspid.ixp = wflspio_us.ixp ";
								}
								else if (seznamUserParams.ixs.ToString().Trim() != "")
								{
									// The counter gives each ginvvla subquery its own alias vla0,
									// vla1 and so on, and it grows only for these subqueries.
									string tabulkaA = "vla" + citacUserParametru.ToString();
									select = " SELECT Max( " + tabulkaA + ".hovla_txt) FROM vas.ginvvla " + tabulkaA;
									select = select + " WHERE " + tabulkaA + ".ixx = wflspid.ixp AND " + tabulkaA + ".ixs_vla = '" + seznamUserParams.ixs.ToString() + "' AND ";
									select = select + " " + tabulkaA + ".radek = 1 AND ";
									select = select + " " + tabulkaA + ".priz_posl = 1 ";
									citacUserParametru = citacUserParametru + 1;
								}
								if (select != string.Empty && seznamUserParams.ixs.ToString().Trim() != "")
								{
									// The column alias is the identifier with every '0' removed,
									// for example "A0B0" becomes "AB", so two identifiers
									// differing only in zeros produce the same alias. Each item
									// ends with ", ".
									sql.Append("(" + select + ") AS " + seznamUserParams.ixs.ToString().Replace("0", "") + ", ");
								}
							}
						}
					}
				}
				return sql.ToString();
			}
			catch (Exception e)
			{
				throw new GException(23900248, 23920002, e);
			}
		}

		/// <summary>
		/// Metoda prida sloupec s uzivatelskymi sloupci.
		/// </summary>
		/// <returns></returns>
		protected string AddUzivatelskeSloupce(string columnsUS)
		{
			try
			{
				// Null and empty column lists both yield an empty string; the columns come from
				// GAdminUzivSloupcu.GetListColumns(columnsUS) and are turned into subqueries
				// exactly as in the overload above.
				if (columnsUS == null)
				{
					return "";
				}
				StringBuilder sql = new StringBuilder();
				if (IsPovolenePouzitiVlastnosti() && columnsUS != String.Empty)
				{
					UzivSloupceSeznamuDataSet.SeznamDataTable seznamuUserParametr = new GAdminUzivSloupcu().GetListColumns(columnsUS);
					if (seznamuUserParametr.Rows.Count > 0)
					{
						int citacUserParametru = 0;
						foreach (UzivSloupceSeznamuDataSet.SeznamRow seznamUserParams in seznamuUserParametr.Rows)
						{
							string select = string.Empty;
							if (seznamUserParams.ixs.ToString().Trim() == GAdminUzivSloupcu.GetIDSloupceOdesilatelCO())
							{
								select = " SELECT ginsesu_us.ico "
									+ " FROM vas.ginsesu ginsesu_us, vas.wflspio wflspio_us "
									+ " WHERE ginsesu_us.ixs_esu = wflspio_us.ixs_esu "
									+ " AND wflspid.ixp = wflspio_us.ixp ";
							}
							else if (seznamUserParams.ixs.ToString().Trim() != "")
							{
								string tabulkaA = "vla" + citacUserParametru.ToString();
								select = " SELECT Max( " + tabulkaA + ".hovla_txt) FROM vas.ginvvla " + tabulkaA;
								select = select + " WHERE " + tabulkaA + ".ixx = wflspid.ixp AND " + tabulkaA + ".ixs_vla = '" + seznamUserParams.ixs.ToString() + "' AND ";
								select = select + " " + tabulkaA + ".radek = 1 AND ";
								select = select + " " + tabulkaA + ".priz_posl = 1 ";
								citacUserParametru = citacUserParametru + 1;
							}
							if (select != string.Empty && seznamUserParams.ixs.ToString().Trim() != "")
							{
								sql.Append("(" + select + ") AS " + seznamUserParams.ixs.ToString().Replace("0", "") + ", ");
							}
						}
					}
				}
				return sql.ToString();
			}
			catch (Exception e)
			{
				throw new GException(26230104, 23920002, e);
			}
		}

		/// <summary>
		/// Metoda zjisti ID sloupcu v seznamu (pokud existuje) z uzivatelskeho nastaveni
		/// </summary>
		/// <returns></returns>
		public String UzivSloupceSeznamu()
		{
			// Reads the UzivSloupce user setting stored under the current list identifier, the
			// kind of value the columnsUS overload of AddUzivatelskeSloupce takes; without a list
			// identifier the result is empty.
			String result = "";
			String idseznamu = GetIDSeznamu();
			if (idseznamu != String.Empty)
			{
				result = UserSettings.GetUserSetting(idseznamu, "UzivSloupce").Trim();
			}
			return result;
		}

		public void OdstranOdesilateleUNeverejnychGdpr(GWflSearchDataSet l_oDs, string sloupecEsuTxt)
		{
			// First pass: a row with typ_spis "1" and filled typ_esu_spis and ixs_esu_spis takes
			// those values as its own typ_esu and ixs_esu, which requires those two target columns
			// to exist.
			GWflSearchDataSet.WflDokumentyDataTable l_oResult = (GWflSearchDataSet.WflDokumentyDataTable)l_oDs.WflDokumenty;
			foreach (DataRow l_oWflspid in l_oResult.Rows)
			{
				// Pokud jsou v datech uvedeny esu a typ_esu vazby pro rodice, muzeme to pouzit
				if (l_oResult.Columns.IndexOf("typ_esu_spis") != -1
					&& l_oResult.Columns.IndexOf("ixs_esu_spis") != -1
					&& l_oResult.Columns.IndexOf("typ_spis") != -1
					&& l_oWflspid["typ_spis"].ToString() == "1" && l_oWflspid["typ_esu_spis"].ToString() != "" && l_oWflspid["ixs_esu_spis"].ToString() != "")
				{
					l_oWflspid["typ_esu"] = l_oWflspid["typ_esu_spis"];
					l_oWflspid["ixs_esu"] = l_oWflspid["ixs_esu_spis"];
				}
			}

			// gin_nsez_gdpr defaults to 1, so masking happens only when the parameter is
			// explicitly 0; the parent values are copied again there, which changes nothing after
			// the first pass.
			if (Configuration.GetDatabaseParameter("gin_nsez_gdpr", 1) == 0)
			{ // Odstranim odesilatele u neverejnych esu
				foreach (DataRow l_oWflspid in l_oResult.Rows)
				{
					// Pokud jsou v datech uvedeny esu a typ_esu vazby pro rodice, muzeme to pouzit
					if (l_oResult.Columns.IndexOf("typ_esu_spis") != -1
						&& l_oResult.Columns.IndexOf("ixs_esu_spis") != -1
						&& l_oResult.Columns.IndexOf("typ_spis") != -1
						&& l_oWflspid["typ_spis"].ToString() == "1" && l_oWflspid["typ_esu_spis"].ToString() != "" && l_oWflspid["ixs_esu_spis"].ToString() != "")
					{
						l_oWflspid["typ_esu"] = l_oWflspid["typ_esu_spis"];
						l_oWflspid["ixs_esu"] = l_oWflspid["ixs_esu_spis"];
					}

					// The text is masked only for an incoming row (s_prij "1") with st_utaj_id
					// "20" whose current node differs from the session's; a DBNull node converts
					// to an empty string and so counts as different.
					if (l_oResult.Columns.IndexOf("s_prij") != -1 && l_oResult.Columns.IndexOf("ixs_su_akt") != -1 &&
						l_oResult.Columns.IndexOf("st_utaj_id") != -1 && l_oResult.Columns.IndexOf(sloupecEsuTxt) != -1 &&
						(GString)l_oWflspid["ixs_su_akt"].ToString() != ServerContext.GetSessionInfo().IxsSu &&
						l_oWflspid["s_prij"].ToString() == "1" &&
						l_oWflspid["st_utaj_id"].ToString() == "20")
					{ // příchozí dokument mimo aktuální spisový uzel s neveřejným stupněm utajení
						// The text column is overwritten in place, so later code reading the row
						// sees the mask, not the sender name.
						l_oWflspid[sloupecEsuTxt] = new GString("[Nezobrazeno - GDPR]");
					}
				}
			}
		}

		public void OdstranOdesilateleUNeverejnychGdpr(DataTable l_oResult, string sloupecEsuTxt)
		{
			// DataTable version of the same two passes, for callers without the typed dataset.
			foreach (DataRow l_oWflspid in l_oResult.Rows)
			{
				// Pokud jsou v datech uvedeny esu a typ_esu vazby pro rodice, muzeme to pouzit
				if (l_oResult.Columns.IndexOf("typ_esu_spis") != -1
					&& l_oResult.Columns.IndexOf("ixs_esu_spis") != -1
					&& l_oResult.Columns.IndexOf("typ_spis") != -1
					&& l_oWflspid["typ_spis"].ToString() == "1" && l_oWflspid["typ_esu_spis"].ToString() != "" && l_oWflspid["ixs_esu_spis"].ToString() != "")
				{
					l_oWflspid["typ_esu"] = l_oWflspid["typ_esu_spis"];
					l_oWflspid["ixs_esu"] = l_oWflspid["ixs_esu_spis"];
				}
			}
			if (Configuration.GetDatabaseParameter("gin_nsez_gdpr", 1) == 0)
			{ // Odstranim odesilatele u neverejnych esu
				foreach (DataRow l_oWflspid in l_oResult.Rows)
				{
					// Pokud jsou v datech uvedeny esu a typ_esu vazby pro rodice, muzeme to pouzit
					if (l_oResult.Columns.IndexOf("typ_esu_spis") != -1
						&& l_oResult.Columns.IndexOf("ixs_esu_spis") != -1
						&& l_oResult.Columns.IndexOf("typ_spis") != -1
						&& l_oWflspid["typ_spis"].ToString() == "1" && l_oWflspid["typ_esu_spis"].ToString() != "" && l_oWflspid["ixs_esu_spis"].ToString() != "")
					{
						l_oWflspid["typ_esu"] = l_oWflspid["typ_esu_spis"];
						l_oWflspid["ixs_esu"] = l_oWflspid["ixs_esu_spis"];
					}

					if (l_oResult.Columns.IndexOf("s_prij") != -1 && l_oResult.Columns.IndexOf("ixs_su_akt") != -1 &&
						l_oResult.Columns.IndexOf("st_utaj_id") != -1 && l_oResult.Columns.IndexOf(sloupecEsuTxt) != -1 &&
						(GString)l_oWflspid["ixs_su_akt"].ToString() != ServerContext.GetSessionInfo().IxsSu &&
						l_oWflspid["s_prij"].ToString() == "1" &&
						l_oWflspid["st_utaj_id"].ToString() == "20")
					{ // příchozí dokument mimo aktuální spisový uzel s neveřejným stupněm utajení
						l_oWflspid[sloupecEsuTxt] = new GString("[Nezobrazeno - GDPR]");
					}
				}
			}
		}

		public void OdstranAdresataUNeverejnychGdpr(DataTable l_oResult, string sloupecEsuTxt)
		{
			// Recipient version: no s_prij condition and no copying of parent values; only
			// st_utaj_id "20" and a node different from the session's trigger the mask.
			if (Configuration.GetDatabaseParameter("gin_nsez_gdpr", 1) == 0)
			{ // Odstranim adresata u neverejnych esu
				foreach (DataRow l_oWflspid in l_oResult.Rows)
				{
					if (l_oResult.Columns.IndexOf("ixs_su_akt") != -1 &&
						l_oResult.Columns.IndexOf("st_utaj_id") != -1 && l_oResult.Columns.IndexOf(sloupecEsuTxt) != -1 &&
						(GString)l_oWflspid["ixs_su_akt"].ToString() != ServerContext.GetSessionInfo().IxsSu &&
						l_oWflspid["st_utaj_id"].ToString() == "20")
					{ // dokument mimo aktuální spisový uzel s neveřejným stupněm utajení
						l_oWflspid[sloupecEsuTxt] = new GString("[Nezobrazeno - GDPR]");
					}
				}
			}
		}

		public GOperationResult LzeAnonymizovatSoubor(GString ixb, bool povolenaKonverze, ref string fileToAnonymizer)
		{
			// gin_anm_kontxt, default 2, sets the mode: 0 skips every check, 1 throws when the
			// file ends without a text layer, 2 returns a warning instead. Any other nonzero value
			// still runs the check and conversion but ends in success.
			var kontrola = Configuration.GetDatabaseParameter("gin_anm_kontxt", 2);
			var docorced = false;
			if (kontrola != 0)
			{
				base.Log.Info("LzeAnonymizovatSoubor");
				var existujeTextovaVrstva = false;
				var ext = Path.GetExtension(fileToAnonymizer);
				// The extension is compared in upper case, so .pdf and .PDF count alike; any other
				// file, or one without an extension, counts as having no text layer.
				if (ext.ToUpper() != ".PDF")
				{
					existujeTextovaVrstva = false;
				}
				else
				{
					base.Log.Info("Kontrola textove vrstvy");
					existujeTextovaVrstva = GPdfCommon.HasTextLayer(fileToAnonymizer);
				}

				var dopln = Configuration.GetDatabaseParameter("gin_anm_doptxt", false);
				base.Log.Info("{0} textovou vrstvu.", existujeTextovaVrstva ? "má" : "nemá");
				base.Log.Info("Doplnovat vzdy: {0}", dopln);

				// Conversion runs when the text layer is missing or gin_anm_doptxt forces it, but
				// only if the caller allows conversion.
				if (!existujeTextovaVrstva || dopln)
				{
					if (povolenaKonverze)
					{
						var pdfFilePath = "";
						GWflConversionResult convRes;
						// When either of the two licence certificates exists, the file is sent as
						// bytes with a configuration that keeps the result and picks the OCR
						// template for extensions IGWflCommon.LzeProvestAnonymizaci accepts;
						// otherwise a plain conversion by path is used.
						if (SharedLogic.LicencniCertifikatExists(new GString("1723"), new GString("003")) || SharedLogic.LicencniCertifikatExists(new GString("1723"), new GString("005")))
						{
							convRes = this.CreateServer<GFileConversion>().Convert(new GFileConversionConfig(ixb, ".pdf")
							{
								FileName = Path.GetFileName(fileToAnonymizer),
								File = GIOSupport.FileToBytes(fileToAnonymizer),
								KeepConvertedFile = true,
								SaveConvertedFile = false,
								TemplateName = IGWflCommon.LzeProvestAnonymizaci(Path.GetExtension(fileToAnonymizer)) ? "OCR" : ""
							});
						}
						else
						{
							convRes = this.CreateServer<GFileConversion>().Convert(fileToAnonymizer, ".pdf");
						}

						// A null result counts as failure through GetValueOrDefault, and the
						// converter's error text goes into the non-fatal exception.
						if (!convRes.Result.GetValueOrDefault())
						{
							throw new GNonFatalException(31700082, 31750060, convRes.ErrorText);
						}
						else
						{
							// A result returned as bytes is written to a new temp PDF; otherwise
							// the converter's own file path is used.
							if (convRes.ResultFile.Content != null)
							{
								pdfFilePath = GTempFiles.CreateTempFile(IGWflCommon.GetEleTempPath(), ".pdf");
								GIOSupport.BytesToFile(convRes.ResultFile.Content, pdfFilePath);
							}
							else
							{
								pdfFilePath = convRes.ResultFile.FilePath;
							}
						}

						docorced = true;
						base.Log.Info("TryDeleteFile");
						// The source file is deleted and the ref argument now points to the PDF,
						// so the caller must work only with the new path afterwards.
						IGWflCommon.TryDeleteFile(fileToAnonymizer);
						fileToAnonymizer = pdfFilePath;
						base.Log.Info("Kontrola textove vrstvy souboru {0}", fileToAnonymizer);
						existujeTextovaVrstva = GPdfCommon.HasTextLayer(fileToAnonymizer);
					}
					else
					{
						base.Log.Info("konverze neni povolena");
					}
				}

				// The text layer is checked on the converted file; with no conversion this is the
				// result of the check above.
				if (!existujeTextovaVrstva)
				{
					if (kontrola == 1)
					{
						throw new GNonFatalException(31700083, 31750061);
					}
					else if (kontrola == 2)
					{
						return new GOperationResult(GOperationResultKind.Warning, GResources.GetResourceText(31750062));
					}
				}
			}
			// The success message is set only when a conversion happened; otherwise it is null.
			return GOperationResult.Success(docorced ? Telvovio.General.GResources.GetResourceText(31750064) : null);
		}

		public void AddIkonyWflClassic(DataRow row)
		{
			// Each call adds its column if missing, so the first row processed creates all six
			// icon columns; the row must belong to a table.
			AddIkonaTypEntity(row);
			AddIkonaTechnickeVlastnosti(row);
			AddIkonaPoziceSpis(row);
			AddIkonaStavZpracovani(row);
			AddIkonaTermin(row);
			AddIkonaDoplnujiciInformace(row);
		}

		/// <summary>
		/// Obohatí GDokSpisListBaseDto o informace o ikonách WflClassic.
		/// </summary>
		/// <param name="row">Objekt pro obohacení o informace o ikonách.</param>
		public void FillIconsWflClassic(GDokSpisListBaseDto row)
		{
			// The DTO is copied into a row of a new, empty table; the row-based calculators test
			// each column with Contains, so a field that CopyToRow does not place into the row
			// falls back to its missing-column default.
			DataTable table = new DataTable();
			DataRow dataRow = table.NewRow();

			GDtoConverter.CopyToRow(row, dataRow);

			//Ikonka typ entity
			row.typ_entity_ico = this.IkonaTypEntity(dataRow);

			//Ikonka technické vlastnosti
			row.technicke_vlastnosti_ico = this.IkonaTechnickeVlastnosti(dataRow);

			//Ikonka pozice spis
			row.pozice_spis_ico = this.IkonkaPoziceSpis(dataRow);

			//Ikonka stavu zpracování
			row.stav_zpracovani_ico = this.IkonkaStavZpracovani(dataRow);

			//Ikonka termín
			row.termin_ico = this.IkonkaTermin(dataRow);

			//Ikona doplňující informace
			row.doplnujici_informace_ico = this.DoplnujiciInformace(dataRow);
		}

		/// <summary>
		/// Obohatí <see cref="GDokSpisListBaseDto">GDokSpisListBaseDto</see> o informace o ikonách typu entity a pozice ve spise.
		/// </summary>
		/// <param name="_dto">Data přenosový objekt pro obohacení o informace o ikonách.</param>
		public void FillIconsWflDokSpis(GDokSpisListBaseDto _dto)
		{
			// When typ_spis is missing it is derived from priz_spis: Spis gives 1 and every other
			// value 0. Only the entity-type and position icons are computed here.
			if (_dto.typ_spis == null || _dto.typ_spis.IsNull)
			{
				switch ((WflcpriEnum)_dto.priz_spis.Value)
				{
					case WflcpriEnum.Spis:
						_dto.typ_spis = new GInt16(1);
						break;

					case WflcpriEnum.SamostatnaPisemnost:
					case WflcpriEnum.PisemnostVeSpisu:
						_dto.typ_spis = new GInt16(0);
						break;

					default:
						_dto.typ_spis = new GInt16(0);
						break;
				}
			}
			//Ikonka typ entity
			_dto.typ_entity_ico = this.IkonaTypEntity(_dto);
			//Ikonka pozice spis
			_dto.pozice_spis_ico = this.IkonkaPoziceSpis(_dto);
		}

		/// <summary>
		/// Obohatí <see cref="IGIconCalculatorDto">IGIconCalculatorDto</see> o informace o ikonách WflClassic.
		/// </summary>
		/// <param name="dto">Data přenosový objekt pro obohacení o informace o ikonách.</param>
		public void AddIkonyWflClassic(IGIconCalculatorDto dto)
		{
			// Each dto calculator writes its result into the matching field of dto itself, so
			// nothing is returned.
			AddIkonaTypEntity(dto);
			AddIkonaTechnickeVlastnosti(dto);
			AddIkonaPoziceSpis(dto);
			AddIkonaStavZpracovani(dto);
			AddIkonaTermin(dto);
			AddIkonaDoplnujiciInformace(dto);
		}

		/// <summary>
		/// Konvertuje IGIconCalculatorGTypDto na GIconCalculatorDto.
		/// </summary>
		private static GIconCalculatorDto CreateIconCalculatorDtoFromGTyp(IGIconCalculatorGTypDto document)
		{
			// Copies only the fields that have a value; the rest keep the defaults of a new
			// GIconCalculatorDto, and a null document yields a DTO of defaults only.
			GIconCalculatorDto result = new GIconCalculatorDto();
			if (document != null)
			{
				if (document.priz_spis != null && document.priz_spis.HasValue())
				{
					result.priz_spis = (WflcpriEnum)document.priz_spis.Value;
				}

				if (document.typ_spis != null && document.typ_spis.HasValue())
				{
					result.typ_spis = (WflctysEnum)document.typ_spis.Value;
				}

				if (document.typ_ag != null && document.typ_ag.HasValue())
				{
					result.typ_ag = document.typ_ag;
				}

				if (document.s_fyz != null && document.s_fyz.HasValue())
				{
					result.s_fyz = (WflcfyzEnum)document.s_fyz.Value;
				}

				if (document.s_ele != null && document.s_ele.HasValue())
				{
					result.s_ele = (WflceleEnum)document.s_ele.Value;
				}

				if (document.s_prij != null && document.s_prij.HasValue())
				{
					result.s_prij = (WflcsprEnum)document.s_prij.Value;
				}

				if (document.puvod != null && document.puvod.HasValue())
				{
					result.puvod = (TypPuvoduDokumentuEnum)document.puvod.Value;
				}

				if (document.s_sgn != null && document.s_sgn.HasValue())
				{
					result.s_sgn = (WflcsgnEnum)document.s_sgn.Value;
				}

				if (document.stav_pis != null && document.stav_pis.HasValue())
				{
					result.stav_pis = (WflcstpEnum)document.stav_pis.Value;
				}

				if (document.priz_cj != null && document.priz_cj.HasValue())
				{
					result.priz_cj = (WflcpcjEnum)document.priz_cj.Value;
				}

				if (document.dat_vyriz_do != null && document.dat_vyriz_do.HasValue())
				{
					result.dat_vyriz_do = document.dat_vyriz_do;
				}

				if (document.dat_vyriz != null && document.dat_vyriz.HasValue())
				{
					result.dat_vyriz = document.dat_vyriz;
				}

				if (document.s_schval != null && document.s_schval.HasValue())
				{
					result.s_schval = document.s_schval;
				}

				if (document.stav_dist != null && document.stav_dist.HasValue())
				{
					result.stav_dist = document.stav_dist;
				}

				if (document.ixs_fun_akt != null && document.ixs_fun_akt.HasValue())
				{
					// The source field ixs_fun_akt is stored as ixs_fun, the field that
					// IkonaVlastnictviRedistribuce compares with the session's function.
					result.ixs_fun = document.ixs_fun_akt;
				}

				if (document.s_orig != null && document.s_orig.HasValue())
				{
					result.s_orig = document.s_orig;
				}

				if (document.ixp_spis_prir != null && document.ixp_spis_prir.HasValue())
				{
					result.ixp_spis_prir = document.ixp_spis_prir;
				}

				if (document.ixp_top != null && document.ixp_top.HasValue())
				{
					result.ixp_top = document.ixp_top;
				}

				if (document.ixp_soucast != null && document.ixp_soucast.HasValue())
				{
					result.ixp_soucast = document.ixp_soucast;
				}

				if (document.ixp_spis != null && document.ixp_spis.HasValue())
				{
					result.ixp_spis = document.ixp_spis;
				}
			}

			return result;
		}

		/// <summary>
		/// Konvertuje IGIconCalculatorNewEnumsDto na GIconCalculatorDto.
		/// </summary>
		private static GIconCalculatorDto CreateIconCalculatorDtoFromNewEnums(IGIconCalculatorNewEnumsDto document)
		{
			// Same copy as CreateIconCalculatorDtoFromGTyp except that s_orig is not copied, so
			// DoplnujiciInformace on this result always sees its default.
			GIconCalculatorDto result = new GIconCalculatorDto();
			if (document != null)
			{
				if (document.priz_spis != null && document.priz_spis.HasValue())
				{
					result.priz_spis = (WflcpriEnum)document.priz_spis.Value;
				}

				if (document.typ_spis != null && document.typ_spis.HasValue())
				{
					result.typ_spis = (WflctysEnum)document.typ_spis.Value;
				}

				if (document.typ_ag != null && document.typ_ag.HasValue())
				{
					result.typ_ag = document.typ_ag;
				}

				if (document.s_fyz != null && document.s_fyz.HasValue())
				{
					result.s_fyz = (WflcfyzEnum)document.s_fyz.Value;
				}

				if (document.s_ele != null && document.s_ele.HasValue())
				{
					result.s_ele = (WflceleEnum)document.s_ele.Value;
				}

				if (document.s_prij != null && document.s_prij.HasValue())
				{
					result.s_prij = (WflcsprEnum)document.s_prij.Value;
				}

				if (document.puvod != null && document.puvod.HasValue())
				{
					result.puvod = (TypPuvoduDokumentuEnum)document.puvod.Value;
				}

				if (document.s_sgn != null && document.s_sgn.HasValue())
				{
					result.s_sgn = (WflcsgnEnum)document.s_sgn.Value;
				}

				if (document.stav_pis != null && document.stav_pis.HasValue())
				{
					result.stav_pis = (WflcstpEnum)document.stav_pis.Value;
				}

				if (document.priz_cj != null && document.priz_cj.HasValue())
				{
					result.priz_cj = (WflcpcjEnum)document.priz_cj.Value;
				}

				if (document.dat_vyriz_do != null && document.dat_vyriz_do.HasValue())
				{
					result.dat_vyriz_do = document.dat_vyriz_do;
				}

				if (document.dat_vyriz != null && document.dat_vyriz.HasValue())
				{
					result.dat_vyriz = document.dat_vyriz;
				}

				if (document.s_schval != null && document.s_schval.HasValue())
				{
					result.s_schval = document.s_schval;
				}

				// stav_dist arrives in another type here and is cast to GInt16.
				if (document.stav_dist != null && document.stav_dist.HasValue())
				{
					result.stav_dist = (GInt16)document.stav_dist;
				}

				if (document.ixs_fun_akt != null && document.ixs_fun_akt.HasValue())
				{
					result.ixs_fun = document.ixs_fun_akt;
				}

				if (document.ixp_spis_prir != null && document.ixp_spis_prir.HasValue())
				{
					result.ixp_spis_prir = document.ixp_spis_prir;
				}

				if (document.ixp_top != null && document.ixp_top.HasValue())
				{
					result.ixp_top = document.ixp_top;
				}

				if (document.ixp_soucast != null && document.ixp_soucast.HasValue())
				{
					result.ixp_soucast = document.ixp_soucast;
				}

				if (document.ixp_spis != null && document.ixp_spis.HasValue())
				{
					result.ixp_spis = document.ixp_spis;
				}
			}

			return result;
		}

		#region IkonaTypEntity

		/// <summary>
		/// Adds the column on first use, computes the icon from the row and stores it, so the same
		/// value is both written and returned.
		/// </summary>
		public TypEntityIco AddIkonaTypEntity(DataRow row)
		{
			//Pokud neexistuje sloupec typ_entity_ico, tak přidat
			if (!row.Table.Columns.Contains("typ_entity_ico"))
			{
				row.Table.Columns.Add("typ_entity_ico", typeof(TypEntityIco));
			}

			TypEntityIco typEntityIco = IkonaTypEntity(row);
			row["typ_entity_ico"] = typEntityIco;
			return typEntityIco;
		}

		/// <summary>
		/// IkonaTypEntity already stores its result in dto.typ_entity_ico, so this overload only
		/// forwards it.
		/// </summary>
		public TypEntityIco AddIkonaTypEntity(IGIconCalculatorDto dto)
		{
			return IkonaTypEntity(dto);
		}

		public TypEntityIco AddIkonaTypEntity(IGIconCalculatorGTypDto dto)
		{
			// Computes on a converted copy and then writes back only typ_entity_ico; every other
			// field of the caller's DTO stays unchanged. The GTyp and NewEnums overloads of the
			// other icon regions below work the same way.
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonaTypEntity(iconCalculatorDto);

			dto.typ_entity_ico = iconCalculatorDto.typ_entity_ico;
			return dto.typ_entity_ico;
		}

		public TypEntityIco AddIkonaTypEntity(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonaTypEntity(iconCalculatorDto);
			dto.typ_entity_ico = iconCalculatorDto.typ_entity_ico;
			return dto.typ_entity_ico;
		}

		public PoziceSpisIco IkonkaPoziceSpis(GDokSpisListBaseDto _dto)
		{
			// Null fields get the same defaults as the row version: SamostatnaPisemnost, Dokument,
			// and Null for every ixp value.
			GIconCalculatorDto row = new GIconCalculatorDto();

			if (_dto.priz_spis == null || _dto.priz_spis.IsNull)
			{
				row.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				row.priz_spis = (WflcpriEnum)_dto.priz_spis.Value;
			}

			if (_dto.typ_spis == null || _dto.typ_spis.IsNull)
			{
				row.typ_spis = WflctysEnum.Dokument;
			}
			else
			{
				row.typ_spis = (WflctysEnum)_dto.typ_spis.Value;
			}

			if (_dto.ixp_spis_prir == null || _dto.ixp_spis_prir.IsNull)
			{
				row.ixp_spis_prir = GString.Null;
			}
			else
			{
				row.ixp_spis_prir = _dto.ixp_spis_prir;
			}

			if (_dto.ixp_spis == null || _dto.ixp_spis.IsNull)
			{
				row.ixp_spis = GString.Null;
			}
			else
			{
				row.ixp_spis = _dto.ixp_spis;
			}

			if (_dto.ixp_soucast == null || _dto.ixp_soucast.IsNull)
			{
				row.ixp_soucast = GString.Null;
			}
			else
			{
				row.ixp_soucast = _dto.ixp_soucast;
			}

			if (_dto.ixp_top == null || _dto.ixp_top.IsNull)
			{
				row.ixp_top = GString.Null;
			}
			else
			{
				row.ixp_top = _dto.ixp_top;
			}

			return IkonkaPoziceSpis(row);
		}

		/// <summary>
		/// Vypočítá ikonku typu entity.
		/// </summary>
		/// <param name="_dto">Data přenosový objekt.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="TypEntityIco">TypEntityIco</see> nebo <see cref="TypEntityIco">TypEntityIco.NoType</see>, pokud nebylo možné ikonu vypočítat.</returns>
		public TypEntityIco IkonaTypEntity(GDokSpisListBaseDto _dto)
		{
			// Null flags get defaults: SamostatnaPisemnost, Dokument, VlastniDokument, Podano,
			// VazbaNaCJNeexistuje and RucniEvidence; typ_ag stays Null.
			TypEntityIco tMObjectIco = TypEntityIco.NoType;

			GIconCalculatorDto row = new GIconCalculatorDto();
			if (_dto.priz_spis == null || _dto.priz_spis.IsNull)
			{
				row.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				row.priz_spis = (WflcpriEnum)_dto.priz_spis.Value;
			}

			if (_dto.typ_spis == null || _dto.typ_spis.IsNull)
			{
				row.typ_spis = WflctysEnum.Dokument;
			}
			else
			{
				row.typ_spis = (WflctysEnum)_dto.typ_spis.Value;
			}

			if (_dto.typ_ag == null || (_dto.typ_ag.IsNull))
			{
				row.typ_ag = GInt16.Null;
			}
			else
			{
				row.typ_ag = _dto.typ_ag;
			}

			// A missing physical or electronic form gives NoType at once, without running any
			// check.
			if (_dto.s_fyz == null || _dto.s_fyz.IsNull)
			{
				return tMObjectIco;
			}
			else
			{
				row.s_fyz = (WflcfyzEnum)_dto.s_fyz.Value;
			}

			if (_dto.s_ele == null || _dto.s_ele.IsNull)
			{
				return tMObjectIco;
			}
			else
			{
				row.s_ele = (WflceleEnum)_dto.s_ele.Value;
			}

			if (_dto.s_prij == null || _dto.s_prij.IsNull)
			{
				row.s_prij = WflcsprEnum.VlastniDokument;
			}
			else
			{
				row.s_prij = (WflcsprEnum)_dto.s_prij.Value;
			}

			if (_dto.stav_pis == null || (_dto.stav_pis.IsNull))
			{
				row.stav_pis = WflcstpEnum.Podano;
			}
			else
			{
				row.stav_pis = (WflcstpEnum)_dto.stav_pis.Value;
			}

			if (_dto.priz_cj == null || (_dto.priz_cj.IsNull))
			{
				row.priz_cj = WflcpcjEnum.VazbaNaCJNeexistuje;
			}
			else
			{
				row.priz_cj = (WflcpcjEnum)_dto.priz_cj.Value;
			}

			if (_dto.puvod == null || (_dto.puvod.IsNull))
			{
				row.puvod = TypPuvoduDokumentuEnum.RucniEvidence;
			}
			else
			{
				row.puvod = (TypPuvoduDokumentuEnum)_dto.puvod.Value;
			}

			tMObjectIco = IkonaTypEntity(row);

			return tMObjectIco;
		}

		public TypEntityIco IkonaTypEntity(DataRow row)
		{
			// Same defaults as the DTO version; a missing column is treated like a null value.
			TypEntityIco tMObjectIco = TypEntityIco.NoType;

			IGIconCalculatorDto dto = new GIconCalculatorDto();

			if ((!row.Table.Columns.Contains("priz_spis")) || row["priz_spis"] == null || row["priz_spis"] == DBNull.Value)
			{
				dto.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				dto.priz_spis = (WflcpriEnum)GInt16.Parse(row["priz_spis"]).Value;
			}

			if ((!row.Table.Columns.Contains("typ_spis")) || row["typ_spis"] == null || row["typ_spis"] == DBNull.Value)
			{
				dto.typ_spis = WflctysEnum.Dokument;
			}
			else
			{
				dto.typ_spis = (WflctysEnum)GInt16.Parse(row["typ_spis"]).Value;
			}

			if ((!row.Table.Columns.Contains("typ_ag")) || row["typ_ag"] == null || (row["typ_ag"] == DBNull.Value))
			{
				dto.typ_ag = GInt16.Null;
			}
			else
			{
				dto.typ_ag = GInt16.Parse(row["typ_ag"]);
			}

			// Here too a missing s_fyz or s_ele gives NoType without further checks.
			if ((!row.Table.Columns.Contains("s_fyz")) || row["s_fyz"] == null || row["s_fyz"] == DBNull.Value)
			{
				return tMObjectIco;
			}
			else
			{
				dto.s_fyz = (WflcfyzEnum)GInt16.Parse(row["s_fyz"]).Value;
			}

			if ((!row.Table.Columns.Contains("s_ele") || row["s_ele"] == null || row["s_ele"] == DBNull.Value))
			{
				return tMObjectIco;
			}
			else
			{
				dto.s_ele = (WflceleEnum)GInt16.Parse(row["s_ele"]).Value;
			}

			if ((!row.Table.Columns.Contains("s_prij")) || row["s_prij"] == null || row["s_prij"] == DBNull.Value)
			{
				dto.s_prij = WflcsprEnum.VlastniDokument;
			}
			else
			{
				dto.s_prij = (WflcsprEnum)GInt16.Parse(row["s_prij"]).Value;
			}

			if ((!row.Table.Columns.Contains("stav_pis")) || row["stav_pis"] == null || row["stav_pis"] == DBNull.Value)
			{
				dto.stav_pis = WflcstpEnum.Podano;
			}
			else
			{
				dto.stav_pis = (WflcstpEnum)GInt16.Parse(row["stav_pis"]).Value;
			}

			if ((!row.Table.Columns.Contains("priz_cj")) || row["priz_cj"] == null || row["priz_cj"] == DBNull.Value)
			{
				dto.priz_cj = WflcpcjEnum.VazbaNaCJNeexistuje;
			}
			else
			{
				dto.priz_cj = (WflcpcjEnum)GInt16.Parse(row["priz_cj"]).Value;
			}

			if ((!row.Table.Columns.Contains("puvod")) || row["puvod"] == null || row["puvod"] == DBNull.Value)
			{
				dto.puvod = TypPuvoduDokumentuEnum.RucniEvidence;
			}
			else
			{
				dto.puvod = (TypPuvoduDokumentuEnum)GInt16.Parse(row["puvod"]).Value;
			}

			tMObjectIco = IkonaTypEntity(dto);
			return tMObjectIco;
		}

		/// <summary>
		/// Checks run in a fixed order and each match overwrites the previous one, so the last
		/// matching check wins. Example: a foreign standalone document with no physical form, an
		/// electronic form and origin DatovaSchranka first gets CiziDokumentElektronicky, which
		/// CiziDokumentDatovaZprava then replaces.
		/// </summary>
		public TypEntityIco IkonaTypEntity(IGIconCalculatorDto dto)
		{
			TypEntityIco tMObjectIco = TypEntityIco.NoType;

			// For a foreign document, only the foreign icon family applies; Interface origin is
			// tested last and so takes precedence.
			if (IsCiziDokument(dto))
			{
				if (IsCiziDokument(dto))
				{
					tMObjectIco = TypEntityIco.Cizi;
				}

				if (IsDokumentFyzicky(dto) || IsDokumentFyzickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.CiziDokumentFyzicky;
				}

				if (IsDokumentPrimarneFyzicky(dto) || IsDokumentPrimarneFyzickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.CiziDokumentPrimarneFyzicky;
				}

				if (IsDokumentPrimarneElektronicky(dto) || IsDokumentPrimarneElektronickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.CiziDokumentPrimarneElektronicky;
				}

				if (IsDokumentElektronicky(dto) || IsDokumentElektronickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.CiziDokumentElektronicky;
				}

				if (IsCiziDokumentDatovaZprava(dto))
				{
					tMObjectIco = TypEntityIco.CiziDokumentDatovaZprava;
				}

				if (IsCizipisemnostEmailElektronickePodani(dto))
				{
					tMObjectIco = TypEntityIco.CizipisemnostEmailElektronickePodani;
				}

				if (IsCizipisemnostInterface(dto))
				{
					tMObjectIco = TypEntityIco.CizipisemnostInterface;
				}
			}
			else
			{
				// For own entries the forms are tested first, then the concept and no-form checks,
				// then the file kinds, with later matches replacing earlier ones.
				if (IsDokumentFyzicky(dto))
				{
					tMObjectIco = TypEntityIco.DokumentFyzicky;
				}

				if (IsDokumentFyzickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.DokumentFyzickyVSpisu;
				}

				if (IsDokumentPrimarneFyzicky(dto))
				{
					tMObjectIco = TypEntityIco.DokumentPrimarneFyzicky;
				}

				if (IsDokumentPrimarneFyzickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.DokumentPrimarneFyzickyVSpisu;
				}

				if (IsDokumentPrimarneElektronicky(dto))
				{
					tMObjectIco = TypEntityIco.DokumentPrimarneElektronicky;
				}

				if (IsDokumentPrimarneElektronickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.DokumentPrimarneElektronickyVSpisu;
				}

				if (IsDokumentElektronicky(dto))
				{
					tMObjectIco = TypEntityIco.DokumentElektronicky;
				}

				if (IsDokumentElektronickyVSpisu(dto))
				{
					tMObjectIco = TypEntityIco.DokumentElektronickyVSpisu;
				}

				if (IsDokumentKoncept(dto))
				{
					tMObjectIco = TypEntityIco.DokumentKoncept;
				}

				if (IsDokumentBezFormy(dto))
				{
					tMObjectIco = TypEntityIco.DokumentBezNastaveneFormy;
				}

				if (IsSpisAnalogovy(dto))
				{
					tMObjectIco = TypEntityIco.SpisAnalogovy;
				}

				if (IsSpisElektronicky(dto))
				{
					tMObjectIco = TypEntityIco.SpisElektronicky;
				}

				if (IsSpisHybridni(dto))
				{
					tMObjectIco = TypEntityIco.SpisHybridni;
				}

				if (IsTypovySpisAnalogovy(dto))
				{
					tMObjectIco = TypEntityIco.TypovySpisAnalogovy;
				}

				if (IsTypovySpisElektronicky(dto))
				{
					tMObjectIco = TypEntityIco.TypovySpisElektronicky;
				}

				if (IsTypovySpisHybridni(dto))
				{
					tMObjectIco = TypEntityIco.TypovySpisHybridni;
				}

				if (IsTypovySpis(dto))
				{
					tMObjectIco = TypEntityIco.TypovySpis;
				}

				if (IsSoucast(dto))
				{
					tMObjectIco = TypEntityIco.Soucast;
				}

				if (IsDil(dto))
				{
					tMObjectIco = TypEntityIco.Dil;
				}

				// When typ_ag is null, one of these last two checks always matches, so an entry
				// without an agenda type always ends as NeevidovanySpis or NeevidovanyDokument.
				if (ISNeevidovanySpis(dto))
				{
					tMObjectIco = TypEntityIco.NeevidovanySpis;
				}

				if (ISNeevidovanyDokument(dto))
				{
					tMObjectIco = TypEntityIco.NeevidovanyDokument;
				}
			}

			// Any found icon is shifted for an entry from a foreign agenda, using IsZCiziAgendyWK.
			if (tMObjectIco != TypEntityIco.NoType && dto.typ_ag != null && !dto.typ_ag.IsNull)
			{
				if (IsZCiziAgendyWK(dto.typ_ag))
				{
					// The foreign-agenda variant must be the next member of TypEntityIco; for
					// example, an icon with value n becomes member n+1.
					tMObjectIco = (TypEntityIco)((int)tMObjectIco + 1);
				}
			}

			// The result is also written into dto, which the AddIkonaTypEntity overloads read
			// back.
			dto.typ_entity_ico = tMObjectIco;
			return tMObjectIco;
		}

		public bool IsDokumentFyzicky(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Physically kept standalone document: Dokument type, physical or primarily physical
			// form, no electronic form. IsDokumentFyzickyVSpisu below differs only in requiring
			// PisemnostVeSpisu.
			if (dto.typ_spis == WflctysEnum.Dokument)
			{
				if (dto.s_fyz == WflcfyzEnum.MaFyzickouPodobu || dto.s_fyz == WflcfyzEnum.DokumentMaPrimarneFyzickouPodobu)
				{
					if (dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu && dto.priz_spis == WflcpriEnum.SamostatnaPisemnost)
					{
						retVal = true;
					}
				}
			}

			return retVal;
		}

		public bool IsDokumentFyzickyVSpisu(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.Dokument)
			{
				if (dto.s_fyz == WflcfyzEnum.MaFyzickouPodobu || dto.s_fyz == WflcfyzEnum.DokumentMaPrimarneFyzickouPodobu)
				{
					if (dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu && dto.priz_spis == WflcpriEnum.PisemnostVeSpisu)
					{
						retVal = true;
					}
				}
			}

			return retVal;
		}

		public bool IsDokumentPrimarneFyzicky(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Primarily physical with an electronic form as well, standalone; the in-file twin
			// below differs only in priz_spis.
			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.DokumentMaPrimarneFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostMaElektronickouPodobu && dto.priz_spis == WflcpriEnum.SamostatnaPisemnost)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsDokumentPrimarneFyzickyVSpisu(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.DokumentMaPrimarneFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostMaElektronickouPodobu && dto.priz_spis == WflcpriEnum.PisemnostVeSpisu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsDokumentPrimarneElektronicky(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Physical form plus a primarily electronic one, standalone; the in-file twin follows.
			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.MaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostMaPrimarneElektronickouPodobu && dto.priz_spis == WflcpriEnum.SamostatnaPisemnost)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsDokumentPrimarneElektronickyVSpisu(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.MaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostMaPrimarneElektronickouPodobu && dto.priz_spis == WflcpriEnum.PisemnostVeSpisu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsDokumentElektronicky(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// No physical form and either electronic value; the standalone and in-file variants
			// differ only in priz_spis.
			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu)
			{
				if (dto.s_ele == WflceleEnum.PisemnostMaElektronickouPodobu || dto.s_ele == WflceleEnum.PisemnostMaPrimarneElektronickouPodobu)
				{
					if (dto.priz_spis == WflcpriEnum.SamostatnaPisemnost)
					{
						retVal = true;
					}
				}
			}

			return retVal;
		}

		public bool IsDokumentElektronickyVSpisu(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu)
			{
				if (dto.s_ele == WflceleEnum.PisemnostMaElektronickouPodobu || dto.s_ele == WflceleEnum.PisemnostMaPrimarneElektronickouPodobu)
				{
					if (dto.priz_spis == WflcpriEnum.PisemnostVeSpisu)
					{
						retVal = true;
					}
				}
			}

			return retVal;
		}

		public bool IsDokumentBezFormy(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Neither form, for a standalone document or one in a file.
			if (dto.typ_spis == WflctysEnum.Dokument && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				if (dto.priz_spis == WflcpriEnum.SamostatnaPisemnost || dto.priz_spis == WflcpriEnum.PisemnostVeSpisu)
				{
					retVal = true;
				}
			}

			return retVal;
		}

		public bool IsDokumentKoncept(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Own document in either position with no file-number link, neither form, and a state
			// below Zarazena; unlike the other checks it does not test typ_spis.
			if (dto.s_prij == WflcsprEnum.VlastniDokument)
			{
				if (dto.priz_spis == WflcpriEnum.SamostatnaPisemnost || dto.priz_spis == WflcpriEnum.PisemnostVeSpisu)
				{
					if (dto.priz_cj == WflcpcjEnum.VazbaNaCJNeexistuje && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu && dto.stav_pis < WflcstpEnum.Zarazena)
					{
						retVal = true;
					}
				}
			}

			return retVal;
		}

		public bool IsSpisAnalogovy(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// File with some physical form and no electronic form. IsSpisElektronicky only needs
			// the physical form to be absent, so a file with neither form also gets
			// SpisElektronicky.
			if (dto.typ_spis == WflctysEnum.Spis && dto.s_fyz != WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsSpisElektronicky(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.Spis && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsSpisHybridni(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Hybrid needs both forms present; with IsSpisAnalogovy and IsSpisElektronicky it
			// sorts every file into one of three icons.
			if (dto.typ_spis == WflctysEnum.Spis && dto.s_fyz != WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele != WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsSpis(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// File with neither form; IkonaTypEntity does not call this check.
			if (dto.typ_spis == WflctysEnum.Spis && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsTypovySpisAnalogovy(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Typical-file counterparts of the file checks, except that the electronic version
			// needs an electronic form present.
			if (dto.typ_spis == WflctysEnum.TypovySpis && dto.s_fyz != WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsTypovySpisElektronicky(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.TypovySpis && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele != WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsTypovySpisHybridni(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.TypovySpis && dto.s_fyz != WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele != WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsTypovySpis(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// A typical file with neither form matches none of the three checks above and gets
			// TypovySpis from this one.
			if (dto.typ_spis == WflctysEnum.TypovySpis && dto.s_fyz == WflcfyzEnum.NemaFyzickouPodobu && dto.s_ele == WflceleEnum.PisemnostNemaElektronickouPodobu)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsSoucast(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Soucast and VecnaSkup both get the Soucast icon.
			if (dto.typ_spis == WflctysEnum.Soucast || dto.typ_spis == WflctysEnum.VecnaSkup)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsDil(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_spis == WflctysEnum.Dil)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool ISNeevidovanySpis(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Only a missing agenda type marks an entry as unregistered; priz_spis then decides
			// between file and document.
			if (dto.typ_ag == null || dto.typ_ag.IsNull)
			{
				if (dto.priz_spis == WflcpriEnum.Spis)
				{
					retVal = true;
				}
			}

			return retVal;
		}

		public bool ISNeevidovanyDokument(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.typ_ag == null || dto.typ_ag.IsNull)
			{
				if (dto.priz_spis != WflcpriEnum.Spis)
				{
					retVal = true;
				}
			}

			return retVal;
		}
		#endregion

		#region VlastnictviDoruceni

		/// <summary>
		/// Adds the column on first use and stores the computed ownership icon in the row.
		/// </summary>
		public VlastnictviDoruceniIco AddIkonaVlastnictviDoruceni(DataRow row)
		{
			if (!row.Table.Columns.Contains("vlastnictvi_doruceni_ico"))
			{
				row.Table.Columns.Add("vlastnictvi_doruceni_ico", typeof(VlastnictviDoruceniIco));
			}

			var vlastnictviDoruceniIco = IkonaVlastnictviDoruceni(row);
			row["vlastnictvi_doruceni_ico"] = vlastnictviDoruceniIco;
			return vlastnictviDoruceniIco;
		}

		public VlastnictviDoruceniIco AddIkonaVlastnictviDoruceni(IGIconCalculatorDto dto)
		{
			return IkonaVlastnictviDoruceni(dto);
		}

		public VlastnictviDoruceniIco AddIkonaVlastnictviDoruceni(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonaVlastnictviDoruceni(iconCalculatorDto);

			dto.vlastnictvi_doruceni_ico = iconCalculatorDto.vlastnictvi_doruceni_ico;
			return dto.vlastnictvi_doruceni_ico;
		}

		public VlastnictviDoruceniIco AddIkonaVlastnictviDoruceni(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonaVlastnictviDoruceni(iconCalculatorDto);

			dto.vlastnictvi_doruceni_ico = iconCalculatorDto.vlastnictvi_doruceni_ico;
			return dto.vlastnictvi_doruceni_ico;
		}

		public VlastnictviDoruceniIco IkonaVlastnictviDoruceni(DataRow row)
		{
			IGIconCalculatorDto dto = new GIconCalculatorDto();

			// Only s_prij and puvod are read from the row, with the same defaults as for the
			// entity-type icon.
			if ((!row.Table.Columns.Contains("s_prij")) || row["s_prij"] == null || row["s_prij"] == DBNull.Value)
			{
				dto.s_prij = WflcsprEnum.VlastniDokument;
			}
			else
			{
				dto.s_prij = (WflcsprEnum)GInt16.Parse(row["s_prij"]).Value;
			}

			if ((!row.Table.Columns.Contains("puvod")) || row["puvod"] == null || row["puvod"] == DBNull.Value)
			{
				dto.puvod = TypPuvoduDokumentuEnum.RucniEvidence;
			}
			else
			{
				dto.puvod = (TypPuvoduDokumentuEnum)GInt16.Parse(row["puvod"]).Value;
			}

			return IkonaVlastnictviDoruceni(dto);
		}

		public VlastnictviDoruceniIco IkonaVlastnictviDoruceni(IGIconCalculatorDto dto)
		{
			// Starts at Neurceno; a later match overwrites an earlier one, so a foreign document
			// from a data box ends as CiziDokumentDatovaZprava.
			VlastnictviDoruceniIco VlastnictviDoruceniIco = VlastnictviDoruceniIco.Neurceno;

			if (IsCiziDokument(dto))
			{
				VlastnictviDoruceniIco = VlastnictviDoruceniIco.Cizi;
			}

			if (IsCiziDokumentDatovaZprava(dto))
			{
				VlastnictviDoruceniIco = VlastnictviDoruceniIco.CiziDokumentDatovaZprava;
			}

			if (IsCizipisemnostEmailElektronickePodani(dto))
			{
				VlastnictviDoruceniIco = VlastnictviDoruceniIco.CizipisemnostEmailElektronickePodani;
			}

			// The interface check looks only at the origin, so an own document with Interface
			// origin also gets CizipisemnostInterface.
			if (IsCizipisemnostInterface(dto))
			{
				VlastnictviDoruceniIco = VlastnictviDoruceniIco.CizipisemnostInterface;
			}

			dto.vlastnictvi_doruceni_ico = VlastnictviDoruceniIco;
			return VlastnictviDoruceniIco;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument přijatý do agendy má vlastnictví někoho jiného a jedná se tedy o dokument cizí.
		/// </summary>
		public static bool IsCiziDokument(IGIconCalculatorDto dto)
		{
			return IsCiziDokument(dto.s_prij);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument přijatý do agendy má vlastnictví někoho jiného a jedná se tedy o dokument cizí.
		/// </summary>
		public static bool IsCiziDokument(WflcsprEnum s_prij)
		{
			// Only the CiziDokument direction counts as foreign.
			return s_prij == WflcsprEnum.CiziDokument;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je cizí dokument a přišel v datové zprávě
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns>true jestliže se jedná o dokument cizí, který přišel v DS</returns>
		public bool IsCiziDokumentDatovaZprava(IGIconCalculatorDto dto)
		{
			return this.IsCiziDokumentDatovaZprava(dto.s_prij, dto.puvod);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je cizí dokument a přišel v datové zprávě.
		/// </summary>
		/// <param name="s_prij">Směr příjmu</param>
		/// <param name="puvod">Původ dokumentu</param>
		/// <returns>true jestliže jde o cizí dokument v DZ.</returns>
		public bool IsCiziDokumentDatovaZprava(WflcsprEnum s_prij, TypPuvoduDokumentuEnum puvod)
		{
			return s_prij == WflcsprEnum.CiziDokument && puvod == TypPuvoduDokumentuEnum.DatovaSchranka;
		}

		public bool IsCizipisemnostEmailElektronickePodani(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			if (dto.s_prij == WflcsprEnum.CiziDokument && dto.puvod == TypPuvoduDokumentuEnum.ElekronickePodani)
			{
				retVal = true;
			}

			return retVal;
		}

		public bool IsCizipisemnostInterface(IGIconCalculatorDto dto)
		{
			bool retVal = false;

			// Unlike the two checks above, the direction is not tested here.
			if (dto.puvod == TypPuvoduDokumentuEnum.Interface)
			{
				retVal = true;
			}

			return retVal;
		}
		#endregion

		#region TechnickeVlastnosti

		/// <summary>
		/// Adds the column on first use and stores the computed signature icon in the row.
		/// </summary>
		public TechnickeVlastnostiIco AddIkonaTechnickeVlastnosti(DataRow row)
		{
			if (!row.Table.Columns.Contains("technicke_vlastnosti_ico"))
			{
				row.Table.Columns.Add("technicke_vlastnosti_ico", typeof(TechnickeVlastnostiIco));
			}

			var technickeVlastnostiIco = this.IkonaTechnickeVlastnosti(row);
			row["technicke_vlastnosti_ico"] = technickeVlastnostiIco;
			return technickeVlastnostiIco;
		}

		public TechnickeVlastnostiIco AddIkonaTechnickeVlastnosti(IGIconCalculatorDto dto)
		{
			return IkonaTechnickeVlastnosti(dto);
		}

		public TechnickeVlastnostiIco AddIkonaTechnickeVlastnosti(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonaTechnickeVlastnosti(iconCalculatorDto);

			dto.technicke_vlastnosti_ico = iconCalculatorDto.technicke_vlastnosti_ico;
			return dto.technicke_vlastnosti_ico;
		}

		public TechnickeVlastnostiIco AddIkonaTechnickeVlastnosti(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonaTechnickeVlastnosti(iconCalculatorDto);

			dto.technicke_vlastnosti_ico = iconCalculatorDto.technicke_vlastnosti_ico;
			return dto.technicke_vlastnosti_ico;
		}

		public TechnickeVlastnostiIco IkonaTechnickeVlastnosti(DataRow row)
		{
			IGIconCalculatorDto dto = new GIconCalculatorDto();

			// Only s_sgn is read; a missing value counts as Nenipodepsan, which gives the nic
			// icon.
			if ((!row.Table.Columns.Contains("s_sgn")) || row["s_sgn"] == null || row["s_sgn"] == DBNull.Value)
			{
				dto.s_sgn = WflcsgnEnum.Nenipodepsan;
			}
			else
			{
				dto.s_sgn = (WflcsgnEnum)GInt16.Parse(row["s_sgn"]).Value;
			}

			return IkonaTechnickeVlastnosti(dto);
		}

		/// <summary>
		/// Vypočítá ikonku "technické vlastnosti". Výchozí hodnota <see cref="TechnickeVlastnostiIco.nic">TechnickeVlastnostiIco.nic</see>.
		/// </summary>
		/// <param name="dto">Data přenosový objekt.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="TechnickeVlastnostiIco">TechnickeVlastnostiIco</see>.</returns>
		public static TechnickeVlastnostiIco IkonaTechnickeVlastnosti(IGIconCalculatorDto dto)
		{
			// The icon depends on the signature flag alone and is also stored in dto.
			TechnickeVlastnostiIco tMObjectIco = IkonaTechnickeVlastnosti(dto.s_sgn);
			dto.technicke_vlastnosti_ico = tMObjectIco;
			return tMObjectIco;
		}

		/// <summary>
		/// Vypočítá ikonku "technické vlastnosti". Výchozí hodnota <see cref="TechnickeVlastnostiIco.nic">TechnickeVlastnostiIco.nic</see>.
		/// </summary>
		/// <param name="s_sgn">Podepsáno.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="TechnickeVlastnostiIco">TechnickeVlastnostiIco</see>.</returns>
		public static TechnickeVlastnostiIco IkonaTechnickeVlastnosti(GWflcsgnEnum s_sgn)
		{
			// A null flag converts to Nenipodepsan.
			return IkonaTechnickeVlastnosti(GWflcsgnToWflcsgnEnum(s_sgn));
		}

		/// <summary>
		/// Vypočítá ikonku "technické vlastnosti". Výchozí hodnota <see cref="TechnickeVlastnostiIco.nic">TechnickeVlastnostiIco.nic</see>.
		/// </summary>
		/// <param name="s_sgn">Podepsáno.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="TechnickeVlastnostiIco">TechnickeVlastnostiIco</see>.</returns>
		public static TechnickeVlastnostiIco IkonaTechnickeVlastnosti(WflcsgnEnum s_sgn)
		{
			// The three tests compare with three different members, so at most one matches; every
			// other value keeps nic.
			TechnickeVlastnostiIco result = TechnickeVlastnostiIco.nic;

			if (IsPodepsany(s_sgn))
			{
				result = TechnickeVlastnostiIco.Podepsany;
			}

			if (IsPodepsanySCasovymRazitkem(s_sgn))
			{
				result = TechnickeVlastnostiIco.PodepsanySCasovymRazitkem;
			}

			if (IsSCasovymRazitkem(s_sgn))
			{
				result = TechnickeVlastnostiIco.SCasovymRazitkem;
			}

			return result;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je podepsaný (s_sgn)
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns><code>true</code>jestliže je dokument podepsan</returns>
		public static bool IsPodepsany(IGIconCalculatorDto dto)
		{
			return GWflCommon.IsPodepsany(dto.s_sgn);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je podepsaný (s_sgn)
		/// </summary>
		/// <param name="s_sgn">Kontrolovaný příznak digitálního podpisu</param>
		/// <returns><code>true</code>jestliže je dokument podepsan</returns>
		public static bool IsPodepsany(WflcsgnEnum s_sgn)
		{
			return s_sgn == WflcsgnEnum.Podepsan;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je podepsaný s časovým razítkem (s_sgn)
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns><code>true</code>jestliže je dokument podepsan s časovým razítkem</returns>
		public static bool IsPodepsanySCasovymRazitkem(IGIconCalculatorDto dto)
		{
			return IsPodepsanySCasovymRazitkem(dto.s_sgn);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je podepsaný s časovým razítkem (s_sgn)
		/// </summary>
		/// <param name="s_sgn">Kontrolovaný příznak digitálního podpisu</param>
		/// <returns><code>true</code>jestliže je dokument podepsan s časovým razítkem</returns>
		public static bool IsPodepsanySCasovymRazitkem(WflcsgnEnum s_sgn)
		{
			return s_sgn == WflcsgnEnum.PodepsanScasovymRazitkem;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument má pouze časové razítko (s_sgn)
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns><code>true</code>jestliže má dokument pouze časové razítko</returns>
		public static bool IsSCasovymRazitkem(IGIconCalculatorDto dto)
		{
			return IsSCasovymRazitkem(dto.s_sgn);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument má pouze časové razítko (s_sgn)
		/// </summary>
		/// <param name="s_sgn">Kontrolovaný příznak digitálního podpisu</param>
		/// <returns><code>true</code>jestliže má dokument pouze časové razítko</returns>
		public static bool IsSCasovymRazitkem(WflcsgnEnum s_sgn)
		{
			return s_sgn == WflcsgnEnum.ScasovymRazitkem;
		}
		#endregion

		#region Elektronicka

		public PisemnostBitmap AddIkonaEle(DataRow row)
		{
			if (!row.Table.Columns.Contains("el_bitmap"))
			{
				row.Table.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			}
			// Needs s_ele, s_fyz and s_sgn columns; the icon follows the rules of
			// IkonaElektronicka.
			var ikonaele = IkonaElektronicka(GInt16.Parse(row["s_ele"]),
																GInt16.Parse(row["s_fyz"]),
																GInt16.Parse(row["s_sgn"]));
			row["el_bitmap"] = ikonaele;
			return ikonaele;
		}
		#endregion
		#region StavZpracovani

		/// <summary>
		/// Adds the column on first use and stores the computed processing-state icon in the row.
		/// </summary>
		public StavZpracovaniIco AddIkonaStavZpracovani(DataRow row)
		{
			if (!row.Table.Columns.Contains("stav_zpracovani_ico"))
			{
				row.Table.Columns.Add("stav_zpracovani_ico", typeof(StavZpracovaniIco));
			}

			var stavZpracovaniIco = this.IkonkaStavZpracovani(row);
			row["stav_zpracovani_ico"] = stavZpracovaniIco;
			return stavZpracovaniIco;
		}

		public StavZpracovaniIco AddIkonaStavZpracovani(IGIconCalculatorDto dto)
		{
			return IkonkaStavZpracovani(dto);
		}

		public StavZpracovaniIco AddIkonaStavZpracovani(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonkaStavZpracovani(iconCalculatorDto);

			dto.stav_zpracovani_ico = iconCalculatorDto.stav_zpracovani_ico;
			return dto.stav_zpracovani_ico;
		}

		public StavZpracovaniIco AddIkonaStavZpracovani(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonkaStavZpracovani(iconCalculatorDto);

			dto.stav_zpracovani_ico = iconCalculatorDto.stav_zpracovani_ico;
			return dto.stav_zpracovani_ico;
		}

		public StavZpracovaniIco IkonkaStavZpracovani(DataRow row)
		{
			IGIconCalculatorDto dto = new GIconCalculatorDto();

			// Reads stav_pis, s_odes, priz_spis, s_schval and typ_spis, defaulting to Podano,
			// Null, SamostatnaPisemnost, Null and Dokument.
			if ((!row.Table.Columns.Contains("stav_pis")) || row["stav_pis"] == null || row["stav_pis"] == DBNull.Value)
			{
				dto.stav_pis = WflcstpEnum.Podano;
			}
			else
			{
				dto.stav_pis = (WflcstpEnum)GInt16.Parse(row["stav_pis"]).Value;
			}

			if ((!row.Table.Columns.Contains("s_odes")) || row["s_odes"] == null || row["s_odes"] == DBNull.Value)
			{
				dto.s_odes = GInt16.Null;
			}
			else
			{
				dto.s_odes = (GInt16)GInt16.Parse(row["s_odes"]).Value;
			}

			if ((!row.Table.Columns.Contains("priz_spis")) || row["priz_spis"] == null || row["priz_spis"] == DBNull.Value)
			{
				dto.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				dto.priz_spis = (WflcpriEnum)GInt16.Parse(row["priz_spis"]).Value;
			}

			if ((!row.Table.Columns.Contains("s_schval")) || row["s_schval"] == null || row["s_schval"] == DBNull.Value)
			{
				dto.s_schval = GInt16.Null;
			}
			else
			{
				dto.s_schval = (GInt16)GInt16.Parse(row["s_schval"]).Value;
			}

			if ((!row.Table.Columns.Contains("typ_spis")) || row["typ_spis"] == null || row["typ_spis"] == DBNull.Value)
			{
				dto.typ_spis = WflctysEnum.Dokument;
			}
			else
			{
				dto.typ_spis = (WflctysEnum)GInt16.Parse(row["typ_spis"]).Value;
			}

			return IkonkaStavZpracovani(dto);
		}

		/// <summary>
		/// Vypočítá ikonku "stav zpracování". Výchozí hodnota <see cref="StavZpracovaniIco.NoBitmap">StavZpracovaniIco.NoBitmap</see>.
		/// </summary>
		/// <param name="dto">Data přenosový objekt.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="StavZpracovaniIco">StavZpracovaniIco</see>.</returns>
		public static StavZpracovaniIco IkonkaStavZpracovani(IGIconCalculatorDto dto)
		{
			// The result is also stored in dto.stav_zpracovani_ico.
			StavZpracovaniIco tMObjectIco = IkonkaStavZpracovani(dto.s_schval, dto.stav_pis, dto.s_odes, dto.priz_spis, dto.typ_spis);
			dto.stav_zpracovani_ico = tMObjectIco;
			return tMObjectIco;
		}

		/// <summary>
		/// Vypočítá ikonku "stav zpracování". Výchozí hodnota <see cref="StavZpracovaniIco.NoBitmap">StavZpracovaniIco.NoBitmap</see>.
		/// </summary>
		/// <param name="s_schval">Schváleno.</param>
		/// <param name="stav_pis">Stav písemnosti.</param>
		/// <param name="s_odes">Odesláno.</param>
		/// <param name="priz_spis">Priznak spisu.</param>
		/// <param name="typ_spis">Typ spisu.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="StavZpracovaniIco">StavZpracovaniIco</see>.</returns>
		public static StavZpracovaniIco IkonkaStavZpracovani(GInt16 s_schval, GWflcstpEnum stav_pis, GInt16 s_odes, GWflcpriEnum priz_spis, GWflctysEnum typ_spis)
		{
			// Converts each nullable wrapper to its enum, with Neurceno, Neurceno and Dokument for
			// null input, then applies the rules of the overload below.
			return IkonkaStavZpracovani(s_schval, GWflcstpToWflcstpEnum(stav_pis), s_odes, GWflcpriToWflcpriEnum(priz_spis), GWflctysToWflctysEnum(typ_spis));
		}

		/// <summary>
		/// Vypočítá ikonku "stav zpracování". Výchozí hodnota <see cref="StavZpracovaniIco.NoBitmap">StavZpracovaniIco.NoBitmap</see>.
		/// </summary>
		/// <param name="s_schval">Schváleno.</param>
		/// <param name="stav_pis">Stav písemnosti.</param>
		/// <param name="s_odes">Odesláno.</param>
		/// <param name="priz_spis">Priznak spisu.</param>
		/// <param name="typ_spis">Typ spisu.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="StavZpracovaniIco">StavZpracovaniIco</see>.</returns>
		public static StavZpracovaniIco IkonkaStavZpracovani(GInt16 s_schval, WflcstpEnum stav_pis, GInt16 s_odes, WflcpriEnum priz_spis, WflctysEnum typ_spis)
		{
			// The state is cast to StavZpracovaniIco by number, so both enums must share the
			// values of the states compared below.
			StavZpracovaniIco tMObjectIco = StavZpracovaniIco.NoBitmap;
			StavZpracovaniIco tmpStavPis = (StavZpracovaniIco)stav_pis;

			bool spis = false;
			// Only TypovySpis, Soucast, VecnaSkup and Dil count as files here; a plain Spis goes
			// through the document rules.
			if (typ_spis == WflctysEnum.TypovySpis || typ_spis == WflctysEnum.Soucast || typ_spis == WflctysEnum.VecnaSkup || typ_spis == WflctysEnum.Dil)
			{
				spis = true;
			}

			// These states are shown as they are, and no approval or dispatch flag can change
			// them.
			if (tmpStavPis == StavZpracovaniIco.ZarazenaKSourceniSpisu || tmpStavPis == StavZpracovaniIco.OdevzdanaKOdreseni || tmpStavPis == StavZpracovaniIco.PodanKOdreseni || tmpStavPis == StavZpracovaniIco.OdreseniRegistrovane || tmpStavPis == StavZpracovaniIco.OdreseniProcesu || tmpStavPis == StavZpracovaniIco.Ukoncena || tmpStavPis == StavZpracovaniIco.VedlejsiProcesyUkonceny || tmpStavPis == StavZpracovaniIco.SchvalenoVyrizeno)
			{
				return tmpStavPis;
			}

			// Podano, Zarazena and Nevyrizeno of a file-like entry map to Podan or Nevyrizen.
			if (spis && stav_pis == WflcstpEnum.Podano)
			{
				tMObjectIco = StavZpracovaniIco.Podan;
			}

			if (spis && stav_pis == WflcstpEnum.Zarazena)
			{
				tMObjectIco = StavZpracovaniIco.Nevyrizen;
			}

			if (spis && stav_pis == WflcstpEnum.Nevyrizeno)
			{
				tMObjectIco = StavZpracovaniIco.Nevyrizen;
			}

			// Settled with s_odes 1 gives VyrizenOdeslan; later checks may still override it.
			if (IsVyrizenoOdeslano(s_odes, tmpStavPis))
			{
				tMObjectIco = StavZpracovaniIco.VyrizenOdeslan;
			}

			// Pending document: s_odes 1 selects the sent-output variants, and a priz_spis other
			// than standalone or in-file selects the partial ones. Example: standalone, pending,
			// s_odes 1 gives NevyrizeneSOdeslanymVystupem.
			if (!spis && stav_pis == WflcstpEnum.Nevyrizeno)
			{
				if (s_odes != null && !s_odes.IsNull && s_odes == 1)
				{
					if (priz_spis == WflcpriEnum.SamostatnaPisemnost || priz_spis == WflcpriEnum.PisemnostVeSpisu)
					{
						tMObjectIco = StavZpracovaniIco.NevyrizeneSOdeslanymVystupem;
					}
					else
					{
						tMObjectIco = StavZpracovaniIco.NevyrizeneSAVystupemOdeslanymCastecne;
					}
				}
				else
				{
					if (priz_spis == WflcpriEnum.SamostatnaPisemnost || priz_spis == WflcpriEnum.PisemnostVeSpisu)
					{
						tMObjectIco = StavZpracovaniIco.NevyrizeneBezOdeslanehoVystupu;
					}
					else
					{
						tMObjectIco = StavZpracovaniIco.NevyrizeneBezOdeslanehoAVystupuCastecne;
					}
				}
			}

			// Vyrizeno gives VyrizenOdeslan for a standalone or in-file document whatever s_odes
			// holds, and the partial variant for any other priz_spis.
			if (stav_pis == WflcstpEnum.Vyrizeno)
			{
				if (priz_spis == WflcpriEnum.SamostatnaPisemnost || priz_spis == WflcpriEnum.PisemnostVeSpisu)
				{
					tMObjectIco = StavZpracovaniIco.VyrizenOdeslan;
				}
				else
				{
					tMObjectIco = StavZpracovaniIco.VyrizeneOdeslanoCastecne;
				}
			}

			// Approval overrides everything above: s_schval 1 gives Schvaleno, refined by the next
			// two checks when the state is Vyrizen or Uzavren.
			if (IsSchvaleno(s_schval))
			{
				tMObjectIco = StavZpracovaniIco.Schvaleno;
			}

			if (IsSchvalenoAVyrizeno(s_schval, tmpStavPis))
			{
				tMObjectIco = StavZpracovaniIco.SchvalenoVyrizeno;
			}

			if (IsSchvalenoAUzavreno(s_schval, tmpStavPis))
			{
				tMObjectIco = StavZpracovaniIco.SchvalenoUzavreno;
			}

			// pokud se ikonku nepodařilo vypočítat, převezme se stav písemnosti
			if (tMObjectIco == StavZpracovaniIco.NoBitmap)
			{
				tMObjectIco = tmpStavPis;
			}

			return tMObjectIco;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je schválen
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns><code>true</code> jestliže je dokument schválen</returns>
		public static bool IsSchvaleno(IGIconCalculatorDto dto)
		{
			return IsSchvaleno(dto.s_schval);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je schválen
		/// </summary>
		/// <param name="s_schval">Kontrolovaný příznak.</param>
		/// <returns><code>true</code> jestliže je dokument schválen</returns>
		public static bool IsSchvaleno(GInt16 s_schval)
		{
			// Only the value 1 counts as approved; null or any other value gives false.
			return s_schval != null && !s_schval.IsNull && s_schval == 1;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je schválen a vyřízen
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <param name="typ">Typ ikony StavZpracovaniIco</param>
		/// <returns><code>true</code> jestliže je dokument schválen a vyřízen</returns>
		public static bool IsSchvalenoAVyrizeno(IGIconCalculatorDto dto, StavZpracovaniIco typ)
		{
			return IsSchvalenoAVyrizeno(dto.s_schval, typ);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je schválen a vyřízen
		/// </summary>
		/// <param name="s_schval">Příznak Schváleno</param>
		/// <param name="typ">Typ ikony StavZpracovaniIco</param>
		/// <returns><code>true</code> jestliže je dokument schválen a vyřízen</returns>
		public static bool IsSchvalenoAVyrizeno(GInt16 s_schval, StavZpracovaniIco typ)
		{
			// Approved and settled: s_schval 1 together with the Vyrizen state.
			return typ == StavZpracovaniIco.Vyrizen && s_schval != null && !s_schval.IsNull && s_schval == 1;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je schválen a uzavřen.
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <param name="typ">Typ ikony StavZpracovaniIco</param>
		/// <returns><code>true</code> jestliže je dokument schválen a uzavřen</returns>
		public static bool IsSchvalenoAUzavreno(IGIconCalculatorDto dto, StavZpracovaniIco typ)
		{
			return IsSchvalenoAUzavreno(dto.s_schval, typ);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je schválen a uzavřen
		/// </summary>
		/// <param name="s_schval">Příznak Schváleno</param>
		/// <param name="typ">Typ ikony StavZpracovaniIco </param>
		/// <returns><code>true</code> jestliže je dokument schválen a uzavřen</returns>
		public static bool IsSchvalenoAUzavreno(GInt16 s_schval, StavZpracovaniIco typ)
		{
			return typ == StavZpracovaniIco.Uzavren && s_schval != null && !s_schval.IsNull && s_schval == 1;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je vyřízen a odeslán
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <param name="typ">Typ ikony StavZpracovaniIco</param>
		/// <returns><code>true</code> jestliže je dokument vyřízen a odeslán</returns>
		public static bool IsVyrizenoOdeslano(IGIconCalculatorDto dto, StavZpracovaniIco typ)
		{
			return IsVyrizenoOdeslano(dto.s_odes, typ);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je vyřízen a odeslán
		/// </summary>
		/// <param name="s_odes">Příznak Odesláno</param>
		/// <param name="typ">Typ ikony StavZpracovaniIco</param>
		/// <returns><code>true</code> jestliže je dokument vyřízen a odeslán</returns>
		public static bool IsVyrizenoOdeslano(GInt16 s_odes, StavZpracovaniIco typ)
		{
			// Settled and sent: s_odes 1 together with the Vyrizen state.
			return typ == StavZpracovaniIco.Vyrizen && s_odes != null && !s_odes.IsNull && s_odes == 1;
		}

		#endregion

		#region VlastnictviRedistribuce
		/// <summary>
		/// Metoda, která do řádku doplní ikonku vlastnictví redistribuce.
		/// </summary>
		/// <param name="row"></param>
		/// <returns>Vypočtená ikonka</returns>
		public VlastnictviRedistribuceIco AddIkonaVlastnictviRedistribuce(DataRow row)
		{
			// Adds the column on first use and stores the computed redistribution icon in the row.
			if (!row.Table.Columns.Contains("vlastnictvi_redistribuce_ico"))
			{
				row.Table.Columns.Add("vlastnictvi_redistribuce_ico", typeof(VlastnictviRedistribuceIco));
			}

			VlastnictviRedistribuceIco vlastnictviRedistribuce = IkonaVlastnictviRedistribuce(row);
			row["vlastnictvi_redistribuce_ico"] = vlastnictviRedistribuce;
			return vlastnictviRedistribuce;
		}

		public VlastnictviRedistribuceIco AddIkonaVlastnictviRedistribuce(IGIconCalculatorDto dto)
		{
			return IkonaVlastnictviRedistribuce(dto);
		}

		public VlastnictviRedistribuceIco AddIkonaVlastnictviRedistribuce(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonaVlastnictviRedistribuce(iconCalculatorDto);

			dto.vlastnictvi_redistribuce_ico = iconCalculatorDto.vlastnictvi_redistribuce_ico;
			return dto.vlastnictvi_redistribuce_ico;
		}

		public VlastnictviRedistribuceIco AddIkonaVlastnictviRedistribuce(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonaVlastnictviRedistribuce(iconCalculatorDto);

			dto.vlastnictvi_redistribuce_ico = iconCalculatorDto.vlastnictvi_redistribuce_ico;
			return dto.vlastnictvi_redistribuce_ico;
		}

		/// <summary>
		/// Metoda, která vypočítá ikonku vlastnictví redistribuce z dat řádku.
		/// </summary>
		/// <param name="row"></param>
		public VlastnictviRedistribuceIco IkonaVlastnictviRedistribuce(DataRow row)
		{
			IGIconCalculatorDto dto = new GIconCalculatorDto();

			// Reads stav_dist and ixs_fun; either may be missing, which later leaves the icon at
			// Neurceno.
			if (row.Table.Columns.Contains("stav_dist") && row["stav_dist"] != null && row["stav_dist"] != DBNull.Value)
			{
				dto.stav_dist = GInt16.Parse(row["stav_dist"]);
			}
			else
			{
				dto.stav_dist = GInt16.Null;
			}

			if (row.Table.Columns.Contains("ixs_fun") && row["ixs_fun"] != null && row["ixs_fun"] != DBNull.Value)
			{
				dto.ixs_fun = GString.Parse(row["ixs_fun"]);
			}
			else
			{
				dto.ixs_fun = GString.Null;
			}

			return IkonaVlastnictviRedistribuce(dto);
		}

		public VlastnictviRedistribuceIco IkonaVlastnictviRedistribuce(IGIconCalculatorDto dto)
		{
			VlastnictviRedistribuceIco VlastnictviRedistribuceIco = VlastnictviRedistribuceIco.Neurceno;

			// Both stav_dist and a non-empty owner are required; the session's function is read
			// through ServerContext on every call.
			if (dto.stav_dist != null && !dto.stav_dist.IsNull && dto.ixs_fun != null && !dto.ixs_fun.IsNullOrEmpty)
			{
				IGSessionInfo sessionInfo = ServerContext.GetSessionInfo();

				// Other owner with stav_dist above 0 gives VlastnenoJinouFunkciVRedistribuci,
				// other owner otherwise VlastnenoJinouFunkci, own entry above 0 VRedistribuci; own
				// entry with stav_dist 0 or less stays Neurceno.
				if (dto.ixs_fun != sessionInfo.IxsFun && dto.stav_dist > 0)
				{
					VlastnictviRedistribuceIco = VlastnictviRedistribuceIco.VlastnenoJinouFunkciVRedistribuci;
				}
				else if (dto.ixs_fun != sessionInfo.IxsFun)
				{
					VlastnictviRedistribuceIco = VlastnictviRedistribuceIco.VlastnenoJinouFunkci;
				}
				else if (dto.stav_dist > 0)
				{
					VlastnictviRedistribuceIco = VlastnictviRedistribuceIco.VRedistribuci;
				}
			}

			dto.vlastnictvi_redistribuce_ico = VlastnictviRedistribuceIco;
			return VlastnictviRedistribuceIco;
		}
		#endregion

		#region PoziceSpis

		/// <summary>
		/// Adds the column on first use and stores the computed position icon in the row.
		/// </summary>
		public PoziceSpisIco AddIkonaPoziceSpis(DataRow row)
		{
			//Pokud neexistuje sloupec pozice_spis_ico, tak přidat
			if (!row.Table.Columns.Contains("pozice_spis_ico"))
			{
				row.Table.Columns.Add("pozice_spis_ico", typeof(PoziceSpisIco));
			}

			PoziceSpisIco poziceSpisIco = IkonkaPoziceSpis(row);
			row["pozice_spis_ico"] = poziceSpisIco;
			return poziceSpisIco;
		}

		public PoziceSpisIco AddIkonaPoziceSpis(IGIconCalculatorDto dto)
		{
			return IkonkaPoziceSpis(dto);
		}

		public PoziceSpisIco AddIkonaPoziceSpis(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonkaPoziceSpis(iconCalculatorDto);
			dto.pozice_spis_ico = iconCalculatorDto.pozice_spis_ico;
			return dto.pozice_spis_ico;
		}

		public PoziceSpisIco AddIkonaPoziceSpis(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonkaPoziceSpis(iconCalculatorDto);

			dto.pozice_spis_ico = iconCalculatorDto.pozice_spis_ico;
			return dto.pozice_spis_ico;
		}

		/// <summary>
		/// Vypočítá ikonku <code>pozice</code>. Výchozí hodnota <code>PoziceSpisIco.Neurceno</code>.
		/// </summary>
		/// <param name="row">DataRow s informacemi o pozici ve spise.</param>
		public PoziceSpisIco IkonkaPoziceSpis(DataRow row)
		{
			// Reads priz_spis, typ_spis and the four ixp columns; missing values become
			// SamostatnaPisemnost, Dokument and Null.
			GIconCalculatorDto dto = new GIconCalculatorDto();

			if ((!row.Table.Columns.Contains("priz_spis") || row["priz_spis"] == null || row["priz_spis"] == DBNull.Value))
			{
				dto.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				dto.priz_spis = (WflcpriEnum)GInt16.Parse(row["priz_spis"]).Value;
			}
			if ((!row.Table.Columns.Contains("typ_spis")) || row["typ_spis"] == null || row["typ_spis"] == DBNull.Value)
			{
				dto.typ_spis = WflctysEnum.Dokument;
			}
			else
			{
				dto.typ_spis = (WflctysEnum)GInt16.Parse(row["typ_spis"]).Value;
			}

			if ((!row.Table.Columns.Contains("ixp_spis_prir") || row["ixp_spis_prir"] == null || row["ixp_spis_prir"] == DBNull.Value))
			{
				dto.ixp_spis_prir = GString.Null;
			}
			else
			{
				dto.ixp_spis_prir = GString.Parse(row["ixp_spis_prir"].ToString());
			}

			if ((!row.Table.Columns.Contains("ixp_spis") || row["ixp_spis"] == null || row["ixp_spis"] == DBNull.Value))
			{
				dto.ixp_spis = GString.Null;
			}
			else
			{
				dto.ixp_spis = GString.Parse(row["ixp_spis"].ToString());
			}

			if ((!row.Table.Columns.Contains("ixp_top") || row["ixp_top"] == null || row["ixp_top"] == DBNull.Value))
			{
				dto.ixp_top = GString.Null;
			}
			else
			{
				dto.ixp_top = GString.Parse(row["ixp_top"].ToString());
			}

			if ((!row.Table.Columns.Contains("ixp_soucast") || row["ixp_soucast"] == null || row["ixp_soucast"] == DBNull.Value))
			{
				dto.ixp_soucast = GString.Null;
			}
			else
			{
				dto.ixp_soucast = GString.Parse(row["ixp_soucast"].ToString());
			}

			return IkonkaPoziceSpis(dto);
		}

		/// <summary>
		/// Vypočítá ikonku <code>pozice</code>. Výchozí hodnota <code>PoziceSpisIco.Neurceno</code>.
		/// </summary>
		/// <param name="dto">Objekt IGIconCalculatorDto, který obsahuje informace o pozici spisu.</param>
		public static PoziceSpisIco IkonkaPoziceSpis(IGIconCalculatorDto dto)
		{
			// The result is also stored in dto.pozice_spis_ico.
			PoziceSpisIco tMObjectIco = IkonkaPoziceSpis(dto.ixp_spis_prir, dto.typ_spis, dto.priz_spis, dto.ixp_spis, dto.ixp_top, dto.ixp_soucast);
			dto.pozice_spis_ico = tMObjectIco;
			return tMObjectIco;
		}

		/// <summary>
		/// Vypočítá ikonku "pozice ve spise". Výchozí hodnota <see cref="PoziceSpisIco.Neurceno">PoziceSpisIco.Neurceno</see>.
		/// </summary>
		/// <param name="ixp_spis_prir">Ident. plne pisemnosti spisu, ktery je prirazenou entitou.</param>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		/// <param name="priz_spis">Příznak spisu, odpovídá dokumentu.</param>
		/// <param name="ixp_spis">Ident. plne pisemnosti spisu.</param>
		/// <param name="ixp_top">Ident. plne pisemnosti nejvyse nadrazeneho spisu.</param>
		/// <param name="ixp_soucast">Ident. plne pisemnosti soucasti, do ktere pisemnost primo nalezi.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="PoziceSpisIco">PoziceSpisIco</see>.</returns>
		public static PoziceSpisIco IkonkaPoziceSpis(GString ixp_spis_prir, GWflctysEnum typ_spis, GWflcpriEnum priz_spis,
			GString ixp_spis,
			GString ixp_top,
			GString ixp_soucast
		)
		{
			// Null priz_spis becomes Neurceno and null typ_spis becomes Dokument before the rules
			// run.
			var ixpSpisPrir = ixp_spis_prir;

			WflcpriEnum priz_spisEnd = GWflcpriToWflcpriEnum(priz_spis);

			return GWflCommon.IkonkaPoziceSpis(ixpSpisPrir, GWflctysToWflctysEnum(typ_spis), priz_spisEnd, ixp_spis, ixp_top, ixp_soucast);
		}

		/// <summary>
		/// Vypočítá ikonku <code>pozice</code>. Výchozí hodnota <code>PoziceSpisIco.Neurceno</code>.
		/// </summary>
		/// <param name="ixp_spis_prir">Ident. plne pisemnosti spisu, ktery je prirazenou entitou.</param>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		/// <param name="priz_spis">Příznak spisu, odpovídá dokumentu.</param>
		/// <param name="ixp_spis">Ident. plne pisemnosti spisu.</param>
		/// <param name="ixp_top">Ident. plne pisemnosti nejvyse nadrazeneho spisu.</param>
		/// <param name="ixp_soucast">Ident. plne pisemnosti soucasti, do ktere pisemnost primo nalezi.</param>
		/// <returns>Vrací vypočtenou ikonku <see cref="PoziceSpisIco">PoziceSpisIco</see>.</returns>
		public static PoziceSpisIco IkonkaPoziceSpis(GString ixp_spis_prir, WflctysEnum typ_spis, WflcpriEnum priz_spis,
			GString ixp_spis,
			GString ixp_top,
			GString ixp_soucast
		)
		{
			// Starts at Neurceno, and each later match overwrites an earlier one. Example: a
			// document in a file first gets VeSpisu and then DokumentVeSpisu; a Soucast with
			// ixp_spis equal to ixp_top ends as SoucastVTypovemSpisu.
			PoziceSpisIco tMObjectIco = PoziceSpisIco.Neurceno;

			if (IsVSpisu(priz_spis))
			{
				tMObjectIco = PoziceSpisIco.VeSpisu;
			}

			if (IsDokumentVSpisu(typ_spis, priz_spis))
			{
				tMObjectIco = PoziceSpisIco.DokumentVeSpisu;
			}

			// Applies only to a standalone Dokument with a non-empty ixp_spis_prir.
			if (IsEntitaPrirazenaKeSpisu(ixp_spis_prir, typ_spis, priz_spis))
			{
				tMObjectIco = PoziceSpisIco.EntitaPrirazenaKeSpisu;
			}

			if (IsSpisVSoucasti(typ_spis, ixp_soucast))
			{
				tMObjectIco = PoziceSpisIco.SpisVSoucasti;
			}

			if (IsDilVSoucasti(typ_spis))
			{
				tMObjectIco = PoziceSpisIco.DilVSoucasti;
			}

			// Only Soucast, not VecnaSkup, qualifies when ixp_spis and ixp_top differ; the last
			// check accepts both types when they are equal.
			if (IsSoucastVSoucasti(typ_spis, ixp_spis, ixp_top))
			{
				tMObjectIco = PoziceSpisIco.SoucastVSoucasti;
			}

			if (IsSoucastVTypovemSpisu(typ_spis, ixp_spis, ixp_top))
			{
				tMObjectIco = PoziceSpisIco.SoucastVTypovemSpisu;
			}

			return tMObjectIco;
		}

		/// <summary>
		/// Slouží k identifikaci, že písemnost je ve spisu (v tabulce wflspid příznak priz_spis)
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns>TRUE jestliže se nachází ve spise</returns>
		public static bool IsVSpisu(IGIconCalculatorDto dto)
		{
			return IsVSpisu(dto.priz_spis);
		}

		/// <summary>
		/// Slouží k identifikaci, že písemnost je ve spisu (v tabulce wflspid příznak priz_spis)
		/// </summary>
		/// <param name="priz_spis">Kontrolovaný dokument</param>
		/// <returns><c>true</c> jestliže se nachází ve spise</returns>
		public static bool IsVSpisu(WflcpriEnum priz_spis)
		{
			return priz_spis == WflcpriEnum.PisemnostVeSpisu;
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument ve spise.
		/// Definuje: dokument, který je ve spisu
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns>TRUE jestliže se jedná o dokument, ktery ma priz_spis = VSpisu</returns>
		public static bool IsDokumentVSpisu(IGIconCalculatorDto dto)
		{
			return IsDokumentVSpisu(dto.typ_spis, dto.priz_spis);
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument ve spise.
		/// Definuje: dokument, který je ve spisu
		/// </summary>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		/// <param name="priz_spis">Priznak Ve spisu</param>
		/// <returns>TRUE jestliže se jedná o dokument, ktery ma priz_spis = VSpisu</returns>
		public static bool IsDokumentVSpisu(WflctysEnum typ_spis, WflcpriEnum priz_spis)
		{
			return typ_spis == WflctysEnum.Dokument && priz_spis == WflcpriEnum.PisemnostVeSpisu;
		}

		/// <summary>
		/// Slouží k identifikaci, že hodnota ixp_spis_prir je vyplněna (entita je přiřazena ke spisu)
		/// a zároveň se jedná o samostatný dokument
		/// </summary>
		/// <param name="dto">Kontrolovaný dokument</param>
		/// <returns>TRUE jestliže je spis přiřazen a jedná se o samostatný dokument</returns>
		public static bool IsEntitaPrirazenaKeSpisu(IGIconCalculatorDto dto)
		{
			return IsEntitaPrirazenaKeSpisu(dto.ixp_spis_prir, dto.typ_spis, dto.priz_spis);
		}

		/// <summary>
		/// Slouží k identifikaci, že hodnota ixp_spis_prir je vyplněna (entita je přiřazena ke spisu)
		/// a zároveň se jedná o samostatný dokument
		/// </summary>
		/// <param name="ixp_spis_prir">id prirazeneho spisu</param>
		/// <param name="typ_spis"> Typ spisu.</param>
		/// <param name="priz_spis"> Příznak spisu</param>
		/// <returns>TRUE jestliže je spis přiřazen a jedná se o samostatný dokument</returns>
		public static bool IsEntitaPrirazenaKeSpisu(GString ixp_spis_prir, WflctysEnum typ_spis, WflcpriEnum priz_spis)
		{
			// Null and empty both count as not assigned.
			return ixp_spis_prir != null && !ixp_spis_prir.IsNullOrEmpty && typ_spis == WflctysEnum.Dokument && priz_spis == WflcpriEnum.SamostatnaPisemnost;
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument spis a je součástí jiného spisu
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static bool IsSpisVSoucasti(IGIconCalculatorDto dto)
		{
			return IsSpisVSoucasti(dto.typ_spis, dto.ixp_soucast);
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument spis a je součástí jiného spisu
		/// </summary>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		/// <param name="ixp_soucast">ID součásti</param>
		/// <returns></returns>
		public static bool IsSpisVSoucasti(WflctysEnum typ_spis, GString ixp_soucast)
		{
			// A Spis with a non-empty ixp_soucast.
			return ixp_soucast != null && !ixp_soucast.IsNullOrEmpty && typ_spis == WflctysEnum.Spis;
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je díl
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static bool IsDilVSoucasti(IGIconCalculatorDto dto)
		{
			return IsDilVSoucasti(dto.typ_spis);
		}

		/// <summary>
		/// Slouží k identifikaci, že dokument je díl
		/// </summary>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		public static bool IsDilVSoucasti(WflctysEnum typ_spis)
		{
			return typ_spis == WflctysEnum.Dil;
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument součástí a není nejvýše nadřazený
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static bool IsSoucastVSoucasti(IGIconCalculatorDto dto)
		{
			return IsSoucastVSoucasti(dto.typ_spis, dto.ixp_spis, dto.ixp_top);
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument součástí a není nejvýše nadřazený
		/// </summary>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		/// <param name="ixp_spis"> ID spisu</param>
		/// <param name="ixp_top"> ID nejvýše nadřazeného spisu</param>
		public static bool IsSoucastVSoucasti(WflctysEnum typ_spis, GString ixp_spis, GString ixp_top)
		{
			// Both identifiers must be present and different; GString equality decides whether
			// they differ.
			return ixp_spis != null && !ixp_spis.IsNullOrEmpty && ixp_top != null && !ixp_top.IsNullOrEmpty && ixp_spis != ixp_top && typ_spis == WflctysEnum.Soucast;
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument součástí typového spisu a je nejvýše nadřazený
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public static bool IsSoucastVTypovemSpisu(IGIconCalculatorDto dto)
		{
			return IsSoucastVTypovemSpisu(dto.typ_spis, dto.ixp_spis, dto.ixp_top);
		}

		/// <summary>
		/// Slouží k identifikaci, že je dokument součástí typového spisu a je nejvýše nadřazený
		/// </summary>
		/// <param name="typ_spis">Příznak spisu, odpovídá typu pisemnosti.</param>
		/// <param name="ixp_spis"> ID spisu</param>
		/// <param name="ixp_top"> ID nejvýše nadřazeného spisu</param>
		public static bool IsSoucastVTypovemSpisu(WflctysEnum typ_spis, GString ixp_spis, GString ixp_top)
		{
			// Both identifiers must be present and equal, for a Soucast or VecnaSkup.
			return ixp_spis != null && !ixp_spis.IsNullOrEmpty && ixp_top != null && !ixp_top.IsNullOrEmpty && ixp_spis == ixp_top && (typ_spis == WflctysEnum.Soucast || typ_spis == WflctysEnum.VecnaSkup);
		}
		#endregion

		#region Termin
		/// <summary>
		/// Adds the column on first use and stores the computed deadline icon in the row.
		/// </summary>
		public TerminIco AddIkonaTermin(DataRow row)
		{
			//Pokud neexistuje sloupec termin_ico, tak přidat
			if (!row.Table.Columns.Contains("termin_ico"))
			{
				row.Table.Columns.Add("termin_ico", typeof(TerminIco));
			}

			TerminIco terminIco = IkonkaTermin(row);
			row["termin_ico"] = terminIco;
			return terminIco;
		}

		public TerminIco AddIkonaTermin(IGIconCalculatorDto dto)
		{
			return IkonkaTermin(dto);
		}

		public TerminIco AddIkonaTermin(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			IkonkaTermin(iconCalculatorDto);

			dto.termin_ico = iconCalculatorDto.termin_ico;
			return dto.termin_ico;
		}


		public TerminIco AddIkonaTermin(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			IkonkaTermin(iconCalculatorDto);

			dto.termin_ico = iconCalculatorDto.termin_ico;
			return dto.termin_ico;
		}

		/// <summary>
		/// Metoda, která vypočítá ikonku termínu podle dat_vyriz_do a dat_vyriz.
		/// </summary>
		public TerminIco IkonkaTermin(DataRow row)
		{
			// Reads dat_vyriz_do, dat_vyriz and priz_spis; the dates default to Null and priz_spis
			// to SamostatnaPisemnost.
			IGIconCalculatorDto dto = new GIconCalculatorDto();

			if (!row.Table.Columns.Contains("dat_vyriz_do") || row["dat_vyriz_do"] == null || row["dat_vyriz_do"] == DBNull.Value)
			{
				dto.dat_vyriz_do = GDateTime.Null;
			}
			else
			{
				dto.dat_vyriz_do = GDateTime.Parse(row["dat_vyriz_do"]);
			}

			if (!row.Table.Columns.Contains("dat_vyriz") || row["dat_vyriz"] == null || row["dat_vyriz"] == DBNull.Value)
			{
				dto.dat_vyriz = GDateTime.Null;
			}
			else
			{
				dto.dat_vyriz = GDateTime.Parse(row["dat_vyriz"]);
			}

			if (!(row.Table.Columns.Contains("priz_spis")) || row["priz_spis"] == null || row["priz_spis"] == DBNull.Value)
			{
				dto.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				dto.priz_spis = (WflcpriEnum)GInt16.Parse(row["priz_spis"]).Value;
			}

			return IkonkaTermin(dto);
		}

		/// <summary>
		/// Metoda, která vypočítá ikonku termínu podle dat_vyriz_do a dat_vyriz.
		/// </summary>
		/// <param name="dto">Data přenosový objekt.</param> 
		public TerminIco IkonkaTermin(IGIconCalculatorDto dto)
		{
			// The result is also stored in dto.termin_ico.
			TerminIco terminIco = IkonkaTermin(dto.priz_spis, dto.dat_vyriz_do, dto.dat_vyriz);
			dto.termin_ico = terminIco;
			return terminIco;
		}

		/// <summary>
		/// Works on IGWflspidDto directly, without an intermediate calculator DTO, and stores
		/// nothing in it.
		/// </summary>
		public TerminIco IkonkaTermin(IGWflspidDto dto)
		{
			return IkonkaTermin(dto.priz_spis, dto.dat_vyriz_do, dto.dat_vyriz);
		}

		/// <summary>
		/// Metoda, která vypočítá ikonku termínu podle dat_vyriz_do a dat_vyriz.
		/// </summary>
		/// <param name="priz_spis">Příznak spisu.</param>
		/// <param name="dat_vyriz_do">Termín vyřízení.</param>
		/// <param name="dat_vyriz">Datum vyřízení.</param>
		public TerminIco IkonkaTermin(GWflcpriEnum priz_spis, GDateTime dat_vyriz_do, GDateTime dat_vyriz)
		{
			return IkonkaTermin(GWflcpriToWflcpriEnum(priz_spis), dat_vyriz_do, dat_vyriz);
		}

		/// <summary>
		/// Metoda, která vypočítá ikonku termínu podle dat_vyriz_do a dat_vyriz.
		/// </summary>
		/// <param name="priz_spis">Příznak spisu.</param>
		/// <param name="dat_vyriz_do">Termín vyřízení.</param>
		/// <param name="dat_vyriz">Datum vyřízení.</param>
		public TerminIco IkonkaTermin(WflcpriEnum priz_spis, GDateTime dat_vyriz_do, GDateTime dat_vyriz)
		{
			// No due date gives Neurceno; with one, the entry is first marked TerminovanyDokument
			// and then refined.
			TerminIco terminIco = TerminIco.Neurceno;

			if (IsTerminovany(dat_vyriz_do))
			{
				terminIco = TerminIco.TerminovanyDokument;
			}

			if (terminIco == TerminIco.TerminovanyDokument)
			{
				if (dat_vyriz != null && !dat_vyriz.IsNull)
				{
					// Full timestamps are compared here, not dates, so a settle time later on the
					// due day than the due time counts as after the deadline; an equal time counts
					// as before.
					if (dat_vyriz > dat_vyriz_do)
					{
						terminIco = TerminIco.VyrizenoPoTerminu;
					}
					else
					{
						terminIco = TerminIco.VyrizenoPredTerminem;
					}
				}
				else
				{
					// An unsettled document warns SslUpTerDokDniPar days ahead and a file
					// SslUpozTermDniPar days ahead.
					var upozornnovat = this.SslUpTerDokDniPar;
					if (IGWflCommon.IsSpis((int)priz_spis))
					{
						upozornnovat = this.SslUpozTermDniPar;
					}

					// Uses the date-only comparison against ActualDate. Example with 7 days: due
					// in 3 days gives NevyrizenoPredTerminem, overdue gives NevyrizenoPoTerminu,
					// and due in 10 days keeps TerminovanyDokument.
					TerminBitmap img_vyr = IkonaTermin(dat_vyriz_do, upozornnovat);
					if (img_vyr == TerminBitmap.TesnePredTerminem)
					{
						terminIco = TerminIco.NevyrizenoPredTerminem;
					}
					else if (img_vyr == TerminBitmap.PoTerminu)
					{
						terminIco = TerminIco.NevyrizenoPoTerminu;
					}
				}
			}
			return terminIco;
		}

		/// <summary>
		/// The numeric text goes through Enum.TryParse, which accepts any number within the enum's
		/// underlying type, so the Neurceno fallback applies to null or Null input. The converters
		/// below follow the same pattern with their own fallbacks.
		/// </summary>
		public static WflcpriEnum GWflcpriToWflcpriEnum(GWflcpriEnum value)
		{
			WflcpriEnum stateOut;
			if ((value == null) || value.IsNull || (!Enum.TryParse(((int)value.Value).ToString(), out stateOut)))
			{
				return WflcpriEnum.Neurceno;
			}
			return stateOut;
		}

		public static WflctysEnum GWflctysToWflctysEnum(GWflctysEnum value)
		{
			WflctysEnum stateOut;
			if ((value == null) || value.IsNull || (!Enum.TryParse(((int)value.Value).ToString(), out stateOut)))
			{
				return WflctysEnum.Dokument;
			}
			return stateOut;
		}

		public static WflcsgnEnum GWflcsgnToWflcsgnEnum(GWflcsgnEnum value)
		{
			WflcsgnEnum stateOut;
			if ((value == null) || value.IsNull || (!Enum.TryParse(((int)value.Value).ToString(), out stateOut)))
			{
				return WflcsgnEnum.Nenipodepsan;
			}
			return stateOut;
		}

		public static WflcstpEnum GWflcstpToWflcstpEnum(GWflcstpEnum value)
		{
			WflcstpEnum stateOut;
			if ((value == null) || value.IsNull || (!Enum.TryParse(((int)value.Value).ToString(), out stateOut)))
			{
				return WflcstpEnum.Neurceno;
			}
			return stateOut;
		}

		public static WflcpcjEnum GWflcpcjToWflcpcjEnum(GWflcpcjEnum value)
		{
			WflcpcjEnum stateOut;
			if ((value == null) || value.IsNull || (!Enum.TryParse(((int)value.Value).ToString(), out stateOut)))
			{
				return WflcpcjEnum.VazbaNaCJNeexistuje;
			}

			return stateOut;
		}

		public bool IsTerminovany(IGIconCalculatorDto dto)
		{
			return IsTerminovany(dto.dat_vyriz_do);
		}

		public bool IsTerminovany(GDateTime dat_vyriz_do)
		{
			// Any non-null due date counts as a deadline; its value is not checked.
			bool retVal = false;

			if (dat_vyriz_do != null && !dat_vyriz_do.IsNull)
			{
				retVal = true;
			}

			return retVal;
		}
		#endregion

		#region DoplnujiciInformace

		#region Metody pro doplňkové ikonky

		/// <summary>
		/// Adds the column on first use; it holds an array, so one row can show several
		/// supplementary icons.
		/// </summary>
		public DoplnujiciInformaceIco[] AddIkonaDoplnujiciInformace(DataRow row)
		{
			if (!row.Table.Columns.Contains("doplnujici_informace_ico"))
			{
				row.Table.Columns.Add("doplnujici_informace_ico", typeof(DoplnujiciInformaceIco[]));
			}

			var doplnujiciInformace = this.DoplnujiciInformace(row);
			row["doplnujici_informace_ico"] = doplnujiciInformace;
			return doplnujiciInformace;
		}

		public DoplnujiciInformaceIco[] AddIkonaDoplnujiciInformace(IGIconCalculatorDto dto)
		{
			return DoplnujiciInformace(dto);
		}

		public DoplnujiciInformaceIco[] AddIkonaDoplnujiciInformace(IGIconCalculatorGTypDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromGTyp(dto);
			DoplnujiciInformace(iconCalculatorDto);

			dto.doplnujici_informace_ico = iconCalculatorDto.doplnujici_informace_ico;
			return dto.doplnujici_informace_ico;
		}

		public DoplnujiciInformaceIco[] AddIkonaDoplnujiciInformace(IGIconCalculatorNewEnumsDto dto)
		{
			GIconCalculatorDto iconCalculatorDto = CreateIconCalculatorDtoFromNewEnums(dto);
			DoplnujiciInformace(iconCalculatorDto);

			dto.doplnujici_informace_ico = iconCalculatorDto.doplnujici_informace_ico;
			return dto.doplnujici_informace_ico;
		}
		#endregion

		#region Funkce pro ziskani informace o doplnujicich ikonach
		/// <summary>
		/// Metoda, která vypočítá doplňující ikonky podle <code>priz_spis</code>, <code>priz_cj</code>, <code>s_orig</code>.
		/// </summary>
		/// <param name="row">DataRow.</param> 
		public DoplnujiciInformaceIco[] DoplnujiciInformace(DataRow row)
		{
			// Reads priz_spis, priz_cj and s_orig, defaulting to SamostatnaPisemnost,
			// VazbaNaCJNeexistuje and Null.
			IGIconCalculatorDto dto = new GIconCalculatorDto();
			if (!row.Table.Columns.Contains("priz_spis") || row["priz_spis"] == null || row["priz_spis"] == DBNull.Value)
			{
				dto.priz_spis = WflcpriEnum.SamostatnaPisemnost;
			}
			else
			{
				dto.priz_spis = (WflcpriEnum)GInt16.Parse(row["priz_spis"]).Value;
			}

			if (!row.Table.Columns.Contains("priz_cj") || row["priz_cj"] == null || row["priz_cj"] == DBNull.Value)
			{
				dto.priz_cj = WflcpcjEnum.VazbaNaCJNeexistuje;
			}
			else
			{
				dto.priz_cj = (WflcpcjEnum)GInt16.Parse(row["priz_cj"]).Value;
			}

			if (!row.Table.Columns.Contains("s_orig") || row["s_orig"] == null || row["s_orig"] == DBNull.Value)
			{
				dto.s_orig = GInt16.Null;
			}
			else
			{
				dto.s_orig = (GInt16)GInt16.Parse(row["s_orig"]).Value;
			}

			return DoplnujiciInformace(dto);
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonky podle <code>priz_spis</code>, <code>priz_cj</code>, <code>s_orig</code>.
		/// </summary>
		/// <param name="dto">Data přenosový objekt.</param> 
		public static DoplnujiciInformaceIco[] DoplnujiciInformace(IGIconCalculatorDto dto)
		{
			// The array is also stored in dto.doplnujici_informace_ico.
			DoplnujiciInformaceIco[] doplnujiciInformaceIco = DoplnujiciInformace(dto.priz_spis, dto.priz_cj, dto.s_orig);
			dto.doplnujici_informace_ico = doplnujiciInformaceIco;
			return doplnujiciInformaceIco;
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonky podle <code>priz_spis</code>, <code>priz_cj</code>, <code>s_orig</code>.
		/// </summary>
		/// <param name="priz_spis">Příznak spisu.</param>
		/// <param name="priz_cj">Příznak čísla jednacího.</param>
		/// <param name="s_orig">Příznak originálu.</param>
		public static DoplnujiciInformaceIco[] DoplnujiciInformace(WflcpriEnum priz_spis, WflcpcjEnum priz_cj, GInt16 s_orig)
		{
			// A Spis gets an empty array; any other entry gets up to two icons, the
			// reference-number icon first and the original icon second. Example:
			// DokumentJePrimarnim with s_orig 0 gives Iniciacni followed by Kopie.
			List<DoplnujiciInformaceIco> doplnujiciInformaceIco = new List<DoplnujiciInformaceIco>();

			if (priz_spis != WflcpriEnum.Spis)
			{
				DoplnujiciInformaceIco ikokaPriznak = IsIniciacniNeboVyrizujici(priz_cj);
				if (ikokaPriznak != DoplnujiciInformaceIco.Neurceno)
				{
					doplnujiciInformaceIco.Add(ikokaPriznak);
				}

				DoplnujiciInformaceIco ikokaOrig = IsMaterskyNeboKopie(s_orig);
				if (ikokaOrig != DoplnujiciInformaceIco.Neurceno)
				{
					doplnujiciInformaceIco.Add(ikokaOrig);
				}
			}

			return doplnujiciInformaceIco.ToArray();
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonky podle <code>priz_spis</code>, <code>priz_cj</code>, <code>s_orig</code>.
		/// </summary>
		/// <param name="priz_spis">Příznak spisu.</param>
		/// <param name="priz_cj">Příznak čísla jednacího.</param>
		/// <param name="s_orig">Příznak originálu.</param>
		public static DoplnujiciInformaceIco[] DoplnujiciInformace(GWflcpriEnum priz_spis, GWflcpcjEnum priz_cj, GInt16 s_orig)
		{
			return GWflCommon.DoplnujiciInformace(GWflcpriToWflcpriEnum(priz_spis), GWflcpcjToWflcpcjEnum(priz_cj), s_orig);
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonku podle <code>priz_cj</code>.
		/// </summary>
		/// <param name="dto">Data přenosový objekt.</param>
		public static DoplnujiciInformaceIco IsIniciacniNeboVyrizujici(IGIconCalculatorDto dto)
		{
			return IsIniciacniNeboVyrizujici(dto.priz_cj);
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonku podle <code>priz_cj</code>.
		/// </summary>
		/// <param name="priz_cj">Příznak čísla jednacího.</param>
		public static DoplnujiciInformaceIco IsIniciacniNeboVyrizujici(WflcpcjEnum priz_cj)
		{
			DoplnujiciInformaceIco doplnujiciInformaceIco = DoplnujiciInformaceIco.Neurceno;

			// Only DokumentJePrimarnim and DokumentJeSecundarnim yield an icon; every other value
			// gives Neurceno, which the caller leaves out.
			if (priz_cj != WflcpcjEnum.VazbaNaCJNeexistuje)
			{
				if (priz_cj == WflcpcjEnum.DokumentJePrimarnim)
				{
					doplnujiciInformaceIco = DoplnujiciInformaceIco.Iniciacni;
				}
				else if (priz_cj == WflcpcjEnum.DokumentJeSecundarnim)
				{
					doplnujiciInformaceIco = DoplnujiciInformaceIco.Vyrizujici;
				}
			}

			return doplnujiciInformaceIco;
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonku podle <code>s_orig</code>.
		/// </summary>
		/// <param name="dto">Data přenosový objekt.</param>
		public static DoplnujiciInformaceIco IsMaterskyNeboKopie(IGIconCalculatorDto dto)
		{
			return IsMaterskyNeboKopie(dto.s_orig);
		}

		/// <summary>
		/// Metoda, která vypočítá doplňující ikonku podle <code>s_orig</code>.
		/// </summary>
		/// <param name="s_orig">Příznak originálu.</param>
		public static DoplnujiciInformaceIco IsMaterskyNeboKopie(GInt16 s_orig)
		{
			DoplnujiciInformaceIco doplnujiciInformaceIco = DoplnujiciInformaceIco.Neurceno;

			// s_orig 1 gives Matersky, any other non-null value Kopie, and null no icon.
			if (s_orig != null && !s_orig.IsNull)
			{
				if (s_orig == 1)
				{
					doplnujiciInformaceIco = DoplnujiciInformaceIco.Matersky;
				}
				else
				{
					doplnujiciInformaceIco = DoplnujiciInformaceIco.Kopie;
				}
			}

			return doplnujiciInformaceIco;
		}
		#endregion
		#endregion

		/// <summary>
		/// minutes must be positive, since 0 throws DivideByZeroException in the modulo. The
		/// remainder is taken from the minute of the hour, so the grid restarts each hour.
		/// </summary>
		public static DateTime RoundDateTime(DateTime dateTime, int minutes, RoundDirection direction)
		{
			// Example with minutes 15: 10:47:30 has remainder 2, so Down gives 10:45 and Up adds
			// 13 to give 11:00, both after the seconds are cleared.
			var rest = dateTime.Minute % minutes;
			if (direction == RoundDirection.Down)
			{
				dateTime = dateTime.AddMinutes(-rest);
			}
			else if (direction == RoundDirection.Up && rest != 0)
			{
				// Up leaves a time already on the grid unchanged, apart from clearing its seconds.
				var zbyvajMinut = minutes - rest;
				dateTime = dateTime.AddMinutes(zbyvajMinut);
			}
			// Seconds and milliseconds are removed in both directions, so 10:45:30 rounded Up
			// stays at 10:45:00.
			dateTime = dateTime.AddSeconds(-dateTime.Second);
			dateTime = dateTime.AddMilliseconds(-dateTime.Millisecond);

			return dateTime;
		}
	}
}
