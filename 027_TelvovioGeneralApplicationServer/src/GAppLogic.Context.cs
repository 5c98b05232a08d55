using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Kontext serveru aplikační logiky: kontext serveru (přihlášení, sezení, konfigurace), databáze
	/// a pomocné metody pro SQL. Server vytvořený jiným serverem používá kontext a databázi rodiče;
	/// server vytvořený aktivátorem používá kontext volání (<see cref="GServerContext"/>) a jeho
	/// databázi.
	/// </summary>
	public partial class GAppLogic
	{
		private GServerContext m_oServerContext;
		private IGConfiguration m_oConfiguration;
		private IGComputerSettings m_oComputerSettings;
		private IGUserSettings m_oUserSettings;
		private IGSharedLogic m_oSharedLogic;
		private GGinisScopeData m_oGinisScopeData;

		public GAppLogic(GServerContext serverContext, GDatabase database = null)
		{
			m_oServerContext = serverContext;
			m_oDatabase = database;
		}

		/// <summary>
		/// Napojí server na daný kontext serveru a databázi (procedury volané z kontextu samotného).
		/// </summary>
		public void SetParent(GServerContext serverContext, GDatabase database)
		{
			m_oServerContext = serverContext;
			m_oDatabase = database;
		}

		/// <summary>
		/// Napojí server na kontext, databázi a objekty sezení, které volající už má (null = vzít
		/// z kontextu serveru).
		/// </summary>
		public void SetParent(GServerContext serverContext, GDatabase database, IGApplicationInfo applicationInfo, IGSessionInfo sessionInfo,
			IGLoginInfo loginInfo, IGConfiguration configuration, IGComputerSettings computerSettings, IGUserSettings userSettings, IGSharedLogic sharedLogic)
		{
			SetParent(serverContext, database);
			m_oApplicationInfo = applicationInfo;
			m_oSessionInfo = sessionInfo;
			m_oLoginInfo = loginInfo;
			m_oConfiguration = configuration;
			m_oComputerSettings = computerSettings;
			m_oUserSettings = userSettings;
			m_oSharedLogic = sharedLogic;
		}

		#region Kontext

		public GServerContext ServerContext
		{
			get
			{
				if (m_oServerContext != null)
					return m_oServerContext;
				if (ParentServer != null)
					return ParentServer.ServerContext;
				// The server context is a view of the calling process's context, so a new one sees
				// the same login, session and database.
				return m_oServerContext = new GServerContext();
			}
		}

		public IGConfiguration Configuration
		{
			get { return m_oConfiguration ?? (ParentServer != null ? ParentServer.Configuration : ServerContext.GetConfiguration()); }
		}

		public IGComputerSettings ComputerSettings
		{
			get { return m_oComputerSettings ?? (ParentServer != null ? ParentServer.ComputerSettings : ServerContext.GetComputerSettings()); }
		}

		public IGUserSettings UserSettings
		{
			get { return m_oUserSettings ?? (ParentServer != null ? ParentServer.UserSettings : ServerContext.GetUserSettings()); }
		}

		public IGSharedLogic SharedLogic
		{
			get { return m_oSharedLogic ?? (ParentServer != null ? ParentServer.SharedLogic : ServerContext.GetSharedLogic()); }
		}

		public IGLogEngine Log
		{
			get { return ServerContext.Log; }
		}

		/// <summary>Účetní kontext (IČO, účetní kniha, rok …) zvolený v kontextu serveru; null, dokud není nastaven.</summary>
		protected GEkoParams EkoParams
		{
			get { return ServerContext.GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams; }
		}

		protected bool IsEkoInitialized
		{
			get { return EkoParams != null; }
		}

		#endregion

		#region Databáze a transakce

		partial void GetContextSession(ref IGApplicationInfo applicationInfo, ref IGSessionInfo sessionInfo, ref IGLoginInfo loginInfo)
		{
			applicationInfo = ServerContext.GetApplicationInfo();
			sessionInfo = ServerContext.GetSessionInfo();
			loginInfo = ServerContext.GetLoginInfo();
		}

		partial void GetContextDatabase(bool ensureConnect, ref GDatabase database)
		{
			// Bez kontextu volání (vlákno nenese proces uživatele) server žádnou databázi kontextu nemá.
			if (ServerContext.IsInitialized)
				database = ServerContext.GetDatabase(ensureConnect);
		}

		public GSqlBuilder Sql
		{
			get { return new GSqlBuilder(Database); }
		}

		partial void OnContextDisconnect(GDatabase database)
		{
			// Server bez kontextu volání (jen s vlastní databází) nemá konfiguraci, podle níž by odpojil.
			if (m_oConfiguration == null && ParentServer == null && !ServerContext.IsInitialized)
				return;
			ServerContext.ConditionalDatabaseDisconnect(database, Configuration);
		}

		/// <summary>
		/// Datum a čas databázového serveru.
		/// </summary>
		public DateTime GetServerDateTime()
		{
			return GDatabaseDateTime.GetNow(Database);
		}

		#endregion

		#region Scope

		/// <summary>
		/// Scope prostředků: první otevřený scope serveru je hlavní (na jeho konci se transakce
		/// potvrdí nebo odvolá), další scope téhož serveru sdílejí jeho databázi.
		/// </summary>
		public GGinisScope GetGinisScope(string scopeName = null, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0)
		{
			if (m_oGinisScopeData != null)
				return new GGinisScope(this, m_oGinisScopeData, scopeName, memberName, filePath, lineNumber);

			GGinisScope scope = new GGinisScope(this, ServerContext, Database, false, scopeName, memberName, filePath, lineNumber);
			m_oGinisScopeData = scope.GinisScopeData;
			return scope;
		}

		/// <summary>
		/// Volá hlavní scope na svém konci.
		/// </summary>
		public void ClearGinisContext()
		{
			m_oGinisScopeData = null;
		}

		#endregion

		#region SQL

		/// <summary>
		/// Doplní podmínky do SELECTu (text s otazníky; hodnoty dává <see cref="GWhereBuilder.WhereValues"/>):
		/// za "WHERE " nebo "… AND " je připojí, k SELECTu s vlastním WHERE přes " AND ", jinak přes " WHERE ".
		/// </summary>
		public static string AddWhereToSelect(string select, GWhereBuilder where)
		{
			string conditions = (where == null ? new GWhereBuilder() : where).WhereQM;
			string text = select.TrimEnd();
			if (System.Text.RegularExpressions.Regex.IsMatch(text, @"(^|\s)(WHERE|AND|OR)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
				return text + " " + conditions;
			return text + (HasOwnWhere(text) ? " AND " : " WHERE ") + conditions;
		}

		/// <summary>True, když SELECT má WHERE mimo závorky (poddotazy se nepočítají).</summary>
		private static bool HasOwnWhere(string select)
		{
			int depth = 0;
			for (int i = 0; i < select.Length; i++)
			{
				char c = select[i];
				if (c == '(')
					depth++;
				else if (c == ')')
					depth--;
				else if (depth == 0 && (i == 0 || !char.IsLetterOrDigit(select[i - 1]) && select[i - 1] != '_')
					&& string.Compare(select, i, "WHERE", 0, 5, StringComparison.OrdinalIgnoreCase) == 0
					&& (i + 5 == select.Length || !char.IsLetterOrDigit(select[i + 5]) && select[i + 5] != '_'))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Podmínky z filtrů klienta: každý filtr na sloupec "tabulka.FilterId" (nebo FilterColumn jeho [GFilter]),
		/// jako GWhereBuilder.VytvorWhere.
		/// </summary>
		public GWhereBuilder VytvorWhere<T>(string tableName, params GFilter<T>[] filters)
		{
			return GWhereBuilder.VytvorWhere<T>(tableName, filters);
		}

		/// <summary>
		/// SELECT (končící "WHERE " nebo "… AND ") + podmínky + přípona (ORDER BY, GROUP BY …).
		/// </summary>
		public void FillDataTable(DataTable table, string select, GWhereBuilder where, string suffix = null)
		{
			if (where == null)
				where = new GWhereBuilder();
			FillDataTable(table, AddWhereToSelect(select, where) + (string.IsNullOrEmpty(suffix) ? string.Empty : " " + suffix), where.WhereValues);
		}

		/// <summary>
		/// FillDataTable seřazená podle sloupců orderBy (Column, u Descending DESC); bez nich neřadí.
		/// </summary>
		public void FillDataTableWithOrder<TColumnId>(DataTable table, string lSelect, GWhereBuilder lWhere, GOrderBy<TColumnId>[] orderBy)
		{
			string order = string.Join(", ", (orderBy ?? new GOrderBy<TColumnId>[0]).Where(o => o != null && !string.IsNullOrEmpty(o.Column))
				.Select(o => o.Column + (o.Direction == OrderDirection.Descending ? " DESC" : string.Empty)));
			FillDataTable(table, lSelect, lWhere, order.Length == 0 ? null : "ORDER BY " + order);
		}

		/// <summary>Odřízne mezery na konci textových hodnot všech řádků tabulky (pevná délka sloupců CHAR).</summary>
		public void TrimDataTable(DataTable table)
		{
			foreach (DataRow row in table.Rows)
			{
				bool unchanged = row.RowState == DataRowState.Unchanged;
				foreach (DataColumn column in table.Columns)
					if (column.DataType == typeof(string) && !column.ReadOnly && row[column] is string text && text.Length != text.TrimEnd().Length)
						row[column] = text.TrimEnd();
				if (unchanged)
					row.AcceptChanges();
			}
		}

		#endregion
	}
}
