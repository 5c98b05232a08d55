/*
 * Rewrites each '?' parameter marker in SQL text into the placeholder form that the provider and
 * database expect. Characters are scanned one by one while flags track single-quoted strings and
 * -- line comments, and markers inside either are copied unchanged. Live markers are numbered from
 * 0. That number names the placeholder and selects the input parameter checked for a datetime
 * cast, and the final marker count must equal the parameter count.
 */
using System;
using System.Text;
using Telvovio.General;
using Telvovio.Support.Database;
using NLog;

namespace Telvovio.Support.Database
{
    public static class GSqlSyntaxHelper
    {
        /// <summary>
        /// 將帶input parameter之SQL指令?作DB可支援之parameter格式
        /// </summary>
        public static string ReplaceBindingMarkToBindingArgumentName(string cmdText, IGDbType[] inParams,
            GDBCommon.ProviderType providerType, GDBCommon.DatabaseType databaseType, string providerName,
            bool isAzureDb)
        {
            int bindingArgPos = 0;
            int currentCmdTextPos = 0;
            int cmdTextLen = cmdText.Length;
            var isInQuoteString = false;
            var isInComment = false;

            // A null inParams counts as zero parameters.
            int inputParameterCount = 0;
            if (inParams != null)
                inputParameterCount = inParams.Length;

            // Starting as a space means the first character can never complete a -- opener.
            char lastChar = ' ';
            StringBuilder backupCommandText = new StringBuilder();
            while (currentCmdTextPos < cmdTextLen)
            {
                // An apostrophe opens a string only outside a comment. Inside a string, a doubled
                // '' closes and reopens it, so the flag ends unchanged.
                if (isInQuoteString == false && cmdText[currentCmdTextPos] == '\'' && isInComment == false)
                {
                    isInQuoteString = true;
                }
                else if (cmdText[currentCmdTextPos] == '\'' & isInQuoteString == true)
                {
                    isInQuoteString = false;
                }

                else if (isInQuoteString == false && cmdText[currentCmdTextPos] == '-' && lastChar == '-')
                {
                    isInComment = true;
                }
                else if (isInQuoteString == false && cmdText[currentCmdTextPos] == '\r' ||
                         cmdText[currentCmdTextPos] == '\n')
                {
                    isInComment = false;
                }

                if (cmdText[currentCmdTextPos] == '?' && isInQuoteString == false && isInComment == false)
                {
                    string result = "?";
                    // Native providers other than Informix get named placeholders; Informix and
                    // every non-native provider keep '?'.
                    if (providerType == GDBCommon.ProviderType.Native)
                    {
                        if (databaseType != GDBCommon.DatabaseType.Informix)
                        {
                            // IBM Informix provider 支援 parameter markers(?)
                            result = GetPrmName(bindingArgPos, databaseType);
                        }
                    }


                    // With MSOLEDBSQL and a datetime parameter, '?' becomes 'cast( ? as datetime
                    // )'. With isAzureDb on native MSSQL it becomes 'cast( @PRM0 as datetime )'.
                    // providerName is read only when isAzureDb is false.
                    if (isAzureDb || (providerType == GDBCommon.ProviderType.OleDb &&
                                      (databaseType == GDBCommon.DatabaseType.MSSQL) &&
                                      (providerName.Equals("MSOLEDBSQL", StringComparison.InvariantCultureIgnoreCase) ||
                                       providerName.Equals("MSOLEDBSQL19", StringComparison.InvariantCultureIgnoreCase))
                                     )
                    )
                    {
                        // Azure MSSQL平台，cast法則
                        // Oledb driver + Azure MSSQL platform, must to do cast
                        // For Azure MSSQL Platform cast time zone with datetime type
                        //ex: Select c* from cs_sav_details where Sparedt = cast( ? as datetime)
                        if (inputParameterCount > bindingArgPos)
                        {
                            IGDbType parameter = inParams[bindingArgPos];

                            if (parameter is IGDbTypeDateTime)
                            {
                                result = "cast( " + result + " as datetime )";
                            }
                        }
                    }

                    // Native Oracle adds a colon, giving ':Inparam0', ':Inparam1' and so on.
                    if (providerType == GDBCommon.ProviderType.Native &&
                        databaseType == GDBCommon.DatabaseType.Oracle)
                    {
                        backupCommandText.Append(":");
                    }

                    backupCommandText.Append(result);
                    bindingArgPos++;
                }
                else
                {
                    backupCommandText.Append(cmdText[currentCmdTextPos]);
                }

                lastChar = cmdText[currentCmdTextPos];
                currentCmdTextPos++;
            }

            // For example, text with one marker inside quotes, one after -- and two live markers
            // yields two, so passing three parameters throws 21300105 with 2, 3 and the original
            // text.
            if (bindingArgPos != inputParameterCount)
            {
                throw new GInternalDataException(21370222, 21300105, bindingArgPos.ToString(),
                    inputParameterCount.ToString(), cmdText);
            }

            return backupCommandText.ToString();
        }

        /// <summary>
        /// 取得類似@PRM0，@PRM1，@PRM2並指定數字遞增
        /// </summary>
        public static string GetPrmName(int nPos, GDBCommon.DatabaseType databaseType)
        {
            // MSSQL and SQLite use @PRM0, @PRM1 and so on. Every other type gets Inparam plus the
            // number, with no prefix.
            if (databaseType == GDBCommon.DatabaseType.MSSQL || databaseType == GDBCommon.DatabaseType.SQLite)
                return "@PRM" + nPos.ToString();
            else
                return "Inparam" + nPos.ToString();
        }
    }
}
