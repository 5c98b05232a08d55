using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Logging; // namespace declared by no part
//using Telvovio.General.Security; // namespace declared by no part
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Adm.Server
{
    public class 
GReaderDbLogins : GAppLogic, ELDENIAServerGenerator482, IGReaderDbLogins
    {
    #region IGReaderDbLogins Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GReaderDbLoginsDto> IGReaderDbLogins.GetData(GFilter<GFilterReaderDbLogins>[] filters) =>
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GReaderDbLoginsDto> 
GetData(GFilter<GFilterReaderDbLogins>[] filters, bool newTransaction = false)
		{
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
		}

        public List<GReaderDbLoginsDto> Trans_GetData(params GFilter<GFilterReaderDbLogins>[] filters)
        {
            GWhereBuilder where = VytvorWhere("syslogins", filters);

            string SQL =
               "SELECT syslogins.name as name\r\n" +
               "    FROM sys.server_principals    syslogins\r\n" +
               "    WHERE syslogins.type = 'S'\r\n" +
               "      AND [name] not in (   'dbo',\r\n" +
               "                            'guest',\r\n" +
               "                            'INFORMATION_SCHEMA',\r\n" +
               "                            'sys',\r\n" +
               "                            'vas',\r\n" +
               "                            'ginis01',\r\n" +
               "                            'ginis00',\r\n" +
               "                            'ginis04',\r\n" +
               "                            'ginisadm') AND ";

            return FillDto<GReaderDbLoginsDto>(SQL, where);
        }

        #endregion
    }

}
