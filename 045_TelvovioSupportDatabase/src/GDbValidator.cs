/*
 * Checks parameterized INSERT and UPDATE commands and stored-procedure calls against the
 * database's own column or parameter metadata before they run. It catches string values longer
 * than the target column and, for DatabaseType.MSSQL procedures, parameter names that differ from
 * the database's. The public entry points gate on ValidationLevel flags and then call a private
 * Validate or ValidateProcedure. Those tokenize the command text with FindNextWord, fetch sizes
 * through a schema-only query or procedure metadata, and finish in ValidateParameters. With
 * UseCache, sizes and names go into the process-wide MemoryCache.Default under keys built from the
 * database key and a SHA-1 of the text. The Validate variants throw on failure, while the Try
 * variants return false.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Runtime.Caching;

using Telvovio.General;

using IBM.Data.Informix;

using NLog;
using System.Diagnostics.CodeAnalysis;

namespace Telvovio.Support.Database
{
  /// <summary>
  /// All state lives in static members and the shared memory cache, so every method can be called
  /// without an instance.
  /// </summary>
  internal class GDbValidator : IGObject
  {
    #region Constants

    /// <summary>
    /// Level starts as None. The public methods take their level as an argument, and CheckLevel
    /// rejects any level that is not greater than None.
    /// </summary>
    private const ValidationLevel m_ceDefaultLevel = ValidationLevel.None;

    /// <summary>
    /// Keywords are matched case-insensitively against whole tokens by WordEquals. select is only
    /// accepted in place of VALUES, for INSERT ... SELECT forms.
    /// </summary>
    private const string m_csInsert = "insert";
    private const string m_csInto = "into";
    private const string m_csValues = "values";
    private const string m_csUpdate = "update";
    private const string m_csSet = "set";
    private const string m_csWhere = "where";
    private const string m_csSelect = "select";

    /// <summary>
    /// None means the command was not examined: wrong statement kind, no relevant parameter, or
    /// metadata of a different length than the parameters. None counts as success. The remaining
    /// non-Success values are failures that ValidationSucceeded filters against the level flags.
    /// </summary>
    private enum ValidationResult
    {
      None = 0,
      Success,
      WrongSyntax,
      TooLongString,
      WrongOutputParamNames,
      WrongInputParamNames
    }

    /// <summary>
    /// These characters are skipped by FindNextChar and can end a token in FindNextWord. The set
    /// includes control characters besides ordinary spaces and line breaks.
    /// </summary>
    private static readonly char[] m_cacWhitespaces = { ' ', '\t', '\n', '\r', '\0', '\a', '\b', '\f', '\v' };
    /// <summary>
    /// These quote characters open and close literals in FindNextWord. Break characters, commas and
    /// question marks inside a literal are ignored.
    /// </summary>
    private static readonly char[] m_cacStringSeparators = { '\'', '"' };
    /// <summary>
    /// Only columns whose type name is in this list get a size. Any other type gets size 0, which
    /// ValidateParameters treats as unchecked.
    /// </summary>
    private static readonly string[] m_casStringTypes = { "char", "varchar", "varchar2", "dbtype_char", "dbtype_varchar", "dbtype_varchar2" };
    /// <summary>
    /// Token separators for parsing Oracle source lines. Brackets are separators, so a
    /// varchar2(100) in a comment yields 100 as its own token.
    /// </summary>
    private static readonly char[] m_cacSyntaxSeparators = { ' ', '\t', ',', '(', ')' };
    /// <summary>
    /// Splits an Oracle source line into its code and its trailing comment.
    /// </summary>
    private static readonly string[] m_casCommentSeparators = { "--" };

    /// <summary>
    /// Serializes access to MemoryCache.Default from the Load and Save helpers.
    /// </summary>
    private static readonly object m_coStaticLock = new object();
    /// <summary>
    /// A cached entry stays while it keeps being read and drops five minutes after its last access.
    /// Changed database metadata is therefore seen only after an entry has been idle that long.
    /// </summary>
    private static readonly CacheItemPolicy m_coPolicy = new CacheItemPolicy() { SlidingExpiration = TimeSpan.FromMinutes(5) };
      
    #endregion

    #region Static properties and indexers

    /// <summary>
    /// This assembly is passed to GResources and GException for resource text lookups.
    /// </summary>
    private static Assembly ThisAssembly
    {
      get { return typeof(GDbValidator).Assembly; }
    }

    /// <summary>
    /// Process-wide default level, starting at m_ceDefaultLevel. The validation entry points below
    /// read their own level argument instead.
    /// </summary>
    public static ValidationLevel Level { get; set; } = m_ceDefaultLevel;

    #endregion

    #region Public methods

    /// <summary>
    /// Runs INSERT/UPDATE validation only when CheckLevel enables the database type, and logs the
    /// start and the result when a log is given. Throws a GException carrying the localized result
    /// text when ValidationSucceeded rejects the result. When the level is not enabled, it returns
    /// without looking at the command.
    /// </summary>
    public static void Validate(GSqlBase sql, GDBCommon.DatabaseType dbType, GDbLog log,
        string command, ValidationLevel level, params IGDbType[] parameters)
    {
      if (CheckLevel(dbType, level))
      {
        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              string.Format("Validation started - method:Validate level:{0}", (int)level));
        }

        string remark;
        // remark receives details such as parameter position, limit and actual length, which
        // GetValidationResultText appends to the message.
        ValidationResult result = Validate(sql, dbType, log, command, parameters, level, out remark);

        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              "Validation complete - result:" + result.ToString() + " " + (remark ?? string.Empty));
        }

        // TooLongString always throws here. WrongSyntax throws only when the Syntax flag is set,
        // so unparsable commands otherwise pass.
        if (!ValidationSucceeded(result, level))
          throw new GException(23200037, 23200000, ThisAssembly, GetValidationResultText(result, remark));
      }
    }

    /// <summary>
    /// Same flow as Validate, but failure is reported as false instead of an exception. A level
    /// that is not enabled for dbType returns true.
    /// </summary>
    public static bool TryValidate(GSqlBase sql, GDBCommon.DatabaseType dbType, GDbLog log,
        string command, ValidationLevel level, params IGDbType[] parameters)
    {
      if (CheckLevel(dbType, level))
      {
        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              string.Format("Validation started - method:TryValidate level:{0}", (int)level));
        }

        string remark;
        ValidationResult result = Validate(sql, dbType, log, command, parameters, level, out remark);

        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              "Validation complete - result:" + result.ToString() + " " + (remark ?? string.Empty));
        }

        return ValidationSucceeded(result, level);
      }

      return true;
    }

    /// <summary>
    /// getProcedureInput and getProcedureOutput supply the procedure's parameter metadata as
    /// DataTables. parametersInput and parametersOutput are the values the caller binds, in the
    /// same order.
    /// </summary>
    public static void ValidateProcedure(ISQL sql, GDBCommon.DatabaseType dbType, GDbLog log,
        string name, ValidationLevel level, GetProcedureInputDelegate getProcedureInput, IGDbType[] parametersInput,
        GetProcedureOutputDelegate getProcedureOutput = null, IGDbType[] parametersOutput = null)
    {
      if (CheckProcedureLevel(dbType, level))
      {
        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              string.Format("Validation started - method:ValidateProcedure name:{0} level:{1}", 
              (name ?? string.Empty), (int)level));
        }

        string remark;
        ValidationResult result = ValidateProcedure(sql, dbType, log, name, level,
            getProcedureInput, parametersInput, getProcedureOutput, parametersOutput, out remark);

        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              "Validation complete - result:" + result.ToString() + " " + (remark ?? string.Empty));
        }
        if (!ValidationSucceeded(result, level))
          throw new GException(23200047, 23200000, ThisAssembly, GetValidationResultText(result, remark));
        // Name mismatches can pass ValidationSucceeded when ParamsArgumentName is not set. Even
        // then they throw here for DatabaseType.MSSQL with a Native provider type; other
        // combinations let the call continue.
        if (result == ValidationResult.WrongOutputParamNames || result == ValidationResult.WrongInputParamNames)
        {
          if (dbType == GDBCommon.DatabaseType.MSSQL && sql.CurrentDbProviderType == GDBCommon.ProviderType.Native)
            throw new GInternalException(21370077, 23200000, Assembly.GetExecutingAssembly(), GetValidationResultText(result, remark));
        }
      }
    }

    /// <summary>
    /// Non-throwing counterpart of ValidateProcedure. It lacks the MSSQL Native rule, so a name
    /// mismatch without ParamsArgumentName returns true.
    /// </summary>
    public static bool TryValidateProcedure(ISQL sql, GDBCommon.DatabaseType dbType, GDbLog log,
        string name, ValidationLevel level, GetProcedureInputDelegate getProcedureInput, IGDbType[] parameters,
        GetProcedureOutputDelegate getProcedureOutput = null, IGDbType[] parametersOutput = null)
    {
      if (CheckProcedureLevel(dbType, level))
      {
        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              string.Format("Validation started - method:TryValidateProcedure name:{0} level:{1}", 
              (name ?? string.Empty), (int)level));
        }

        string remark;
        ValidationResult result = ValidateProcedure(sql, dbType, log, name, level,
            getProcedureInput, parameters, getProcedureOutput, parametersOutput, out remark);

        if (log != null)
        {
          log.TraceOut(GDbLog.LogLevel.Verbose, GDbLog.LogId.dbvalidate,
              "Validation complete - result:" + result.ToString() + " " + (remark ?? string.Empty));
        }

        return ValidationSucceeded(result, level);
      }

      return true;
    }

    #endregion

    #region Validation methods

    /// <summary>
    /// Acts only when there is a connection, a non-blank command, and a string parameter covered by
    /// the level's string flags. The first token then selects the INSERT or UPDATE path. Any other
    /// statement, such as SELECT or DELETE, yields None.
    /// </summary>
    private static ValidationResult Validate(GSqlBase sql, GDBCommon.DatabaseType dbType, GDbLog log,
        string command, IGDbType[] parameters, ValidationLevel level, out string remark)
    {
      remark = string.Empty;

      if (sql != null && !string.IsNullOrWhiteSpace(command) &&
          parameters != null && parameters.Length > 0 && ContainsRelevantParameter(parameters, level))
      {
        int position = 0;
        // Only whitespace ends this first token, so the keyword is recognized only when whitespace
        // or the end of the text follows it.
        if (FindNextWord(command, ref position, -1, out int start, out int length, true, false, false, false, false, false))
        {
          if (WordEquals(command, start, length, m_csInsert))
          {
            if (log != null)
              log.TraceValidateSqlCommand(command, parameters);
            return ValidateInsert(sql, command, parameters, level, ref remark);
          }
          else if (WordEquals(command, start, length, m_csUpdate))
          {
            if (log != null)
              log.TraceValidateSqlCommand(command, parameters);
            return ValidateUpdate(sql, command, parameters, level, ref remark);
          }
        }
      }

      // None means not examined, which ValidationSucceeded treats as success.
      return ValidationResult.None;
    }

    /// <summary>
    /// Returns false only for a failing result that the level makes fatal. TooLongString is always
    /// fatal, WrongSyntax only with Syntax, and either name mismatch only with ParamsArgumentName.
    /// For example, WrongSyntax under a level without Syntax counts as success.
    /// </summary>
    private static bool ValidationSucceeded(ValidationResult result, ValidationLevel level)
    {
      if (result != ValidationResult.None && result != ValidationResult.Success &&
          (result != ValidationResult.WrongSyntax || level.HasFlag(ValidationLevel.Syntax)) &&
          (result != ValidationResult.WrongOutputParamNames || level.HasFlag(ValidationLevel.ParamsArgumentName)) &&
          (result != ValidationResult.WrongInputParamNames || level.HasFlag(ValidationLevel.ParamsArgumentName)) 
          )
        return false;

      return true;
    }

    /// <summary>
    /// Requires a level above None plus the commands flag that matches dbType. Database types other
    /// than the three listed are never validated.
    /// </summary>
    private static bool CheckLevel(GDBCommon.DatabaseType dbType, ValidationLevel level)
    {
      return level > ValidationLevel.None
          && ((dbType == GDBCommon.DatabaseType.Informix && level.HasFlag(ValidationLevel.InformixCommands)) ||
              (dbType == GDBCommon.DatabaseType.Oracle && level.HasFlag(ValidationLevel.OracleCommands)) ||
              (dbType == GDBCommon.DatabaseType.MSSQL && level.HasFlag(ValidationLevel.SqlServerCommands)));
    }

    /// <summary>
    /// Same gate as CheckLevel, using the procedure flags instead of the command flags.
    /// </summary>
    private static bool CheckProcedureLevel(GDBCommon.DatabaseType dbType, ValidationLevel level)
    {
      return level > ValidationLevel.None
          && ((dbType == GDBCommon.DatabaseType.Informix && level.HasFlag(ValidationLevel.InformixProcedures)) ||
              (dbType == GDBCommon.DatabaseType.Oracle && level.HasFlag(ValidationLevel.OracleProcedures)) ||
              (dbType == GDBCommon.DatabaseType.MSSQL && level.HasFlag(ValidationLevel.SqlServerProcedures)));
    }

    /// <summary>
    /// True when some GString parameter falls under an enabled string flag. MaxSize 65535 marks a
    /// string declared without a maximum; any other value counts as one with a maximum. Non-string
    /// parameters never make a command worth validating.
    /// </summary>
    private static bool ContainsRelevantParameter(IGDbType[] parameters, ValidationLevel level)
    {
      for (int i = 0; i < parameters.Length; i++)
      { 
        if (parameters[i] is GString sParameter)
        {
          if (sParameter.MaxSize == 65535)
          {
            if (level.HasFlag(ValidationLevel.StringsWithoutMaxSize))
              return true;
          }
          else if (level.HasFlag(ValidationLevel.StringsWithMaxSize))
            return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Only WrongSyntax and TooLongString map to resource text. Other results get empty text, so a
    /// name mismatch message is just the trimmed remark. A non-blank remark is appended after a
    /// comma.
    /// </summary>
    private static string GetValidationResultText(ValidationResult result, string remark)
    {
      string text = string.Empty;
      if (result == ValidationResult.WrongSyntax)
        text = GResources.GetResourceText(ThisAssembly, 23250001, true);
      else if (result == ValidationResult.TooLongString)
        text = GResources.GetResourceText(ThisAssembly, 23250002, true);

      return string.IsNullOrWhiteSpace(remark) ? text : (text + ", " + remark.Trim());
    }

    #endregion

    #region Common private methods

    /// <summary>
    /// Runs SELECT columns FROM table WHERE 1=2, which returns no rows but a schema table with one
    /// row per selected column, in select order. A column keeps its declared size only if its
    /// provider type maps to a name in m_casStringTypes and the size lies in 1..65534; otherwise it
    /// gets 0. Returns null when the schema table is empty or lacks ProviderType or ColumnSize. Any
    /// failure, such as an unknown table or column, is rethrown as a GException.
    /// </summary>
    private static ushort[] ObtainSizes(GSqlBase sql, string table, string columns)
    {
      try
      {
        ushort[] sizes = null;

        DataTable schemaTable = null;
        string query = string.Format("SELECT {0} FROM {1} WHERE 1=2", columns, table);
        using (GDbDataRecordReader reader = new GDbDataRecordReader(sql, 21370286, query))
        {
          schemaTable = reader.GetSchemaTable();
        }

        if (schemaTable != null && schemaTable.Rows != null && schemaTable.Rows.Count > 0)
        {
          // Column ordinals are looked up by name. A missing column yields -1, and then no sizes
          // are produced at all.
          int indexColumnType = GCommon.Parse(schemaTable.Columns["ProviderType"]?.Ordinal, -1);
          int indexColumnSize = GCommon.Parse(schemaTable.Columns["ColumnSize"]?.Ordinal, -1);

          if (indexColumnType > -1 && indexColumnSize > -1)
          {
            int columnType = 0;
            int columnSize = 0;

            sizes = new ushort[schemaTable.Rows.Count];
            for (int i = 0; i < schemaTable.Rows.Count; i++)
            {
							// A provider type that does not parse to a non-negative number also
							// gets size 0.
							if ((columnType = GCommon.Parse(schemaTable.Rows[i][indexColumnType], -1)) > -1)
								if (sql.GetDataTypeName(columnType).In(true, true, m_casStringTypes))
								{
									columnSize = GCommon.Parse(schemaTable.Rows[i][indexColumnSize], 0);
									// Sizes that do not fit below 65535 are treated as unchecked;
									// for example, a reported size of 70000 becomes 0.
									sizes[i] = (ushort)((columnSize > 0 && columnSize < 65535) ? columnSize : 0);
								}
								else
									sizes[i] = 0;
							else
								sizes[i] = 0;
            }
          }
        }

        return sizes;
      }
      catch (Exception ex)
      {
        throw new GException(23200038, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Compares each parameter with the size at the same index, and needs equal array lengths;
    /// otherwise it returns None and checks nothing. A size of 0 skips the slot, as do non-string
    /// or null parameters and strings whose MaxSize category is not enabled. Example: sizes [10, 0]
    /// with a 12-character first GString of MaxSize 65535 under StringsWithoutMaxSize gives
    /// TooLongString. The remark is built from position 1, limit 10 and length 12.
    /// </summary>
    private static ValidationResult ValidateParameters(IGDbType[] parameters, ushort[] sizes, ValidationLevel level, ref string remark)
    {
      if (parameters != null && sizes != null && (parameters.Length == sizes.Length))
      {
        for (int i = 0; i < sizes.Length; i++)
        {
          if (sizes[i] > 0 && parameters[i] is GString gstring && 
              !((GString)parameters[i]).IsNull && gstring.Value.Length > sizes[i] &&
              ((level.HasFlag(ValidationLevel.StringsWithoutMaxSize) && (gstring.MaxSize == 65535)) ||
              (level.HasFlag(ValidationLevel.StringsWithMaxSize) && (gstring.MaxSize < 65535))))
          {
            remark = GResources.GetResourceText(ThisAssembly, 23250008, i + 1, sizes[i], gstring.Value.Length);
            return ValidationResult.TooLongString;
          }
        }
        
        return ValidationResult.Success;
      }

      return ValidationResult.None;
    }

    /// <summary>
    /// Compares each output parameter's SourceColumn with the metadata name at the same index,
    /// exactly and case-sensitively. Returns None unless both arrays exist with equal length. Each
    /// mismatch adds a line naming the zero-based index and both names, and the result becomes
    /// WrongOutputParamNames. remark is always replaced, with an empty string when nothing differs.
    /// </summary>
    private static ValidationResult ValidateOutputParameterNames(IGDbType[] parameters, string[] names, ValidationLevel level, ref string remark)
    {
      ValidationResult result = ValidationResult.None;
      StringBuilder sb = new StringBuilder();

      if (parameters != null && names != null && (parameters.Length == names.Length))
      {
        result = ValidationResult.Success;
        for (int i = 0; i < names.Length; i++)
        {
          if (parameters[i].SourceColumn != names[i])
          {
            sb.AppendLine($"Chyba výstupního argumentu č.: {i.ToString()} V DB se jmenuje [{names[i]}] " +
                          $"ale v kódu se jmenuje [{parameters[i].SourceColumn}].");
              result = ValidationResult.WrongOutputParamNames;
          }
        }
      }

      remark = sb.ToString();
      return result;
    }

    private static ValidationResult ValidateInputParameterNames(IGDbType[] parameters, string[] names, ValidationLevel level, ref string remark)
    {
      ValidationResult result = ValidationResult.None;
      StringBuilder sb = new StringBuilder();

      if (parameters != null && names != null && (parameters.Length == names.Length))
      {
        result = ValidationResult.Success;
        string parameterName;
        for (int i = 0; i < names.Length; i++)
        {
          parameterName = parameters[i].SourceColumn;
          if (parameterName.StartsWith("@")) parameterName = parameterName.Substring(1);

          if (parameterName != names[i])
          {
            sb.AppendLine($"Chyba vstupního argumentu č.: {i.ToString()} V DB se jmenuje [{names[i]}] " +
                          $"ale v kódu se jmenuje [{parameterName}].");
              result = ValidationResult.WrongInputParamNames;
          }
        }
      }
      remark = sb.ToString();
      return result;
    }

    #endregion

    #region Insert specific private methods

    /// <summary>
    /// With UseCache, a hit skips parsing and the metadata query. The key hashes the full command
    /// text, so the same statement with different spacing or casing is a separate entry. On a miss,
    /// the command is parsed, sizes are fetched for the listed columns (or * without a list),
    /// mapped onto the placeholders and stored. Syntax errors return before anything is cached.
    /// </summary>
    private static ValidationResult ValidateInsert(GSqlBase sql, string insert, IGDbType[] parameters,
        ValidationLevel level, ref string remark)
    {
      string cacheKey = string.Empty;
      bool loadedFromCache = false;
      ushort[] sizes = null;

      if (level.HasFlag(ValidationLevel.UseCache))
      {
        cacheKey = GetCacheKey(sql, insert);
        loadedFromCache = LoadFromCache(cacheKey, out sizes);
      }

      if (!loadedFromCache)
      {
        if (!ParseInsert(insert, out int tableStart, out int tableLength,
            out int columnsStart, out int columnsLength, out int valuesStart, out int valuesLength, ref remark))
        {
          return ValidationResult.WrongSyntax;
        }

        // valuesLength stays 0 only for the INSERT ... SELECT forms that ParseInsert accepts. The
        // empty array never matches a non-empty parameter list, so ValidateParameters returns
        // None.
        if (valuesLength == 0)  // INSERT INTO TableName VALUES ()
        {
          sizes = new ushort[0];
        }
        else  // INSERT INTO TableName (Column1, Column2) VALUES (Value1, Value2)
        {
          ushort[] allSizes = ObtainSizes(sql, insert.Substring(tableStart, tableLength),
              (columnsLength == 0) ? "*" : insert.Substring(columnsStart, columnsLength));

          // remark becomes non-empty only when ObtainInsertSizes cannot pair columns, values and
          // parameters, which is reported as WrongSyntax.
          sizes = ObtainInsertSizes(insert, parameters, valuesStart, valuesLength, allSizes, ref remark);
          if (remark != string.Empty)
            return ValidationResult.WrongSyntax;
        }
      
        if (level.HasFlag(ValidationLevel.UseCache))
          SaveToCache(cacheKey, sizes);
      }

      return ValidateParameters(parameters, sizes, level, ref remark);
    }

    /// <summary>
    /// Tokenizes INSERT INTO table [(columns)] VALUES (values) and returns the start and length of
    /// the table, the column list and the value list inside insert. Each list is returned without
    /// its outer brackets. The column list is optional and yields columnsLength 0. SELECT,
    /// optionally after an opening bracket, is accepted in place of VALUES and leaves valuesLength
    /// 0. A failure sets remark to resource text naming the missing part.
    /// </summary>
    private static bool ParseInsert(string insert, out int tableStart, out int tableLength,
        out int columnsStart, out int columnsLength, out int valuesStart, out int valuesLength, ref string remark)
    {
      try
      {
        tableStart = 0;
        tableLength = 0;
        columnsStart = 0;
        columnsLength = 0;
        valuesStart = 0;
        valuesLength = 0;

        int position = 0;
        int start = 0;
        int length = 0;

        if (!FindNextWord(insert, ref position, -1, out start, out length, true, false, false, false, false, false) ||
            !WordEquals(insert, start, length, m_csInsert))
        {
          remark = GResources.GetResourceText(ThisAssembly, 23250003, m_csInsert);
        }
        else if (!FindNextWord(insert, ref position, -1, out start, out length, true, false, false, false, false, false) ||
            !WordEquals(insert, start, length, m_csInto))
        {
          remark = GResources.GetResourceText(ThisAssembly, 23250003, m_csInto);
        }
        else if (!FindNextWord(insert, ref position, -1, out tableStart, out tableLength, true, true, false, false, false, false))
        {
          remark = GResources.GetResourceText(ThisAssembly, 23250004, true);
        }
        else  // INSERT INTO TableName (Column1, Column2) VALUES (Value1, Value2)
        {
          if (position < insert.Length && insert[position] == '(')
          {
            position++;

            // Only a ) at bracket depth zero ends the column list, so any nested brackets stay
            // inside it.
            if (FindNextWord(insert, ref position, -1, out columnsStart, out columnsLength, false, false, true, false, false, false) &&
                insert[position] == ')')
            {
              position++;
            }
            else
            {
              remark = GResources.GetResourceText(ThisAssembly, 23250005, true);
              return remark == string.Empty;
            }
          }

          // Searching with breakOnLeftBracket lets VALUES(?) without a space be recognized.
          if (!FindNextWord(insert, ref position, -1, out start, out length, true, true, false, false, false, false) ||
              !WordEquals(insert, start, length, m_csValues))
          {
            // When the keyword is not VALUES, INSERT INTO t SELECT ... or INSERT INTO t (SELECT
            // ...) is accepted. Without a bracket, start and length still describe the token that
            // was just read.
            if (position < insert.Length && insert[position] == '(')
            {
              position++;
              FindNextWord(insert, ref position, -1, out start, out length, true, false, false, false, false, false);
            }
            if (!WordEquals(insert, start, length, m_csSelect))
            {
              remark = GResources.GetResourceText(ThisAssembly, 23250003, m_csValues);
            }
          }
          else
          {
            if (position < insert.Length && insert[position] == '(')
            {
              position++;

              // Commas and brackets inside the value list, as in VALUES (?, f(?, 1)), stay in it,
              // because only a depth-zero ) ends the list.
              if (FindNextWord(insert, ref position, -1, out valuesStart, out valuesLength, false, false, true, false, false, false) &&
                  position < insert.Length && insert[position] == ')')
              {
                position++;
              }
              else
              {
                remark = GResources.GetResourceText(ThisAssembly, 23250006, true);
                return remark == string.Empty;
              }
            }

            if (valuesLength < 1)
            {
              remark = GResources.GetResourceText(ThisAssembly, 23250006, true);
            }
          }
        }

        return remark == string.Empty;
      }
      catch (Exception ex)
      {
        throw new GException(23200039, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Walks the VALUES list one value at a time, splitting on depth-zero commas, and consumes one
    /// schema column per value. A bare ? takes that column's size. A value that merely contains ?,
    /// such as upper(?), gets 0 because its length is not comparable. A literal only consumes its
    /// column. Example: allSizes [10, 0, 5] with values (?, 5, trim(?)) gives [10, 0] for two
    /// parameters.
    /// </summary>
    private static ushort[] ObtainInsertSizes(string insert, IGDbType[] parameters,
        int valuesStart, int valuesLength, ushort[] allSizes, ref string remark)
    {
      try
      {
        ushort[] sizes = null;

        if (allSizes != null && allSizes.Length > 0)
        {
          int position = valuesStart;
          int start = 0;
          int length = 0;

          string word = string.Empty;
          int iSizesIndex = 0;
          int iParametersIndex = 0;
          sizes = new ushort[parameters.Length];

          while (iSizesIndex < allSizes.Length)
          {
            // The remaining length of the value list bounds each search, so scanning stops at the
            // end of the list instead of running into its closing bracket.
            if (!FindNextWord(insert, ref position, valuesLength - (position - valuesStart), out start,
                out length, false, false, false, true, false, false)) break;

            if ((word = insert.Substring(start, length).Trim()) == "?")
            {
              // Stops the walk when there are more placeholders than parameters; the count check
              // below then reports it.
              if (iParametersIndex >= parameters.Length) break;
              sizes[iParametersIndex++] = allSizes[iSizesIndex++];
            }
            else if (ContainsQuestinMark(word))
            {
              if (iParametersIndex >= parameters.Length) break;
              sizes[iParametersIndex++] = 0;
              iSizesIndex++;
            }
            else iSizesIndex++;
          }

          // Every column must have been consumed and every parameter assigned. Otherwise the
          // counts disagree, a remark is set and null is returned.
          if ((iSizesIndex != allSizes.Length) || (iParametersIndex != parameters.Length))
          {
            remark = GResources.GetResourceText(ThisAssembly, 23250007, m_csInsert);
            return null;
          }

          // If every parameter got 0, the result becomes an empty array. ValidateParameters
          // answers that with None, and that empty array is what gets cached.
          for (iParametersIndex = 0; iParametersIndex < parameters.Length; iParametersIndex++)
          {
            if (sizes[iParametersIndex] != 0) break;
          }

          if (iParametersIndex == parameters.Length)
            sizes = null;
        }

        return sizes ?? new ushort[0];
      }
      catch (Exception ex)
      {
        throw new GException(23200040, ThisAssembly, ex);
      }
    }

    #endregion

    #region Update specific private methods

    /// <summary>
    /// Follows the same cache-then-parse flow as ValidateInsert for UPDATE table SET assignments
    /// [WHERE ...]. ParseUpdate finds the SET part, ParseUpdateValues turns its placeholder
    /// assignments into a select list, ObtainSizes sizes that list and ObtainUpdateSizes pads it to
    /// the parameter count. Placeholders after WHERE never get a size.
    /// </summary>
    private static ValidationResult ValidateUpdate(GSqlBase sql, string update, IGDbType[] parameters,
        ValidationLevel level, ref string remark)
    {
      string cacheKey = string.Empty;
      bool loadedFromCache = false;
      ushort[] sizes = null;

      if (level.HasFlag(ValidationLevel.UseCache))
      {
        cacheKey = GetCacheKey(sql, update);
        loadedFromCache = LoadFromCache(cacheKey, out sizes);
      }

      if (!loadedFromCache)
      {
        if (!ParseUpdate(update, out int tableStart, out int tableLength,
            out int valuesStart, out int valuesLength, ref remark))
        {
          return ValidationResult.WrongSyntax;
        }
      
        if (!ParseUpdateValues(update, valuesStart, valuesLength, out string columns, ref remark))
        {
          return ValidationResult.WrongSyntax;
        }

        // Without a bare ? assignment, columns is empty and no metadata query is made.
        // ObtainUpdateSizes then yields an empty array.
        sizes = (columns.Length > 0) ? ObtainSizes(sql, update.Substring(tableStart, tableLength), columns) : null;
        sizes = ObtainUpdateSizes(parameters, sizes);

        if (level.HasFlag(ValidationLevel.UseCache))
          SaveToCache(cacheKey, sizes);
      }
      
      return ValidateParameters(parameters, sizes, level, ref remark);
    }

    /// <summary>
    /// Reads UPDATE, the table token and SET, then treats everything up to the first
    /// whitespace-delimited WHERE token, or the end, as the assignment list. Each loop pass records
    /// the offset and length of the latest token, so the list ends where the last token before
    /// WHERE ends. Example: in UPDATE t SET a=?, b=? WHERE c=?, the token a=?, (offset 0, length 4)
    /// and b=? (offset 5, length 3) give valuesLength 8.
    /// </summary>
    private static bool ParseUpdate(string update, out int tableStart, out int tableLength,
        out int valuesStart, out int valuesLength, ref string remark)
    {
      try
      {
        tableStart = 0;
        tableLength = 0;
        valuesStart = 0;
        valuesLength = 0;

        int position = 0;
        int start = 0;
        int length = 0;

        if (!FindNextWord(update, ref position, -1, out start, out length, true, false, false, false, false, false) ||
            !WordEquals(update, start, length, m_csUpdate))
        {
          remark = GResources.GetResourceText(ThisAssembly, 23250003, m_csUpdate);
        }
        else if (!FindNextWord(update, ref position, -1, out tableStart, out tableLength, true, false, false, false, false, false))
        {
          remark = GResources.GetResourceText(ThisAssembly, 23250004, true);
        }
        else if (!FindNextWord(update, ref position, -1, out start, out length, true, false, false, false, false, false) ||
            !WordEquals(update, start, length, m_csSet))
        {
          remark = GResources.GetResourceText(ThisAssembly, 23250003, m_csSet);
        }
        else  // UPDATE TableName SET Column1=Value1,Column2=Value2 WHERE Column3=Value3
        {
          valuesStart = position;
          
          int spaceLength = 0;
          while (FindNextWord(update, ref position, -1, out start, out length, true, false, false, false, false, false) &&
              !WordEquals(update, start, length, m_csWhere))
          {
            valuesLength = start - valuesStart;
            spaceLength = length;
          }
          valuesLength = valuesLength + spaceLength;

          // An empty SET part, such as SET WHERE ..., is reported as missing values.
          if (valuesLength < 1)
          {
            remark = GResources.GetResourceText(ThisAssembly, 23250006, true);
          }
        }

        return remark == string.Empty;
      }
      catch (Exception ex)
      {
        throw new GException(23200041, 23200039, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Splits the assignment list on depth-zero commas and builds a comma-separated select list for
    /// ObtainSizes. A col = ? assignment adds the column name. An expression that contains ? some
    /// other way adds the constant 0, whose numeric type is outside m_casStringTypes and so gets
    /// size 0. Assignments without a placeholder add nothing, keeping one select item per parameter
    /// in order. Example: a=?, b=1, c=upper(?), d=? gives a,0,d.
    /// </summary>
    private static bool ParseUpdateValues(string update,
        int valuesStart, int valuesLength, out string columns, ref string remark)
    {
      try
      {
        StringBuilder sb = new StringBuilder();
        int position = valuesStart;
        int start = 0;
        int length = 0;
        int columnCnt= 0;

        // The remaining length bounds each search, so tokens never run past the SET part into
        // WHERE.
        while (FindNextWord(update, ref position, valuesLength - (position - valuesStart),
            out start, out length, false, false, false, true, false, false))
        {
          if (ParseUpdateValue(update.Substring(start, length), out string column,
              out bool isQuestionMark, out bool containsQuestionMark))
          {
            if (isQuestionMark)
            {
              if (sb.Length > 0) sb.Append(",");
              sb.Append(column);
              columnCnt++;
            }
            else if (containsQuestionMark)
            {
              if (sb.Length > 0) sb.Append(",");
              sb.Append("0");
            }
          }
          else
          {
            // An assignment without =, or with nothing after it, stops parsing and fails the whole
            // update as WrongSyntax.
            remark = GResources.GetResourceText(ThisAssembly, 23250009, true);
            break;
          }

          if (position < valuesStart + valuesLength)
          {
            if (update[position] == ',')
              position++;
          }
        }

        // Only bare ? assignments count. If there are none, columns is empty even when 0 items
        // were appended.
        columns = (columnCnt > 0) ? sb.ToString() : string.Empty;
        return remark == string.Empty;
      }
      catch (Exception ex)
      {
        throw new GException(23200042, 23200039, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Splits one assignment at its first = outside quotes. The = must not be the first character
    /// and must be followed by at least one character. Example: "name = ?" gives column "name" with
    /// isQuestionMark true, and "x = nvl(?, 0)" gives containsQuestionMark true only.
    /// </summary>
    private static bool ParseUpdateValue(string updateValue,
        out string column, out bool isQuestionMark, out bool containsQuestionMark)
    {
      int position = 0;
      int start = 0;
      int length = 0;

      if (FindNextWord(updateValue, ref position, -1, out start, out length, false, false, false, false, false, true) &&
          position > 0 && (position + 1) < updateValue.Length && updateValue[position] == '=')
      {
        column = updateValue.Substring(start, length).Trim();
        string value = updateValue.Substring(position + 1).Trim();
        isQuestionMark = value == "?";
        containsQuestionMark = isQuestionMark || ContainsQuestinMark(value);

        return true;
      }
      else
      {
        column = string.Empty;
        isQuestionMark = false;
        containsQuestionMark = false;
        return false;
      }
    }

    /// <summary>
    /// Returns an empty array when there are no sizes or all of them are 0, so such updates
    /// validate as None. When there are fewer sizes than parameters, the tail (the WHERE
    /// placeholders) is padded with 0: sizes [10, 0] for three parameters become [10, 0, 0]. More
    /// sizes than parameters are returned unchanged, and ValidateParameters then returns None for
    /// the length mismatch.
    /// </summary>
    private static ushort[] ObtainUpdateSizes(IGDbType[] parameters, ushort[] sizes)
    {
      try
      {
        ushort[] newSizes = null;

        if (sizes != null && sizes.Length != 0)
        {
          int position = 0;
          for (; position < sizes.Length; position++)
          {
            if (sizes[position] != 0) break;
          }
          if (position < sizes.Length)
          {
            if (sizes.Length < parameters.Length)
            {
              newSizes = newSizes = new ushort[parameters.Length];

              for (position = 0; position < parameters.Length; position++)
                newSizes[position] = (position < sizes.Length) ? sizes[position] : (ushort)0;
            }
            else newSizes = sizes;
          }
        }

        return newSizes ?? new ushort[0];
      }
      catch (Exception ex)
      {
        throw new GException(23200043, 23200040, ThisAssembly, ex);
      }
    }
    #endregion

    #region Procedure specific private methods

    /// <summary>
    /// Requires a connection, a name, an input metadata delegate and a relevant string parameter;
    /// otherwise it returns None. Sizes are loaded first and cached under "inSizes". For
    /// DatabaseType.MSSQL, input names ("inNames") and then output names ("outNames") are compared.
    /// The size check runs only if no name check failed. A failing remark is wrapped in a message
    /// that includes the procedure name.
    /// </summary>
    private static ValidationResult ValidateProcedure(ISQL sql, GDBCommon.DatabaseType dbType, GDbLog log,
        string name, ValidationLevel level, GetProcedureInputDelegate getProcedureInput, IGDbType[] parameters,
        GetProcedureOutputDelegate getProcedureOutput, IGDbType[] parametersOutput, out string remark)
    {
      ValidationResult result = ValidationResult.None;
      remark = string.Empty;

      if (sql != null && !string.IsNullOrWhiteSpace(name) &&
          getProcedureInput != null && parameters != null && parameters.Length > 0 &&
          ContainsRelevantParameter(parameters, level))
      {
        string cacheKey = string.Empty;
        bool loadedFromCache = false;
        ushort[] sizes = null;
        string[] names = null;
        string[] namesOut = null;

       if (log != null)
          log.TraceValidateProcedure(name, parameters);

        if (level.HasFlag(ValidationLevel.UseCache))
        {
          cacheKey = GetCacheKey(sql, name, "inSizes");
          loadedFromCache = LoadFromCache(cacheKey, out sizes);
        }

        if (!loadedFromCache)
        {
          // The metadata must have exactly one row per bound parameter. getProcedureInput runs a
          // second time below when the input names are not cached.
          sizes = ObtainProcedureSizes(sql, dbType, getProcedureInput(), parameters.Length, name);

          if (level.HasFlag(ValidationLevel.UseCache))
            SaveToCache(cacheKey, sizes);
        }

        if (dbType == GDBCommon.DatabaseType.MSSQL)
        {
          loadedFromCache = false;
          if ((getProcedureInput != null) && (parameters != null) && parameters.Length > 0)
          {
            if (level.HasFlag(ValidationLevel.UseCache))
            {
              cacheKey = GetCacheKey(sql, name, "inNames");
              loadedFromCache = LoadFromCache(cacheKey, out names);
            }

            if (!loadedFromCache)
            {
              names = ObtainProcedureInputNames(sql, dbType, getProcedureInput(), name);

              if (level.HasFlag(ValidationLevel.UseCache))
                SaveToCache(cacheKey, names);
            }
          }
          // Parameters and metadata names must pair up one to one; a different count yields None
          // rather than a mismatch.
          result = ValidateInputParameterNames(parameters, names, level, ref remark);
          if (!(result == ValidationResult.Success || result == ValidationResult.None))
            remark = string.Format("Chyba při volání: {0} {1}", name, remark);
        }

        if ((result == ValidationResult.Success || result == ValidationResult.None) && dbType == GDBCommon.DatabaseType.MSSQL)
        {
          loadedFromCache = false;
          if ((getProcedureOutput != null) && (parametersOutput != null) && parametersOutput.Length > 0)
          {
            if (level.HasFlag(ValidationLevel.UseCache))
            {
              cacheKey = GetCacheKey(sql, name, "outNames");
              loadedFromCache = LoadFromCache(cacheKey, out namesOut);
            }

            if (!loadedFromCache)
            {
              namesOut = ObtainProcedureOutNames(sql, dbType, getProcedureOutput());

              if (level.HasFlag(ValidationLevel.UseCache))
                SaveToCache(cacheKey, namesOut);
            }
          }
          // Without an output delegate or output parameters, namesOut stays null and this returns
          // None, which also clears remark.
          result = ValidateOutputParameterNames(parametersOutput, namesOut, level, ref remark);
          if (!(result == ValidationResult.Success || result == ValidationResult.None))
            remark = string.Format("Chyba při volání: {0} {1}", name, remark);
        }

        if ((result == ValidationResult.Success || result == ValidationResult.None))
        {
          result = ValidateParameters(parameters, sizes, level, ref remark);
          if (!(result == ValidationResult.Success || result == ValidationResult.None))
            remark = string.Format("Chyba při volání: {0} {1}", name, remark);
        }
      }

      return result;
    }

    /// <summary>
    /// Applies the same size rule as ObtainSizes to procedure metadata rows, which must number
    /// exactly count. Otherwise an empty array is returned, and ValidateParameters then returns
    /// None. For DatabaseType.Informix, a numeric ProviderType is first converted to a type name;
    /// the other databases supply the name as text.
    /// </summary>
    private static ushort[] ObtainProcedureSizes(ISQL sql, GDBCommon.DatabaseType dbType,
        DataTable schemaTable, int count, string spName)
    {
      try
      {
        ushort[] sizes = null;

        if (schemaTable != null && schemaTable.Rows != null && schemaTable.Rows.Count == count)
        {
          int indexColumnType = GCommon.Parse(schemaTable.Columns["ProviderType"]?.Ordinal, -1);
          int indexColumnSize = GCommon.Parse(schemaTable.Columns["ColumnSize"]?.Ordinal, -1);

          if (indexColumnType > -1 && indexColumnSize > -1)
          {
            int columnType = 0;
            int columnSize = 0;
            string columnTypeStr = string.Empty;

            sizes = new ushort[count];
            for (int i = 0; i < count; i++)
            {
              if (dbType == GDBCommon.DatabaseType.Informix)
              {
                if ((columnType = GCommon.Parse(schemaTable.Rows[i][indexColumnType], -1)) > -1)
                  columnTypeStr = GDatabase.GetDataTypeName(dbType, columnType);
                else columnTypeStr = schemaTable.Rows[i][indexColumnType].ToString();
              }
              else columnTypeStr = schemaTable.Rows[i][indexColumnType].ToString();

              if (columnTypeStr.In(true, true, m_casStringTypes))
              {
                columnSize = GCommon.Parse(schemaTable.Rows[i][indexColumnSize], 0);
                sizes[i] = (ushort)((columnSize > 0 && columnSize < 65535) ? columnSize : 0);
              }
              else sizes[i] = 0;
            }
          }
        }

        return sizes ?? new ushort[0];
      }
      catch (Exception ex)
      {
        throw new GException(23200046, 21300080, ThisAssembly, ex, spName, ex.Message);
      }
    }

    /// <summary>
    /// Lists the ColumnName of every metadata row in order, stripping a leading @ for
    /// DatabaseType.MSSQL. A table without a ColumnName column gives an empty array.
    /// </summary>
    private static string[] ObtainProcedureOutNames(ISQL sql, GDBCommon.DatabaseType dbType, DataTable schemaTable)
    {
      try
      {
        string[] names = null;

        if (schemaTable != null && schemaTable.Rows != null)
        {
          int indexColumnName = GCommon.Parse(schemaTable.Columns["ColumnName"]?.Ordinal, -1);
          if (indexColumnName > -1)
          {
            int iCount = schemaTable.Rows.Count;

            names = new string[iCount];
            for (int i = 0; i < iCount; i++)
            {
              string columnName = schemaTable.Rows[i][indexColumnName].ToString();
              if (dbType == GDBCommon.DatabaseType.MSSQL && columnName.StartsWith("@"))
                columnName = columnName.Substring(1);
              names[i] = columnName;
            }
          }
        }

        return names ?? new string[0];
      }
      catch (Exception ex)
      {
        throw new GException(21370081, 21300042, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Works like ObtainProcedureOutNames, but when an Output column exists, only rows whose Output
    /// value is non-blank and converts to false are kept. Output parameters are therefore left out
    /// of the input list. Without that column, every row is kept.
    /// </summary>
    private static string[] ObtainProcedureInputNames(ISQL sql, GDBCommon.DatabaseType dbType, DataTable schemaTable, string spName)
    {
      try
      {
        List<string> namesList = new List<string>();
        if (schemaTable != null && schemaTable.Rows != null)
        {
          int indexColumnName = GCommon.Parse(schemaTable.Columns["ColumnName"]?.Ordinal, -1);
          int indexColumnOutput = GCommon.Parse(schemaTable.Columns["Output"]?.Ordinal, -1);

          if (indexColumnName > -1)
          {
            int iCount = schemaTable.Rows.Count;

            for (int i = 0; i < iCount; i++)
            {
              string columnName = schemaTable.Rows[i][indexColumnName].ToString();
              if (dbType == GDBCommon.DatabaseType.MSSQL && columnName.StartsWith("@"))
                columnName = columnName.Substring(1);
              if (indexColumnOutput > -1)
              {
                string outputName = schemaTable.Rows[i][indexColumnOutput].ToString();
                if (!string.IsNullOrWhiteSpace(outputName) && !GDatabase.string_to_boolean(outputName))
                {
                  namesList.Add(columnName);
                }
              }
              else
              {
                namesList.Add(columnName);
              }
            }
          }
        }
        return namesList.ToArray() ?? new string[0];
      }
      catch (Exception ex)
      {
        throw new GException(21370082, 21300079, ThisAssembly, ex, spName, ex.Message);
      }
    }
		
		/// <summary>
		/// Builds a metadata DataTable with ColumnName, ProviderType and ColumnSize (plus Output
		/// for DatabaseType.MSSQL) for a procedure's input parameters. Informix and MSSQL query the
		/// system catalogs with the parsed name bound as a parameter. Oracle reads the procedure
		/// source instead, and only for names without a package part. Returns null for other types,
		/// a packaged Oracle name, a null connection or a blank name.
		/// </summary>
		internal static DataTable GetProcedureInputParameters(ISQL sql, GDBCommon.DatabaseType dbType, string name)
    {
      try
      {
        DataTable result = null;

        if (sql != null && !string.IsNullOrWhiteSpace(name))
        {
          ParseProcedureName(dbType, name, out GString schema, out GString package, out GString name_);
          string query = string.Empty;
          IGDbType[] parameters = null;

          switch (dbType)
          {
            case GDBCommon.DatabaseType.Informix:
              // Here ProviderType is the numeric catalog type code, which ObtainProcedureSizes
              // converts to a name. The owner filter and its bound value are added only when a
              // schema part was given, keeping the ? markers and the parameter array in step.
              query = "SELECT b.paramname AS ColumnName,b.paramtype AS ProviderType,b.paramlen AS ColumnSize " +
                      "FROM informix.sysprocedures a,informix.sysproccolumns b " +
                      "WHERE a.procid = b.procid AND a.procname = ? AND " +
                      (schema.IsNull ? string.Empty : "a.owner = ? AND ") +
                      "b.paramattr = 1 ORDER BY b.paramid";
              parameters = ((schema.IsNull) ? (new IGDbType[] { name_ }) : (new IGDbType[] { name_, schema }));
              break;
            case GDBCommon.DatabaseType.Oracle:
              // A package-qualified Oracle name leaves query empty, so null is returned and no
              // size check is made.
              if (package.IsNull)
                return GetOracleProcedureInputParameters(sql, schema, name_);
              break;
            case GDBCommon.DatabaseType.MSSQL:
              // Only the procedure name is matched, so a schema prefix in name does not narrow the
              // lookup. Output marks output parameters for ObtainProcedureInputNames.
              query = "SELECT b.name AS ColumnName,type_name(b.system_type_id) AS ProviderType,b.max_length AS ColumnSize,b.is_output AS Output " +
                      "FROM sys.objects a,sys.parameters b " +
                      "WHERE a.object_id = b.object_id AND a.name = ? AND a.type = 'P' ORDER BY b.parameter_id";
              parameters = new IGDbType[] { name_ };
              break;
          }

          if (query != string.Empty)
          {
            result = sql.GetDataTable(query, parameters);
          }
        }

        return result;
      }
      catch (Exception ex)
      {
        throw new GException(23200049, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Returns metadata for the output parameters of a DatabaseType.MSSQL procedure, in parameter
    /// order. For Informix and Oracle it throws GNotImplementedException. For other types, a null
    /// connection or a blank name, it returns null.
    /// </summary>
    public static DataTable GetProcedureOutputParameters(ISQL sql, GDBCommon.DatabaseType dbType, string name)
    {
      try
      {
        DataTable result = null;

        if (sql != null && !string.IsNullOrWhiteSpace(name))
        {
          ParseProcedureName(dbType, name, out GString schema, out GString package, out GString name_);
          string query = string.Empty;
          IGDbType[] parameters = null;

          switch (dbType)
          {
            case GDBCommon.DatabaseType.Informix:
            case GDBCommon.DatabaseType.Oracle:
              throw new GNotImplementedException(21370071, 21300041, dbType.ToString(), "GetProcedureOutputParameters");
            case GDBCommon.DatabaseType.MSSQL:
              // Within this class only ColumnName is read from this result, by
              // ObtainProcedureOutNames.
              query = "select   \r\n" +
                      "                                   'ColumnName' = name,   \r\n" +
                      "                                   'ProviderType' = type_name(user_type_id),   \r\n" +
                      "                                   'ColumnSize' = max_length,   \r\n" +
                      "                                   'Prec' = case when type_name(system_type_id) = 'uniqueidentifier'\r\n" +
                      "                                            then precision   \r\n" +
                      "                                              else OdbcPrec(system_type_id, max_length, precision) end,\r\n" +
                      "                                 'Scale' = OdbcScale(system_type_id, scale),\r\n" +
                      "                                 'Order' = parameter_id,\r\n" +
                      "                                'Output' = is_output, \r\n" +
                      "                               'Collation' = convert(sysname,\r\n" +
                      "                                                   case when system_type_id in (35, 99, 167, 175, 231, 239)\r\n" +
                      "                                                 then ServerProperty('collation') end)   \r\n" +
                      "                                  from sys.parameters \r\n" +
                      "                                  where object_id = object_id(?)\r\n" +
                      "                                    and is_output = 1\r\n" +
                      "                                  order by parameters.parameter_id";
              parameters = new IGDbType[] { name_ };
              break;
          }

          if (query != string.Empty)
          {
            result = sql.GetDataTable(query, parameters);
          }
        }

        return result;
      }
      catch (Exception ex)
      {
        throw new GException(21370072, 23200049, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Splits a possibly qualified, bracketed or quoted name on dots, brackets and quotes, ignoring
    /// empty pieces. One piece is the name; two are schema and name; three are schema, package and
    /// name; any other count leaves all three null. Parts are upper-cased for DatabaseType.Oracle
    /// and lower-cased otherwise. Example: [dbo].[GetUser] gives schema dbo and name getuser.
    /// </summary>
    private static void ParseProcedureName(GDBCommon.DatabaseType dbType, string fullName, out GString schema, out GString package, out GString name)
    {
      schema = GString.Null;
      package = GString.Null;
      name = GString.Null;

      if (fullName != null && (fullName = fullName.Trim()) != string.Empty)
      {
        string[] split = fullName.Split(new char[] { '.', '[', ']', '\"', '\'' }, StringSplitOptions.RemoveEmptyEntries);

        switch (split.Length)
        {
          case 1:
            name = new GString(split[0].Trim());
            break;
          case 2:
            schema = new GString(split[0].Trim());
            name = new GString(split[1].Trim());
            break;
          case 3:
            schema = new GString(split[0].Trim());
            package = new GString(split[1].Trim());
            name = new GString(split[2].Trim());
            break;
        }

        // A piece consisting only of spaces trims to empty and is marked null, so it never reaches
        // a query as an empty value.
        if (!schema.IsNull && schema.Value == string.Empty)
          schema.IsNull = true;
        if (!package.IsNull && package.Value == string.Empty)
          package.IsNull = true;
        if (!name.IsNull && name.Value == string.Empty)
          name.IsNull = true;

        bool toUpper = dbType == GDBCommon.DatabaseType.Oracle;
        if (!schema.IsNull)
          schema.Value = toUpper ? schema.Value.ToUpper() : schema.Value.ToLower();
        if (!package.IsNull)
          package.Value = toUpper ? package.Value.ToUpper() : package.Value.ToLower();
        if (!name.IsNull)
          name.Value = toUpper ? name.Value.ToUpper() : name.Value.ToLower();
      }
    }

    private static DataTable GetOracleProcedureInputParameters(ISQL sql, GString owner, GString name)
    {
      try
      {
        DataTable result = null;
        bool isFromComment = false;

        // Získám text procedury:
        GString text = new GString();

        sql.SelectPrepare(
            "SELECT text FROM sys.all_source WHERE owner=? AND name=? " +
            "AND type IN ('PROCEDURE','FUNCTION') ORDER BY line", new IGDbType[] { owner, name });
        // text is bound as the output value, and its trimmed value is read after each SelectFetch.
        sql.SelectOpen(new IGDbType[] { text });
        // Pokud následují další parametry:
        if (sql.SelectFetch() && text.BaseValueTrimmed.EndsWith("("))
        {
          string line = null;
          string[] split = null;

          // Cyklus pro jednotlivé řádky:
          while (sql.SelectFetch())
          {
            line = text.BaseValueTrimmed;

            if (line.StartsWith(")"))
            {
              break;
            }
            else if (line != string.Empty && !line.StartsWith("--") &&
                (!line.StartsWith("/*") || !line.EndsWith("*/")))
            {
              // Splits into at most three pieces: the code before the first --, the comment after
              // it, and any rest after a second --, which is ignored.
              split = line.Split(m_casCommentSeparators, 3, StringSplitOptions.RemoveEmptyEntries);

              if (GetOracleProcedureInputParameter(
                  split[0].Split(m_cacSyntaxSeparators, 4, StringSplitOptions.RemoveEmptyEntries),
                  (split.Length > 1) ? split[1].Trim() : null,
                  out string name_, out string type, out int size, out bool fromComment) == false)
              {
                break;
              }

              AddOracleProcedureInputParameter(ref result, name_, type, size);
              // One comment-confirmed parameter is enough to make the whole table usable.
              isFromComment |= fromComment;
            }
          }
        }

        if (isFromComment)
          return result;
        else return null;
      }
      finally
      {
        sql.CloseReader();
      }
    }
    
    /// <summary>
    /// Accepts a parameter line only when its trailing comment starts with the same name and
    /// repeats the same type. Example: code p_text varchar2, with the comment p_text in
    /// varchar2(100) gives size 100 and fromComment true. out parameters and lines with too few
    /// tokens return false, which ends the caller's loop. A line without a comment is accepted only
    /// for the two name/type pairs tested below, with size 0. Names and types compare
    /// case-sensitively; in does not.
    /// </summary>
    private static bool GetOracleProcedureInputParameter(string[] beforeComment, string afterComment,
        out string name, out string type, out int size, out bool fromComment)
    {
      // Parsuje komentáře do formy 1, nebo formy 2:
      // Forma 1: param integer, -- in integer
      // Forma 2: param integer default null, -- !! in integer default null
      // Speciální forma (pro dvě procedury): param integer           -- !! in integer
      name = string.Empty;
      type = string.Empty;
      size = 0;
      fromComment = false;

      // Kontroluje první část:
      if (beforeComment.Length < 2 || string.Compare(beforeComment[1], "out", true) == 0)
      { return false; }

      // k is the index of the type token, skipping an optional in keyword.
      int k = (string.Compare(beforeComment[1], "in", true) == 0) ? 2 : 1;
      if (beforeComment.Length <= k)
      { return false; }

      // Pokud je druhá část prázdná:
      if (string.IsNullOrEmpty(afterComment))
      {
        // Zpracuje se výjimka:
        if ((beforeComment[0].EndsWith("log_por_cislo", StringComparison.OrdinalIgnoreCase) &&
            string.Compare(beforeComment[k], "integer", true) == 0) ||
            (beforeComment[0].EndsWith("com_mode", StringComparison.OrdinalIgnoreCase) &&
            string.Compare(beforeComment[k], "smallint", true) == 0))
        {
          name = beforeComment[0];
          type = beforeComment[k];
          return true;
        }
        return false;
      }

      // Kontroluje druhou část:
      string[] split = afterComment.Split(m_cacSyntaxSeparators, 5, StringSplitOptions.RemoveEmptyEntries);
      if (split.Length < 2 || beforeComment[0] != split[0])
      { return false; }
      int j = (string.Compare(split[1], "in", true) == 0) ? 2 : 1;
      if (split.Length <= j || beforeComment[k] != split[j])
      { return false; }

      // Zjišťuje velikost (u řetězců):
      if (string.Compare(split[j], "varchar2", true) == 0)
      {
        if (split.Length <= j + 1 || GCommon.Parse(split[j + 1], 0) < 1)
        { return false; }
        size = GCommon.Parse(split[j + 1], 0);
      }

      name = beforeComment[0];
      type = beforeComment[k];
      fromComment = true;
      return true;
    }

    /// <summary>
    /// Creates the table on the first parameter, with the column names that ObtainProcedureSizes
    /// looks up. A table built from Oracle source is therefore read the same way as a catalog query
    /// result.
    /// </summary>
    private static void AddOracleProcedureInputParameter(ref DataTable table, string name, string type, int size)
    {
      if (table == null)
      {
        table = new DataTable();
        table.Columns.Add("ColumnName", typeof(string));
        table.Columns.Add("ProviderType", typeof(string));
        table.Columns.Add("ColumnSize", typeof(int));
      }

      DataRow row = table.NewRow();
      row["ColumnName"] = name;
      row["ProviderType"] = type;
      row["ColumnSize"] = size;
      table.Rows.Add(row);
    }
    
    #endregion

    #region Parsing and search private methods

    /// <summary>
    /// Core tokenizer for all the parsers. It skips whitespace from position, then scans to the
    /// first enabled break character outside quotes and returns the token's start and length.
    /// maxLength counts from position, and a negative value means the end of txt. With
    /// breakOnRightBracket or breakOnComma, brackets are depth-counted, so only a depth-zero ) or ,
    /// ends the token.
    /// </summary>
    private static bool FindNextWord(string txt, ref int position, int maxLength,
        out int start, out int length,
        bool breakOnWhitespace, bool breakOnLeftBracket, bool breakOnRightBracket, bool breakOnComma,
        bool breakOnQestionMark, bool breakOnEqualsSign)
    {
      start = position;
      length = 0;

      // maxLength becomes an absolute end index clamped to txt.Length. For example, position 10
      // with maxLength 5 scans up to index 15.
      if (maxLength < 0 || (maxLength = position + maxLength) > txt.Length)
      {
        maxLength = txt.Length;
      }

      if (position >= maxLength || !FindNextChar(txt, ref position, maxLength))
      {
        return false;
      }
      else
      {
        start = position;
      }

      char stringChar = '\0';
      int level = 0;

      while (position < maxLength)
      {
        // A backslash anywhere, or a doubled quote inside a literal, skips the following
        // character, so 'it''s' stays one literal.
        if ((position + 1) < maxLength && (txt[position] == '\\' || (stringChar != '\0' &&
            txt[position] == stringChar && txt[position] == txt[position + 1])))
        {
          position++;
        }
        else if (txt[position].In(m_cacStringSeparators))
        {
          if (stringChar == '\0') stringChar = txt[position];
          else if (stringChar == txt[position]) stringChar = '\0';
        }

        // Break characters count only outside a literal.
        if (stringChar == '\0')
        {
          if (txt[position] == '(')
          {
            if (breakOnLeftBracket)
              break;
            else if (breakOnRightBracket || breakOnComma)
              level++;
          }
          else if (txt[position] == ')')
          {
            if (level < 1)
            {
              if (breakOnRightBracket) break;
            }
            else if (breakOnRightBracket || breakOnComma)
              level--;
          }
          else if (txt[position] == ',')
          {
            if (breakOnComma && level < 1) break;
          }
          else if (txt[position] == '?')
          {
            if (breakOnQestionMark) break;
          }
          else if (txt[position] == '=')
          {
            if (breakOnEqualsSign) break;
          }
          else if (txt[position].In(m_cacWhitespaces))
          {
            if (breakOnWhitespace)
              break;
          }
        }

        position++;
      }

      length = position - start;

      // When the scan stops on an enabled bracket, ? or = break, position stays on that character
      // so the caller can inspect it. A whitespace or comma stop moves on instead.
      if (position < maxLength)
      {
        if ((breakOnLeftBracket && txt[position] == '(') ||
            (breakOnRightBracket && txt[position] == ')') ||
            (breakOnQestionMark && txt[position] == '?') ||
            (breakOnEqualsSign && txt[position] == '=')
            )
        {
          // Returns true even for a zero-length token. ContainsQuestinMark relies on this when ?
          // is the first character.
          return true;
        }
        else
        {
          // skok za klíčový znak
          position++;
        }

        // nízká pravděpodobnost, ale může být i SQL příkaz, třeba obalený try-catch
        if (FindNextChar(txt, ref position, maxLength))
        {
          // A ; right after the token ends the text for parsing, because position jumps to
          // maxLength and later searches find nothing.
          if (txt[position] == ';')
          {
            position = maxLength;
          }
        }
      }

      // A token that is empty because its first character was itself a whitespace or comma break
      // returns false, with position already moved past it.
      return length > 0;
    }

    /// <summary>
    /// Moves position to the first non-whitespace character before maxLength. When only whitespace
    /// remains, it returns false and leaves position at maxLength.
    /// </summary>
    private static bool FindNextChar(string txt, ref int position, int maxLength)
    {
      while (position < maxLength)
      {
        if (!txt[position].In(m_cacWhitespaces))
        {
          return true;
        }

        position++;
      }

      return false;
    }

    /// <summary>
    /// Case-insensitive whole-token comparison. The length test keeps a prefix such as ins from
    /// matching insert.
    /// </summary>
    private static bool WordEquals(string txt, int start, int length, string word)
    {
      if (length != word.Length)
        return false;
      return string.Compare(txt, start, word, 0, length, true) == 0;
    }

    /// <summary>
    /// Case-insensitive prefix test; the token must be at least as long as word.
    /// </summary>
    private static bool WordStarts(string txt, int start, int length, string word)
    {
      if (length < word.Length)
        return false;
      return string.Compare(txt, start, word, 0, word.Length, true) == 0;
    }

    /// <summary>
    /// True when txt has a ? outside any quoted literal. The scan breaks only on ?, and position
    /// &lt; txt.Length tells a real stop apart from running off the end. Example: upper(?) is true,
    /// while 'a?b' is false.
    /// </summary>
    private static bool ContainsQuestinMark(string txt)
    {
      int position = 0;

      return (FindNextWord(txt, ref position, -1, out _, out _, false, false, false, false, true, false) && position < txt.Length);
    }

    #endregion

    #region Cache private methods

    /// <summary>
    /// The key is scoped by the connection's DatabaseKey and a SHA-1 hex digest of the command, so
    /// equal commands on different databases do not share sizes.
    /// </summary>
    private static string GetCacheKey(ISQL sql, string command)
    {
      return "GDbValidator#" + sql.DatabaseKey + "#" + GHashSha1Utils.StringToSha1HexString(command);
    }

    /// <summary>
    /// The extra cacheType segment keeps a procedure's sizes, input names and output names apart,
    /// although all three hash the same name.
    /// </summary>
    private static string GetCacheKey(ISQL sql, string command, string cacheType)
    {
      return "GDbValidator#" + sql.DatabaseKey + "#" + cacheType + "#" + GHashSha1Utils.StringToSha1HexString(command);
    }

    /// <summary>
    /// Returns true whenever the key exists. The out value is the stored item cast to ushort[], or
    /// null if an item of another type sits under that key.
    /// </summary>
    private static bool LoadFromCache(string key, out ushort[] sizes)
    {
      try
      {
        lock (m_coStaticLock)
        {
          if (MemoryCache.Default.Contains(key))
          {
            sizes = MemoryCache.Default[key] as ushort[];
            return true;
          }
          else
          {
            sizes = null;
            return false;
          }
        }
      }
      catch (Exception ex)
      {
        throw new GException(23200044, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// String-array counterpart for procedure parameter names, with the same rule: a present key
    /// returns true even if the cast gives null.
    /// </summary>
    private static bool LoadFromCache(string key, out string[] names)
    {
      try
      {
        lock (m_coStaticLock)
        {
          if (MemoryCache.Default.Contains(key))
          {
            names = MemoryCache.Default[key] as string[];
            return true;
          }
          else
          {
            names = null;
            return false;
          }
        }
      }
      catch (Exception ex)
      {
        throw new GException(21370075, 23200044, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Set replaces any existing entry under the key and attaches the shared sliding-expiry policy.
    /// </summary>
    private static void SaveToCache(string key, ushort[] sizes)
    {
      try
      {
        lock (m_coStaticLock)
        {
          MemoryCache.Default.Set(key, sizes, m_coPolicy);
        }
      }
      catch (Exception ex)
      {
        throw new GException(23200045, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// String-array counterpart of SaveToCache, used for procedure parameter names.
    /// </summary>
    private static void SaveToCache(string key, string[] names)
    {
      try
      {
        lock (m_coStaticLock)
        {
          MemoryCache.Default.Set(key, names, m_coPolicy);
        }
      }
      catch (Exception ex)
      {
        throw new GException(21370076, 23200045, ThisAssembly, ex);
      }
    }

    #endregion
  }
}
