/*
 * Connects the GSqlBase database layer to an Informix server through the IBM Informix .NET
 * provider and fills in the provider-specific hooks the base class calls. The constructor builds
 * or accepts a connection string. It temporarily sets DBMONEY in the user registry to the
 * culture's decimal separator, connects, and checks with a query that the server parses that
 * separator. It then puts the registry value back. Opening a connection always starts a
 * ReadCommitted transaction. A lazily created member command and one shared reader carry state
 * between the base class's calls, while GetNewDbCommand hands out separate commands. Parameters
 * are built in two passes: types and sizes first, then values, with decimals sent as comma strings
 * and GTable values as LIST{ROW(...)} literals.
 */
using Telvovio.General;
using IBM.Data.Informix;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;

namespace Telvovio.Support.Database
{
    /// <summary>
    /// Each underscore method here is the Informix body of a base-class operation; Dispose only
    /// disconnects, so an instance can still hold a transaction until then.
    /// </summary>
    public class GNativeInformix : GSqlBase, IDisposable
    {
        /// <summary>
        /// Created in _Connect and closed, disposed and set to null in _Disconnect; those two
        /// methods and GetConnectedState all take _moConnectionLockObject before touching it.
        /// </summary>
        protected IfxConnection moConnection;
        /// <summary>
        /// Replaced by every _BeginWork and set to null by _RollbackWork, but left pointing at the
        /// committed transaction by _CommitWork. Commands copy this value when they are created, so
        /// SetCommandTransaction must reattach it after a new transaction begins.
        /// </summary>
        protected IfxTransaction moTransaction;
        /// <summary>
        /// The one reader shared by _OpenReader, _ReadReader, GetValueReader, GetValuesReader,
        /// GetSchemaTable and the SelectFetch methods. All of them require _OpenReader to have run
        /// first. CloseReader and _Disconnect close it and set it to null.
        /// </summary>
        protected IfxDataReader moDataReader;
        protected IfxCommand _DbCommand;
        /// <summary>
        /// Reading this property when the field is null calls CreateDbCommand, so a command appears
        /// on first use. GetDbCommand reads the field directly and can therefore return null. The
        /// setter is used by GetProcedureInput to swap in a rebuilt command.
        /// </summary>
        protected IfxCommand DbCommand
        {
            get
            {
                if (_DbCommand == null)
                {
                    CreateDbCommand();
                }

                return _DbCommand;
            }

            set
            {
                _DbCommand = value;
            }
        }

        /// <summary>
        /// The steps run in a fixed order: check the separator, set the registry, connect, verify
        /// that the server parses the separator, and restore the registry. Paging state is reset
        /// only once all of these have succeeded; any failure throws out of the constructor.
        /// </summary>
        public GNativeInformix(IPasswordSecret connectString, bool UseUnicode, bool IsAzure, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo, GDbLog aDbLog
                    , bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "")
        {
            moDbLog = aDbLog;
            mbUseUnicode = UseUnicode;
            moCurrentDbType = GDBCommon.DatabaseType.Informix;
            moCurrentDbProviderType = GDBCommon.ProviderType.Native;
            moCurrentDbProviderName = ProviderName;

            msDatabaseKey = GDatabase.CreateDatabaseKey(Database, Server);
            // A non-null connectString is passed through unchanged, and every other connection
            // argument is then ignored by CreateConnectString.
            ConnectString = CreateConnectString(connectString, User, Password, Database, Server, Faze, LogPorCislo, Pooling, LockTimeout, ConnectionTimeout, ProviderName, Profile, Revize);

            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // Only "." and "," are accepted. A culture that uses any other decimal separator fails
            // here, before the registry or the network is touched.
            if (DecimalSeparator != "." && DecimalSeparator != ",")
            {
                throw new GDBException(21370016, 21300009);
            }


            // The registry change is made before Connect and undone in the finally block whatever
            // happens, so DBMONEY holds the separator only while the connection is being opened
            // and checked.
            SetInformixEnvironment(DecimalSeparator);
            try
            {
                Connect(); //Informix potrebuje se k db pripojit pred kontrolou jeho omezeni u Hdecimal.....


                // With a "," separator the query compares TO_NUMBER('100,12') with 100.00 + 0.12.
                // It returns its single row only if the server reads the comma as the decimal
                // point.
                string source1 = string.Format("SELECT 1 FROM  sysmaster:sysdual WHERE TO_NUMBER('100{0}12') = 100.00 + 0.12", DecimalSeparator);
                try
                {
                    //kontrolujeme jestli je Informix server v lokalite pro separovani desetin od des. cisla s mistem jak ceskou.... protoze Informix to zda se dela podle lokality serveru
                    if (SelectCount(source1) != 1)
                    {
                        // Disconnecting before the throw means a failed check does not leave the
                        // just-opened connection and its transaction behind.
                        Disconnect();
                        throw new GDBException(21370015, 21300008);
                    }
                }
                catch (Exception e) when (GDBException.IsSqlError(e))
                {
                    //-1213: "toto je ina kod chyby, kdy nesedi desetinny oddelovac
                    GDBException innerEx = new GDBException(21370204, 21300095, GDBCommon.DatabaseType.Informix, "CONNECT + " + source1, new IGDbType[0], e, e.Message);

                    // Only SQL errors reach this catch. Error -1213 is rethrown wrapped, with the
                    // query text, after disconnecting. Any other SQL error is rethrown unchanged,
                    // and non-SQL exceptions bypass the catch altogether.
                    if (innerEx.SqlErrNumber == -1213)
                    {
                        Disconnect();
                        throw innerEx;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            finally
            {
                RestoreInformixEnvironment();
            }

            // These run only after a successful connect and check, leaving the paging window at
            // "from 0, no limit" and no table name.
            miFrom = 0;
            miCount = -1;
            msTbName = "";
        }

        /// <summary>
        /// Ends up non-null only when DBMONEY already held a string that differed from the
        /// separator and was overwritten. RestoreInformixEnvironment writes it back only in that
        /// case.
        /// </summary>
        private string orig_db_money;

        /// <summary>
        /// Opens HKCU\Software\Informix\Environment for read and write. A missing key is tolerated.
        /// An existing key must have DEFAULT_USER_SETTING equal to the string "CU", otherwise
        /// GDBException is thrown. Under "CU", DBMONEY is set to the separator unless it already
        /// has that value.
        /// </summary>
        private void SetInformixEnvironment(string a_decimalSeparator)
        {
            using (Microsoft.Win32.RegistryKey keyInformixEnvironment =
                Microsoft.Win32
                .Registry
                .CurrentUser
                .OpenSubKey(@"Software\Informix\Environment",
                    Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree,
                    System.Security.AccessControl.RegistryRights.QueryValues |
                    System.Security.AccessControl.RegistryRights.SetValue |
                    System.Security.AccessControl.RegistryRights.CreateSubKey |
                    System.Security.AccessControl.RegistryRights.EnumerateSubKeys |
                    System.Security.AccessControl.RegistryRights.Notify |
                    System.Security.AccessControl.RegistryRights.ReadPermissions))
            {
                // When the key does not exist, nothing is changed and orig_db_money keeps whatever
                // value it had before.
                if (keyInformixEnvironment != null)
                {
                    object defaultusersetting = keyInformixEnvironment.GetValue("DEFAULT_USER_SETTING");
                    if (defaultusersetting != null)
                    {
                        if (defaultusersetting is string && (string)defaultusersetting == "CU")
                        {
                            object t = keyInformixEnvironment.GetValue("DBMONEY");
                            if (t != null)
                            {
                                if (t is string)
                                {
                                    orig_db_money = (string)t;
                                }
                                else
                                {
                                    orig_db_money = null;
                                }
                            }
                            else
                            {
                                orig_db_money = null;
                            }

                            // If DBMONEY is already the separator, for example "," with ",",
                            // nothing is written and orig_db_money is cleared, so the restore step
                            // skips the registry.
                            if (orig_db_money != null && orig_db_money == a_decimalSeparator)
                            {
                                //uz to je nastavene stejne
                                orig_db_money = null;
                            }
                            else
                            {
                                keyInformixEnvironment.SetValue("DBMONEY", a_decimalSeparator, RegistryValueKind.String);
                            }

                            // Returning here is the only way past the "CU" branch. Every other
                            // value of DEFAULT_USER_SETTING, including a non-string value, falls
                            // through to the throw below.
                            return;
                        }
                    }

                    throw new GDBException(21370013, 21300006);
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the saved DBMONEY string back under the same key. It does nothing when
        /// orig_db_money is null or when the key has since disappeared.
        /// </summary>
        private void RestoreInformixEnvironment()
        {
            if (orig_db_money != null)
            {
                using (Microsoft.Win32.RegistryKey keyInformixEnvironment =
                                    Microsoft.Win32
                                    .Registry
                                    .CurrentUser
                                    .OpenSubKey(@"Software\Informix\Environment",
                                        Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree,
                                        System.Security.AccessControl.RegistryRights.QueryValues |
                                        System.Security.AccessControl.RegistryRights.SetValue |
                                        System.Security.AccessControl.RegistryRights.CreateSubKey |
                                        System.Security.AccessControl.RegistryRights.EnumerateSubKeys |
                                        System.Security.AccessControl.RegistryRights.Notify |
                                        System.Security.AccessControl.RegistryRights.ReadPermissions))
                {
                    if (keyInformixEnvironment != null)
                    {
                        keyInformixEnvironment.SetValue("DBMONEY", orig_db_money, RegistryValueKind.String);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a framework value type to an IfxParameter type and size. Every caller in this class
        /// passes PutValue false, so values are filled in later by WriteInputSQLParamValues. Types
        /// not listed, and enum key types not listed, throw GNotImplementedException with the type
        /// name.
        /// </summary>
        protected IfxParameter CreateInformixParam(IGDbType source, ParameterDirection direction, String alternativename, bool PutValue, bool CutStringLen)
        {
            IfxParameter temp = new IfxParameter();
            temp.Direction = direction;
            temp.IsNullable = source.IsNullable;

            // A name is given only when SourceColumn is set; positional parameters otherwise stay
            // unnamed, because an unnamed IfxParameter is matched by its order.
            if (GDBCommon.IsEmpty(source.SourceColumn))
            {
                String ParamName = alternativename;
                if (!GDBCommon.IsEmpty(ParamName))
                {
                    // ParameterName se pro IfxCommand nesmi nastavovat
                }
            }
            else
            {
                temp.ParameterName = source.SourceColumn;
                temp.SourceColumn = source.SourceColumn;
            }

            if (source is GDate)
            {
                temp.IfxType = IfxType.Date;   // jen datum

            }
            else if (source is GDateTime)
            {
                temp.IfxType = IfxType.DateTime;   // datum s casem
            }
            else if (source is GDecimal)
            {
                temp.IfxType = IfxType.Decimal;
                temp.Scale = 6;
                temp.Precision = 3;
            }
            else if (source is GInt16)
            {
                temp.IfxType = IfxType.SmallInt;
            }
            else if (source is GInt32)
            {
                temp.IfxType = IfxType.Integer;
            }
            else if (source is GInt64)
            {
                temp.IfxType = IfxType.BigInt;
            }
            else if (source is GBlob)
            {
                temp.IfxType = IfxType.Blob;
            }
            else if (source is GTable)
            {
                // A table is sent as text: WriteInputSQLParamValues later turns it into a
                // LIST{ROW(...)} string.
                temp.IfxType = IfxType.Char;   // je vyplneno PREPRAVUJE na LIST
            }
            else if (source is GDbTypeNull)
            {
                temp.IfxType = IfxType.Char;   // je vyplneno jako NULL
                Int32 iMaxSize = 1;
                temp.Size = iMaxSize;
            }
            else if (source is GString)
            {
                temp.IfxType = IfxType.Char;
                // With CutStringLen the size is the current value's length, so "abcd" gives 4;
                // otherwise it is the declared MaxSize of the GString.
                if (CutStringLen)
                {
                    temp.Size = ((GString)source).DbValue.ToString().Length;
                }
                else
                {
                    Int32 iMaxSize = (Int32)((GString)source).MaxSize;
                    temp.Size = iMaxSize;
                }
            }
            else if (source is GEkoDate)
            {
                temp.IfxType = IfxType.Char;   // ale treba i s tim nastavenim
                Int32 iMaxSize = 6;
                temp.Size = iMaxSize;
            }
            else if (source.GetType().IsAssignableTo(typeof(GEnum)))
            {
                Type enumkeytype = ((GEnum)source).KeyType;
                if (enumkeytype == typeof(GInt16))
                {
                    temp.IfxType = IfxType.SmallInt;
                }
                else if (enumkeytype == typeof(GInt32))
                {
                    temp.IfxType = IfxType.Integer;
                }
                else if (enumkeytype == typeof(GInt64))
                {
                    temp.IfxType = IfxType.BigInt;
                }
                else if (enumkeytype == typeof(GString))
                {
                    temp.IfxType = IfxType.Char;
                }
                else
                {
                    throw new GNotImplementedException(21370407, 21300202, source.GetType().ToString());
                }
            }
            else
            {
                throw new GNotImplementedException(21370406, 21300202, source.GetType().ToString());
            }

            // The single & evaluates both sides, and a value is stored only for input parameters
            // when PutValue is true.
            if (PutValue & direction == ParameterDirection.Input)
            {
                temp.Value = source.DbValue;
            }

            return temp;
        }

        /// <summary>
        /// The package name is not used. For example, ("informix", "pkg", "p1") gives
        /// "informix.p1", and an empty schema gives just "p1".
        /// </summary>
        protected override String CreateProcedureName(String lSchema, String lPackage, String lProcedure)
        {
            String sNewProcedureName = "";

            if (!GDBCommon.IsEmpty(lSchema))
            {
                sNewProcedureName = lSchema + ".";
            }

            sNewProcedureName += lProcedure;

            return sNewProcedureName;
        }

        /// <summary>
        /// Appends one input parameter per moInputParams entry, so Parameters[i] matches
        /// moInputParams[i], as WriteInputSQLParamValues expects. Because it appends, the
        /// collection should be empty beforehand, for example after ClearInputSQLParamValues. A
        /// null array clears the collection instead. GTable inputs are rejected on this SQL-text
        /// path.
        /// </summary>
        protected override void CreateInputSQLparams()
        {
            if (moInputParams != null)
            {
                for (Int32 i = 0; i < moInputParams.Length; i++)
                {
                    if (moInputParams[i] is GTable)
                    {
                        throw new GNotImplementedException(21370050, 21300035);
                    }

                    DbCommand.Parameters.Add(CreateInformixParam(moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false));
                }
            }
            else
            {
                DbCommand.Parameters.Clear();
            }
        }
        /// <summary>
        /// Same as CreateInputSQLparams but works on a caller-supplied command. GetNewDbCommand
        /// uses it for commands that live outside the member command.
        /// </summary>
        public override void CreateInputSQLParams(IDbCommand command, IGDbType[] inParams, bool setSizeByValueLen = true, bool setDecimalPrec = false)
        {
            if (inParams != null)
            {
                for (Int32 i = 0; i < inParams.Length; i++)
                {
                    if (inParams[i] is GTable)
                    {
                        throw new GNotImplementedException(21370224, 21300035);
                    }

                    command.Parameters.Add(CreateInformixParam(inParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false));
                }
            }
            else
            {
                command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Unlike the SQL-text path, procedure parameters accept GTable, and a null array leaves
        /// the existing parameters as they are.
        /// </summary>
        protected override void CreateInputProcParams()
        {
            if (moInputParams != null)
            {
                for (Int32 i = 0; i < moInputParams.Length; i++)
                {
                    DbCommand.Parameters.Add(CreateInformixParam(moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false));
                }
            }
        }

        /// <summary>
        /// No output parameters are declared; procedure results are read from the reader, which
        /// ReadOutputProcedureValues passes to ReadOutputSQLValues.
        /// </summary>
        protected override void CreateOutputProcParams()
        {
        }

        /// <summary>
        /// Fills values into parameters already created at the same indexes. Decimals become
        /// strings, tables become LIST literals, and everything else gets its DbValue. A null or
        /// empty array changes nothing.
        /// </summary>
        protected override void WriteInputSQLParamValues(Boolean setSize = false)
        {
            if (moInputParams != null && moInputParams.Length > 0)
            {
                for (Int32 i = 0; i < moInputParams.Length; i++)
                {
                    // Convert.ToString uses the current culture, and any "." is then turned into
                    // ",". For example, 12.5 becomes "12,5" and 100 stays "100". A null decimal
                    // becomes a null value.
                    if (moInputParams[i] is GDecimal)
                    {
                        GDecimal param = moInputParams[i] as GDecimal;

                        if (param.IsNull)
                        {
                            DbCommand.Parameters[i].Value = null;
                        }
                        else
                        {
                            // INFORMIX chce desetinnou carku misto tecky
                            string sValue = Convert.ToString(param.Value);
                            sValue = sValue.Replace(".", ",");
                            DbCommand.Parameters[i].Value = sValue;
                        }
                    }
                    else if (moInputParams[i] is GTable)
                    {
                        // NA INFORMIXU PREPISUJEME HLOUPOU ZAPIS ARRAYE DO RAW 
                        //   SET {! "{2099-01-01 10:00:00.123,1,ABCD},{2099-01-01 10:00:00.123,2,EFGH}"} WITH LIST ELEMENT (collection_name ROW datetime year TO fraction(3), int, varchar) !{}
                        // v podobe
                        //  SET LIST{ ROW('2099-01-01 10:00:00.123', 1, 'ABCD'), ROW('2099-01-01 10:00:00.123', 2, 'EFGH') }
                        if (moInputParams[i].IsNull)
                        {
                            DbCommand.Parameters[i].Value = null;
                        }
                        else
                        {
                            // Builds one ROW per DataTable row, with columns in table order and no
                            // spaces. For example, rows (1, 'A') and (2, NULL) give
                            // LIST{ROW(1,'A'),ROW(2,NULL)}. An empty table gives LIST{}.
                            StringBuilder sb = new StringBuilder();

                            sb.Append("LIST{");

                            DataTable valueTable = ((GTable)moInputParams[i]).BaseValue;
                            Boolean bFirstRow = true;
                            foreach (DataRow row in valueTable.Rows)
                            {
                                if (bFirstRow)
                                {
                                    bFirstRow = false;
                                }
                                else
                                {
                                    sb.Append(",");
                                }

                                Boolean bFirstCol = true;
                                sb.Append("ROW(");
                                foreach (DataColumn col in valueTable.Columns)
                                {
                                    if (bFirstCol)
                                    {
                                        bFirstCol = false;
                                    }
                                    else
                                    {
                                        sb.Append(",");
                                    }

                                    // Both the DataRow null check and the DBNull check below emit
                                    // the SQL keyword NULL, unquoted.
                                    if (row.IsNull(col.ColumnName))
                                    {
                                        sb.Append("NULL");
                                    }
                                    else
                                    {
                                        Object value = row[col.ColumnName];

                                        if (value == null || value is DBNull)
                                        {
                                            sb.Append("NULL");
                                        }
                                        else if (value is String sValue)
                                        {
                                            // Embedded quotes are doubled, so O'Neil is written as
                                            // 'O''Neil'.
                                            sb.Append("'");
                                            sb.Append(sValue.Replace("'", "''"));
                                            sb.Append("'");
                                        }
                                        else if (value is DateTime dtValue)
                                        {
                                            sb.Append("'");
                                            // Dates always use a fixed, culture-free format with
                                            // milliseconds, for example '2024-03-05 14:07:09.250'.
                                            sb.Append(dtValue.ToString(@"yyyy-MM-dd HH:mm:ss.fff"));
                                            sb.Append("'");
                                        }
                                        else if (value is Decimal dValue)
                                        {
                                            // The default format keeps all fractional digits,
                                            // e.g. 12.345 gives "12.345" and 7 gives "7". The
                                            // separator comes from the current culture.
                                            sb.Append(dValue.ToString());
                                        }
                                        else if (value is Single sgValue)
                                        {
                                            sb.Append(sgValue.ToString());
                                        }
                                        else if (value is Double dbValue)
                                        {
                                            sb.Append(dbValue.ToString());
                                        }
                                        else
                                        {
                                            // konverze na String KONVERTOVAT
                                            sb.Append(value.ToString());
                                        }
                                    }
                                }

                                sb.Append(")");
                            }

                            sb.Append("}");

                            // A literal longer than 64000 characters raises GAppDataException
                            // naming sp_name_base and the parameter index, and the parameter keeps
                            // its previous value.
                            if (sb.Length > 64000)
                            {
                                throw new GAppDataException(21370212, 21300102, sp_name_base, i.ToString());
                            }
                            else
                            {
                                DbCommand.Parameters[i].Value = sb.ToString();
                            }
                        }
                    }
                    else
                    {
                        // Non-decimal, non-table values are passed through as their DbValue,
                        // without conversion.
                        DbCommand.Parameters[i].Value = moInputParams[i].DbValue;
                    }
                }
            }
        }
        /// <summary>
        /// The same value writing as the member version, but for a caller-supplied command, which
        /// must be an IfxCommand or GInvalidCastException is thrown.
        /// </summary>
        public override void WriteInputSQLParamValues(IDbCommand command, IGDbType[] inParams, Boolean setSize = false)
        {
            IfxCommand snetworks = command as IfxCommand ?? throw new GInvalidCastException(21370232, 21300106, "WriteInputSQLParamValues", "IfxCommand");
            if (inParams != null && inParams.Length > 0)
            {
                for (Int32 i = 0; i < inParams.Length; i++)
                {
                    if (inParams[i] is GDecimal)
                    {
                        GDecimal param = inParams[i] as GDecimal;

                        if (param.IsNull)
                        {
                            snetworks.Parameters[i].Value = null;
                        }
                        else
                        {
                            // INFORMIX chce desetinnou carku misto tecky
                            string sValue = Convert.ToString(param.Value);
                            sValue = sValue.Replace(".", ",");
                            snetworks.Parameters[i].Value = sValue;
                        }
                    }
                    else if (inParams[i] is GTable)
                    {
                        // NA INFORMIXU PREPISUJEME HLOUPOU ZAPIS ARRAYE DO RAW 
                        //   SET {! "{2099-01-01 10:00:00.123,1,ABCD},{2099-01-01 10:00:00.123,2,EFGH}"} WITH LIST ELEMENT (collection_name ROW datetime year TO fraction(3), int, varchar) !{}
                        // v podobe
                        //  SET LIST{ ROW('2099-01-01 10:00:00.123', 1, 'ABCD'), ROW('2099-01-01 10:00:00.123', 2, 'EFGH') }
                        if (inParams[i].IsNull)
                        {
                            (((System.Collections.IList)command.Parameters)[i] as IfxParameter).Value = null;
                        }
                        else
                        {
                            // This is the same LIST{ROW(...)} literal building as above, with the
                            // same quoting, date format, numeric format and
                            // 64000-character limit.
                            StringBuilder sb = new StringBuilder();

                            sb.Append("LIST{");

                            DataTable valueTable = ((GTable)inParams[i]).BaseValue;
                            Boolean bFirstRow = true;
                            foreach (DataRow row in valueTable.Rows)
                            {
                                if (bFirstRow)
                                {
                                    bFirstRow = false;
                                }
                                else
                                {
                                    sb.Append(",");
                                }

                                Boolean bFirstCol = true;
                                sb.Append("ROW(");
                                foreach (DataColumn col in valueTable.Columns)
                                {
                                    if (bFirstCol)
                                    {
                                        bFirstCol = false;
                                    }
                                    else
                                    {
                                        sb.Append(",");
                                    }

                                    if (row.IsNull(col.ColumnName))
                                    {
                                        sb.Append("NULL");
                                    }
                                    else
                                    {
                                        Object value = row[col.ColumnName];

                                        if (value == null || value is DBNull)
                                        {
                                            sb.Append("NULL");
                                        }
                                        else if (value is String sValue)
                                        {
                                            sb.Append("'");
                                            sb.Append(sValue.Replace("'", "''"));
                                            sb.Append("'");
                                        }
                                        else if (value is DateTime dtValue)
                                        {
                                            sb.Append("'");
                                            sb.Append(dtValue.ToString(@"yyyy-MM-dd HH:mm:ss.fff"));
                                            sb.Append("'");
                                        }
                                        else if (value is Decimal dValue)
                                        {
                                            sb.Append(dValue.ToString());
                                        }
                                        else if (value is Single sgValue)
                                        {
                                            sb.Append(sgValue.ToString());
                                        }
                                        else if (value is Double dbValue)
                                        {
                                            sb.Append(dbValue.ToString());
                                        }
                                        else
                                        {
                                            // konverze na String KONVERTOVAT
                                            sb.Append(value.ToString());
                                        }
                                    }
                                }

                                sb.Append(")");
                            }

                            sb.Append("}");

                            if (sb.Length > 64000)
                            {
                                throw new GAppDataException(21370248, 21300102, sp_name_base, i.ToString());
                            }
                            else
                            {

                                snetworks.Parameters[i].Value = sb.ToString();
                            }
                        }
                    }
                    else
                    {
                        snetworks.Parameters[i].Value = inParams[i].DbValue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new reader that is not stored in moDataReader, so the caller owns it and must
        /// dispose it. The command must be an IfxCommand.
        /// </summary>
        private protected override IDataReader _OpenReader(IDbCommand command, CommandBehavior behavior = CommandBehavior.Default)
        {
            IfxCommand snetwork1 = command as IfxCommand ?? throw new GInvalidCastException(21370233, 21300106, "_OpenReader", "IfxCommand");
            return snetwork1.ExecuteReader(behavior);
        }

        /// <summary>
        /// Empties the member command's parameters so that CreateInputSQLparams can append a fresh
        /// set starting at index 0.
        /// </summary>
        protected override void ClearInputSQLParamValues()
        {
            DbCommand.Parameters.Clear();
        }

        protected override void _CreateDbCommand()
        {
            if (_DbCommand == null)
            {
                _DbCommand = _CreateNewDbCommand();
            }
        }

        /// <summary>
        /// The new command copies the timeout, connection and transaction as they are at this
        /// moment. Later changes to moTransaction or miCommandTimeout do not reach it unless set
        /// again.
        /// </summary>
        protected IfxCommand _CreateNewDbCommand()
        {
            return new IfxCommand { CommandTimeout = miCommandTimeout, Connection = moConnection, Transaction = moTransaction };
        }


        /// <summary>
        /// Cancels any running execution before disposing. Setting the field to null lets the next
        /// DbCommand access build a command on the current connection.
        /// </summary>
        protected override void _ReleaseDbCommand()
        {
            if (_DbCommand != null)
            {
                _DbCommand.Cancel();
                _DbCommand.Dispose();
                _DbCommand = null;
            }
        }

        protected override void _SetCommandType(CommandType commandType)
        {
            DbCommand.CommandType = commandType;
        }

        protected override CommandType GetCommandType()
        {
            return DbCommand.CommandType;
        }

        protected override void SetCommandText(String commandText)
        {
            DbCommand.CommandText = commandText;
        }

        protected override String GetCommandText()
        {
            return DbCommand.CommandText;
        }

        /// <summary>
        /// Reattaches the current transaction, which _BeginWork may have replaced, to either the
        /// member command or the given command. A null moTransaction detaches the command from any
        /// transaction.
        /// </summary>
        internal override void SetCommandTransaction(IDbCommand command = null)
        {
            if (command == null)
            {
                DbCommand.Transaction = moTransaction;
            }
            else
            {
                command.Transaction = moTransaction;
            }
        }

        protected override void ReadOutputProcedureValues()
        {
            ReadOutputSQLValues();
        }

        /// <summary>
        /// Attaching the transaction first makes the procedure run inside the transaction that is
        /// current now, not the one captured when the command was built. The reader is then opened
        /// into moDataReader.
        /// </summary>
        protected override void ExecuteProcedureVirtual()
        {
            SetCommandTransaction();
            _OpenReader();
        }

        /// <summary>
        /// Each call advances the shared reader one row, returning false once no rows are left.
        /// </summary>
        protected override bool FetchProcedureVirtual()
        {
            return _ReadReader();
        }
        /// <summary>
        /// Reports true only when a connection exists and its state is Open; a null connection
        /// counts as Closed.
        /// </summary>
        public override bool GetConnectedState()
        {
            lock (_moConnectionLockObject)
            {
                return (moConnection?.State ?? ConnectionState.Closed) == ConnectionState.Open;
            }
        }

        /// <summary>
        /// Under the connection lock, it creates and opens the connection, builds the member
        /// command and begins a transaction. Every open connection therefore starts inside a
        /// transaction. The elapsed time is logged from connectionDuration when that value is set.
        /// </summary>
        protected override void _Connect()
        {
            LogStart();

            lock (_moConnectionLockObject)
            {
                moConnection = new IfxConnection(ConnectString.Secret);
                moConnection.StateChange += DbConnectionStateChangedEvent;
                // Both locales are fixed to cs_cz.CP1250, the same values CreateConnectString
                // writes into the connection string.
                moConnection.ClientLocale = "cs_cz.CP1250";
                moConnection.DatabaseLocale = "cs_cz.CP1250";


                moConnection.Open();
                CreateDbCommand();
                // BeginWork runs after CreateDbCommand, so the member command is created while
                // moTransaction still holds the previous or null transaction.
                // SetCommandTransaction covers this before execution.
                BeginWork();
                moDataReader = null;
            }

            LogFinish(connectionDuration?.Elapsed.TotalSeconds);
        }

        /// <summary>
        /// Tears down in dependency order under the connection lock: reader, then transaction, then
        /// command, then connection. Errors from closing the reader and from rolling back are
        /// swallowed, so the connection is still closed and disposed when they fail.
        /// </summary>
        protected override void _Disconnect()
        {
            LogStart();

            lock (_moConnectionLockObject)
            {
                if (moDataReader != null)
                {
                    if (!moDataReader.IsClosed)
                    {
                        try
                        {
                            moDataReader.Close();
                        }
                        catch { }
                    }
                    moDataReader = null;
                }


                try
                {


                    if (_InTransaction)
                    {
                        _RollbackWork();
                    }
                }
                catch
                {
                }
                // The flag is cleared even if the rollback threw, so the instance never reports a
                // transaction after disconnecting.
                _InTransaction = false;

                // The command is released before the connection is closed, because Cancel on a
                // command needs its connection.
                ReleaseDbCommand();

                if (moConnection != null)
                {
                    if (moConnection.State == ConnectionState.Open)
                    {
                        moConnection.Close();
                    }

                    moConnection.Dispose();
                    moConnection = null;
                }
            }

            LogFinish();
        }
        public override void ClearAllPools()
        {

        }
        /// <summary>
        /// Commits without clearing moTransaction. Beginning the next unit of work replaces it
        /// through _BeginWork.
        /// </summary>
        protected override void _CommitWork(int? errorCode = null)
        {
            LogStart();

            using (var t = GetDbActionTimer("DB.CommitWork"))
            {
                moTransaction.Commit();

                LogFinish(t);
            }
        }

        /// <summary>
        /// A null moTransaction makes the rollback a no-op apart from logging, so calling it twice
        /// is harmless.
        /// </summary>
        protected override void _RollbackWork(int? errorCode = null)
        {
            LogStart();

            using (GDbActionTimer t = GetDbActionTimer("DB.RollbackWork"))
            {
                if (moTransaction != null)
                {
                    moTransaction.Rollback();
                    moTransaction = null;
                }

                LogFinish(t);
            }
        }
        /// <summary>
        /// Overwrites moTransaction with a new ReadCommitted transaction on the open connection. It
        /// needs moConnection to be set, that is, _Connect must have run.
        /// </summary>
        protected override void _BeginWork(int? errorCode = null)
        {
            LogStart();

            using (GDbActionTimer t = GetDbActionTimer("DB.BeginWork"))
            {
                // je jedno jeslti je Transakce null....

                moTransaction = moConnection.BeginTransaction(IsolationLevel.ReadCommitted);

                LogFinish(t);
            }
        }

        /// <summary>
        /// Safe to call repeatedly: it only acts when a reader exists, ignores errors from Close,
        /// and always ends with moDataReader null.
        /// </summary>
        public override void CloseReader()
        {
            if (moDataReader != null)
            {
                if (!moDataReader.IsClosed)
                {
                    try
                    {
                        moDataReader.Close();
                    }
                    catch { }
                }
                moDataReader = null;
            }
        }

        /// <summary>
        /// Returns the given secret unchanged when it is non-null. Otherwise it builds a
        /// semicolon-separated Informix string from the user, password, host, service, database,
        /// fixed locales and the onsoctcp protocol, followed by pooling and timeout settings, and
        /// wraps it in a GSecureString.
        /// </summary>
        public override IPasswordSecret CreateConnectString(IPasswordSecret ConnectString, String User, IPasswordSecret Password, String Database, String Server, String Faze, Int32 LogPorCislo
            , Boolean Pooling = true, Int32 LockTimeout = 70, Int32 ConnectionTimeout = 30, String ProviderName = "", String Profile = "", String Revize = "")
        {
            String ConnectStringTmp = "";

            if (ConnectString != null)
            {
                return ConnectString;
            }
            else
            {
                String host = string.Empty;
                String servicename = string.Empty;

                // Splits Server into host and service name. If that fails, the result is an empty
                // connection string rather than an exception.
                Boolean bGatewayOk = GDBCommon.PrepareNativeInformixConnectStr(Server, ref host, ref servicename);

                if (bGatewayOk)
                {
                    GDBCommon.AddToStr(ref ConnectStringTmp, "UID=" + User, ";");
                    GDBCommon.AddToStr(ref ConnectStringTmp, "Password=" + Password.Secret,
                        ";");

                    GDBCommon.AddToStr(ref ConnectStringTmp, "Host=" + host, ";");
                    GDBCommon.AddToStr(ref ConnectStringTmp, "Server=" + servicename, ";");
                    GDBCommon.AddToStr(ref ConnectStringTmp, "Database=" + Database, ";");
                    GDBCommon.AddToStr(ref ConnectStringTmp, "Client Locale=cs_cz.CP1250", ";");
                    GDBCommon.AddToStr(ref ConnectStringTmp, "DB_LOCALE=cs_cz.CP1250", ";");
                    GDBCommon.AddToStr(ref ConnectStringTmp, "Protocol=onsoctcp", ";");
                    // With pooling off only Pooling=False is added. With pooling on the default
                    // pooling stays and the pool is capped at 1000 connections.
                    if (!Pooling)
                    {
                        GDBCommon.AddToStr(ref ConnectStringTmp, "Pooling=False", ";");
                    }
                    else
                    {
                        GDBCommon.AddToStr(ref ConnectStringTmp, "Max Pool Size=1000", ";");
                    }
                    GDBCommon.AddToStr(ref ConnectStringTmp, string.Format("Connection Timeout={0}", ConnectionTimeout.ToString()), ";");
                }
                else
                {
                    // An empty string is still wrapped and returned, so the failure surfaces
                    // later, when the connection is opened.
                    ConnectStringTmp = string.Empty;
                }

                return new GSecureString(ConnectStringTmp);
            }
        }

        /// <summary>
        /// Stores the timeout for every command created later and applies it to the member command.
        /// Reading DbCommand creates that command if it does not exist yet.
        /// </summary>
        public override void SetCommandTimeout(int sec)
        {
            miCommandTimeout = sec;
            if (DbCommand != null)
            {
                DbCommand.CommandTimeout = sec;
            }
        }

        /// <summary>
        /// Only for a member command that is a stored procedure with command text. It hands the
        /// procedure name to GDbValidator and returns its DataTable; otherwise it returns null. The
        /// command and parameter arrays are snapshotted first because the validator works through
        /// this same instance.
        /// </summary>
        protected override DataTable GetProcedureInput()
        {
            IfxCommand oldDbCommand = null;
            IGDbType[] oldInputParams = null;
            IGDbType[] oldOutputParams = null;

            try
            {
                if (DbCommand != null && DbCommand.CommandType == CommandType.StoredProcedure && !string.IsNullOrWhiteSpace(DbCommand.CommandText))
                {
                    {
                        // The replacement copies only connection, timeout, type and text, so after
                        // the restore the member command has no parameters or transaction; these
                        // must be rebuilt and attached before the next execution.
                        oldDbCommand = new IfxCommand();
                        oldDbCommand.Connection = DbCommand.Connection;
                        oldDbCommand.CommandTimeout = DbCommand.CommandTimeout;
                        oldDbCommand.CommandType = DbCommand.CommandType;
                        oldDbCommand.CommandText = DbCommand.CommandText;

                        if (moInputParams != null)
                        {
                            // Clone copies the arrays but not the IGDbType objects they hold, so
                            // the restored arrays point at the same parameter objects.
                            oldInputParams = moInputParams.Clone() as IGDbType[];
                        }
                        if (moOutputParams != null)
                        {
                            oldOutputParams = moOutputParams?.Clone() as IGDbType[];
                        }


                        return GDbValidator.GetProcedureInputParameters(this, GDBCommon.DatabaseType.Informix, DbCommand.CommandText);
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception e)
            {
                // Any failure is rethrown as GException carrying the procedure text. The finally
                // block still restores the command and arrays.
                throw new GException(23200050, 23200046, typeof(GNativeInformix).Assembly, e, DbCommand.CommandText, e.Message);
            }
            finally
            {
                // The restore runs only when a snapshot was taken, so the null-return path leaves
                // the member command untouched.
                if (oldDbCommand != null)
                {
                    DbCommand = oldDbCommand;
                    moInputParams = oldInputParams;
                    moOutputParams = oldOutputParams;
                }
            }
        }

        /// <summary>
        /// Only IfxException is wrapped in GDBException; other exceptions propagate as they are.
        /// Logging is left to the caller.
        /// </summary>
        protected override Int32 _ExecuteNonQuery(IDbCommand command)
        {
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (IfxException e)
            {
                // chyba ma byt logovana az venku (!!!)

                throw new GDBException(24200091, 24200060, e);
            }
        }

        /// <summary>
        /// The command must be an IfxCommand. Provider errors are rewrapped together with their
        /// message.
        /// </summary>
        protected override Object _ExecuteScalar(IDbCommand command)
        {
            IfxCommand dbCommand = command as IfxCommand ?? throw new GInvalidCastException(21370269, 21300106, "_ExecuteScalar", "IfxCommand");
            try
            {
                return dbCommand.ExecuteScalar();
            }
            catch (IfxException e)
            {
                throw new GDBException(21370120, 21300069, e, e.Message);
            }
        }

        /// <summary>
        /// Prepares the statement on the server and turns provider errors into GDBException. The
        /// command must be an IfxCommand.
        /// </summary>
        internal override void CommandPrepare(IDbCommand command)
        {
            IfxCommand dbCommand = command as IfxCommand ?? throw new GInvalidCastException(21370275, 21300106, "CommandPrepare", "IfxCommand");
            try
            {
                dbCommand.Prepare();
            }
            catch (IfxException e)
            {
                throw new GDBException(24200090, 24200089, e);
            }
        }

        /// <summary>
        /// Replaces moDataReader with a reader from the member command, which later _ReadReader and
        /// GetValueReader calls read from.
        /// </summary>
        protected override void _OpenReader(CommandBehavior behavior = CommandBehavior.Default)
        {
            moDataReader = (IfxDataReader)DbCommand.ExecuteReader(behavior);
        }

        protected override bool _ReadReader()
        {
            return moDataReader.Read();
        }

        protected override Object GetValueReader(int index)
        {
            return moDataReader.GetValue(index);
        }

        /// <summary>
        /// Returns a fresh array sized to the current row's column count, so the caller may keep it
        /// after the reader moves on.
        /// </summary>
        protected override Object[] GetValuesReader()
        {
            Object[] values = new Object[moDataReader.FieldCount];
            moDataReader.GetValues(values);
            return values;
        }

        public override DataTable GetSchemaTable()
        {
            return moDataReader.GetSchemaTable();
        }

        public override IDataReader GetDataReader()
        {
            return moDataReader;
        }
        /// <summary>
        /// Copies one binary column of the current row into a MemoryStream positioned at 0. A NULL
        /// column gives an empty stream. Provider errors become GDBException, and the reader must
        /// be an IfxDataReader.
        /// </summary>
        public override Stream GetStream(IDataReader dataReader, int i)
        {
            IfxDataReader inforader = dataReader as IfxDataReader ?? throw new GInvalidCastException(21370291, 21300106, "GetStream", "IfxDataReader");
            try
            {
                MemoryStream returnStream = new MemoryStream();
                if (!inforader.IsDBNull(i))
                {
                    int blockSize = 10000;   // 10kB
                    const int CHUNKSIZE = 10000;
                    byte[] blob = new byte[blockSize];

                    // The writer is left undisposed, because disposing a BinaryWriter also closes
                    // the stream that is returned.
                    BinaryWriter blobWriter = new BinaryWriter(returnStream);

                    long retval = 0;
                    long startIndex = 0;

                    // Read the bytes into the outbyte[] and retain the number of bytes returned.

                    do
                    {
                        // Reads up to 10000 bytes per pass and stops on a zero read or a short
                        // read. For a 25000-byte blob the passes return 10000, 10000 and 5000
                        // bytes; for exactly 20000 bytes they return 10000, 10000 and then 0.
                        retval = inforader.GetBytes(i, startIndex, blob, 0, CHUNKSIZE);
                        if (retval == 0)
                        {
                            break;
                        }

                        // Continue reading and writing while there are bytes beyond the size of the buffer.

                        {
                            // Write the output to the response.
                            blobWriter.Write(blob, 0, (int)retval);
                            blobWriter.Flush();
                        }


                        // Reposition the start index to the end of the last buffer and fill the buffer.
                        startIndex += CHUNKSIZE;

                    } while (retval >= CHUNKSIZE);
                    // Rewinding lets the caller read the copied bytes from the start.
                    returnStream.Position = 0;

                }
                return returnStream;
            }
            catch (IfxException e)
            {
                throw new GDBException(21370292, 21300117, e);
            }
        }

        /// <summary>
        /// Returns the field without creating a command, so it is null before the first use or
        /// after release.
        /// </summary>
        public override IDbCommand GetDbCommand()
        {
            return _DbCommand;
        }

        /// <summary>
        /// Closes the shared reader, then returns a new text command on the current connection and
        /// transaction. The binding marks are rewritten from inParams, and parameters are created
        /// and filled. The caller owns and disposes the returned command.
        /// </summary>
        public override IDbCommand GetNewDbCommand(String commandText = null, IGDbType[] inParams = null, Boolean setSizeByValueLen = true, Boolean setDecimalPrec = false)
        {
            CloseReader();

            IfxCommand command = _CreateNewDbCommand();
            command.CommandType = CommandType.Text;

            if (!string.IsNullOrWhiteSpace(commandText))
            {
                command.CommandText = ReplaceBindingMarkToBindingArgumentName(commandText, inParams);
            }

            CreateInputSQLParams(command, inParams, setSizeByValueLen, setDecimalPrec);
            WriteInputSQLParamValues(command, inParams);

            return command;
        }

        public override IDbConnection GetConnection()
        {
            return moConnection;
        }

        /// <summary>
        /// Returns the IfxType enum name of the number. A number that is not defined in the enum
        /// comes back as its digits, for example "9999".
        /// </summary>
        public override String GetDataTypeName(Int32 a_provider_type)
        {
            return ((IfxType)a_provider_type).ToString();
        }

        /// <summary>
        /// Advances the shared reader. It returns a new array of the row's values, or null once no
        /// rows are left.
        /// </summary>
        public override object[] SelectFetchObjects()
        {
            object[] row = null;

            if (moDataReader.Read())
            {
                row = new object[moDataReader.FieldCount];
                moDataReader.GetValues(row);

                return row;
            }

            return null;
        }

        /// <summary>
        /// Returns the reader itself, so the values it exposes change on the next Read; copy them
        /// if they must outlive the next fetch.
        /// </summary>
        public override IDataRecord SelectFetchRecord()
        {
            if (moDataReader.Read())
            {
                return moDataReader;
            }

            return null;
        }

        /// <summary>
        /// Runs the command schema-only and returns the ordinals of columns whose provider type
        /// name is char. For example, columns (id, code, name) with code CHAR and name VARCHAR give
        /// [1]. The number must be a defined OleDbType value and must map to "char" ignoring case.
        /// </summary>
        public override Int32[] GetCharListColumns(IDbCommand command)
        {
            List<int> retList = new List<int>();

            using (IDataReader read = OpenReader(command, CommandBehavior.SchemaOnly))
            {
                DataTable dt = read.GetSchemaTable();
                Int32 iCol = 0;
                foreach (DataRow row in dt.Rows)
                {
                    TypeCode colType = Type.GetTypeCode((Type)row["DataType"]);
                    object dataTypeValue = row["ProviderType"];

                    if (dataTypeValue != null && !(dataTypeValue is DBNull))
                    {
                        int dataType;

                        if (int.TryParse(dataTypeValue.ToString(), out dataType))
                        {
                            if (GEnumValueDto.IsDefined<OleDbType>(dataType))
                            {
                                string dataTypeName = GDatabase.GetDataTypeName(GDBCommon.ProviderType.Native,
                                    GDBCommon.DatabaseType.Informix, dataType);

                                if (dataTypeName != null && dataTypeName.Equals("char", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    retList.Add(iCol);
                                }
                            }
                        }
                    }

                    // The counter increases for every schema row, including skipped ones, so the
                    // indexes stay equal to the column ordinals.
                    iCol++;
                }

            }

            return retList.ToArray();
        }

        /// <summary>
        /// When TrimCharColumns is set, the char columns are found with a separate schema-only
        /// execution before the fill, and are then trimmed in the filled table. Returns the row
        /// count from Fill.
        /// </summary>
        protected override Int32 _DataAdapterFill(IDbCommand command, DataTable dataTable)
        {
            int iTotalRowCnt = -1;

            IfxCommand command1 = command as IfxCommand ?? throw new GInvalidCastException(21370252, 21300106, "_DataAdapterFill", "IfxCommand");
            int[] arrayCharColsIds = new Int32[0];
            if (TrimCharColumns)
            {
                arrayCharColsIds = GetCharListColumns(command1);
            }

            using (IfxDataAdapter adapter = new IfxDataAdapter(command1))
            {
                iTotalRowCnt = adapter.Fill(dataTable);
            }

            if (TrimCharColumns)
            {
                TrimDataTable(dataTable, arrayCharColsIds);
            }

            return iTotalRowCnt;
        }

        /// <summary>
        /// Same as the DataTable version, but fills and trims the named table inside the DataSet.
        /// </summary>
        protected override Int32 _DataAdapterFill(IDbCommand command, DataSet dataSet, String srcTable)
        {
            int iTotalRowCnt = -1;

            IfxCommand command1 = command as IfxCommand ?? throw new GInvalidCastException(21370265, 21300106, "_DataAdapterFill", "IfxCommand");
            int[] arrayCharColsIds = new Int32[0];
            if (TrimCharColumns)
            {
                arrayCharColsIds = GetCharListColumns(command1);
            }

            using (IfxDataAdapter adapter = new IfxDataAdapter(command1))
            {
                iTotalRowCnt = adapter.Fill(dataSet, srcTable);
            }

            if (TrimCharColumns)
            {
                TrimDataTable(dataSet.Tables[srcTable], arrayCharColsIds);
            }

            return iTotalRowCnt;
        }

        /// <summary>
        /// Paged fill: the adapter skips startRecord rows and adds up to maxRecord rows, so (10,
        /// 20) loads rows 10 to 29. Char trimming applies as in the other overloads.
        /// </summary>
        protected override Int32 _DataAdapterFill(IDbCommand command, DataSet dataSet, Int32 startRecord, Int32 maxRecord, String srcTable)
        {
            int iTotalRowCnt = -1;

            IfxCommand command1 = command as IfxCommand ?? throw new GInvalidCastException(21370253, 21300106, "_DataAdapterFill", "IfxCommand");
            int[] arrayCharColsIds = new Int32[0];
            if (TrimCharColumns)
            {
                arrayCharColsIds = GetCharListColumns(command1);
            }

            using (IfxDataAdapter adapter = new IfxDataAdapter(command1))
            {
                iTotalRowCnt = adapter.Fill(dataSet, startRecord, maxRecord, srcTable);
            }

            if (TrimCharColumns)
            {
                TrimDataTable(dataSet.Tables[srcTable], arrayCharColsIds);
            }

            return iTotalRowCnt;
        }

        /// <summary>
        /// Returns -1 regardless of the transaction state.
        /// </summary>
        public override Int32 TransactionCount()
        {
            return -1;
        }

        /// <summary>
        /// Reads the procedure's parameter rows from the system catalogs, sorted by parameter id,
        /// and splits them into input and output name and size lists. Any exception yields null. If
        /// the expected columns are missing, only owner, package and name are filled and the arrays
        /// stay null.
        /// </summary>
        protected override GProcedureDbSchema GetDbSchemaForProcedure(String owner, String package, String name)
        {
            var prcSchema = new GProcedureDbSchema() { Owner = owner, Package = package, Name = name };

            string sql = @"SELECT 
                        b.paramid AS ColumnOrder,
                        b.paramname AS ColumnName,
                        b.paramtype AS ProviderType,
                        b.paramlen AS ColumnSize,
                        b.paramattr AS ColumnDirection
                   FROM 
                        informix.sysprocedures a,
                        informix.sysproccolumns b
                  WHERE a.procid = b.procid AND 
                        a.owner = ? AND 
                        a.procname = ?  
                 ORDER BY b.paramid ";

            try
            {
                var pParamsTable = GetDataTable(sql, new GString(owner), new GString(name));

                var ColumnName_o = pParamsTable.Columns["ColumnName"]?.Ordinal;
                var ColumnSize_o = pParamsTable.Columns["ColumnSize"]?.Ordinal;

                int iColumnName = GCommon.Parse(ColumnName_o, -1);
                int iColumnSize = GCommon.Parse(ColumnSize_o, -1);

                // GCommon.Parse turns a missing ordinal into -1, so both columns must exist before
                // any parameter list is built.
                if (iColumnName > -1 && iColumnSize > -1)
                {
                    // A row with ColumnDirection 2 matches both filters, so that parameter appears
                    // in both the input and the output lists.
                    DataRow[] inParamsRows = pParamsTable.Select("ColumnDirection IN ( 1, 2 ) ", "ColumnOrder");
                    DataRow[] outParamsRows = pParamsTable.Select("ColumnDirection IN ( 2, 3, 4, 5 )", "ColumnOrder");

                    int inCount = inParamsRows.Length;
                    prcSchema.InParamsName = new String[inCount];
                    prcSchema.InParamsSize = new Int32[inCount];

                    for (int inParamIndex = 0; inParamIndex < inCount; inParamIndex++)
                    {
                        string name1 = inParamsRows[inParamIndex][iColumnName].ToString();
                        prcSchema.InParamsName[inParamIndex] = name1;
                        // A size of -1 means the catalog length was NULL or not an integer.
                        prcSchema.InParamsSize[inParamIndex] = -1;

                        object length1 = inParamsRows[inParamIndex][iColumnSize];

                        if (!(length1 is DBNull))
                        {
                            if (int.TryParse(length1.ToString(), out int sizeValue))
                            {
                                prcSchema.InParamsSize[inParamIndex] = sizeValue;
                            }
                        }
                    }

                    int outCount = outParamsRows.Length;
                    prcSchema.OutParamsName = new String[outCount];
                    prcSchema.OutParamsSize = new Int32[outCount];

                    for (int outParamIndex = 0; outParamIndex < outCount; outParamIndex++)
                    {
                        string name1 = outParamsRows[outParamIndex][iColumnName].ToString();
                        prcSchema.OutParamsName[outParamIndex] = name1;
                        prcSchema.OutParamsSize[outParamIndex] = -1;

                        object length1 = outParamsRows[outParamIndex][iColumnSize];

                        if (!(length1 is DBNull))
                        {
                            if (int.TryParse(length1.ToString(), out int sizeValue))
                            {
                                prcSchema.OutParamsSize[outParamIndex] = sizeValue;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // neumi informaci zjistit, vracime null.
                prcSchema = null;
            }

            return prcSchema;
        }

        /// <summary>
        /// Lists the owner's procedure names matching a LIKE pattern that the caller supplies with
        /// its own wildcards, such as "get%". Names are trimmed and non-string values are skipped.
        /// </summary>
        public override String[] GetDbProcedureList(String owner, String nameLike)
        {
            string sql = @"SELECT sysprocedures.procname
                                FROM informix.sysprocedures  
                               WHERE sysprocedures.owner = ?	
			                     AND sysprocedures.procname LIKE ?";

            DataTable dt = new DataTable();
            FillDataTableX(dt, sql, new GString(owner), new GString(nameLike));

            List<String> list = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                if (row[0] is string name)
                {
                    list.Add(name.Trim());
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Same as GetDbProcedureList, but keeps only rows with isproc 'f' and mode O, R, D or T.
        /// </summary>
        public override String[] GetDbFunctionList(String owner, String nameLike)
        {
            string sql = @"SELECT sysprocedures.procname
                                FROM informix.sysprocedures  
                               WHERE sysprocedures.owner = ?	
								 AND isproc = 'f'
								 AND mode IN ('O', 'R', 'D', 'T')
			                     AND sysprocedures.procname LIKE ?";

            DataTable dt = new DataTable();
            FillDataTableX(dt, sql, new GString(owner), new GString(nameLike));

            List<String> list = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                if (row[0] is string name)
                {
                    list.Add(name.Trim());
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Finds the procedure id for the owner and name, then joins the body text rows (datakey
        /// 'T') in seqno order. An unknown procedure gives an empty string, and NULL or non-string
        /// rows are skipped.
        /// </summary>
        public override String GetDbProcedureDefinition(String owner, String name)
        {
            StringBuilder definition = new StringBuilder();

            string sql1 = @"SELECT sysprocedures.procid
                                  FROM informix.sysprocedures
                                 WHERE sysprocedures.owner = ?
                                   AND sysprocedures.procname = ?";
            int? procId = SelectInt(sql1, new GString(owner), new GString(name));
            if (procId.HasValue)
            {
                string sql2 = "SELECT seqno, data FROM informix.sysprocbody WHERE procid = ? AND datakey = 'T' ORDER BY seqno";
                DataTable procBody = new DataTable();
                FillDataTableX(procBody, sql2, new GInt32(procId.Value));
                foreach (DataRow r in procBody.Rows)
                {
                    if (!(r[1] is DBNull))
                    {
                        if (r[1] is string data)
                        {
                            definition.Append(data);
                        }
                    }
                }
            }

            // Trim removes only the outer whitespace of the joined text; the chunks are joined
            // directly, with no separator between them.
            return definition.ToString().Trim();

        }

        /// <summary>
        /// Runs the same two catalog queries as GetDbProcedureDefinition, so a function's body is
        /// read exactly like a procedure's.
        /// </summary>
        public override String GetDbFunctionDefinition(String owner, String name)
        {
            StringBuilder definition = new StringBuilder();

            string sql1 = @"SELECT sysprocedures.procid
                                  FROM informix.sysprocedures
                                 WHERE sysprocedures.owner = ?
                                   AND sysprocedures.procname = ?";
            int? procId = SelectInt(sql1, new GString(owner), new GString(name));
            if (procId.HasValue)
            {
                string sql2 = "SELECT seqno, data FROM informix.sysprocbody WHERE procid = ? AND datakey = 'T' ORDER BY seqno";
                DataTable procBody = new DataTable();
                FillDataTableX(procBody, sql2, new GInt32(procId.Value));
                foreach (DataRow r in procBody.Rows)
                {
                    if (!(r[1] is DBNull))
                    {
                        if (r[1] is string data)
                        {
                            definition.Append(data);
                        }
                    }
                }
            }
            return definition.ToString().Trim();

        }

        /// <summary>
        /// Disconnecting rolls back any open transaction and releases the command and connection.
        /// </summary>
        public void Dispose()
        {
            Disconnect();
        }
    }
}
