using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.GGeneratorAttributes;
//using Telvovio.General.CbDbc;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Metrics;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    public class GRevizeService : GAppLogicService<GRevizeDto, GRevizeFilter>, IGRevize, ELDENIAServerGenerator482
    {
        #region BeCrIs2

        public GServiceListResponse<GRevizeDto> Trans_GetRevisionsForTK(GServiceListRequest<GRevizeFilter> request)
            => ListFromInstalled(request);

        public GServiceListResponse<GRevizeDto> Trans_GetRevisionsForWK(GServiceListRequest<GRevizeFilter> request)
        {
            var list = new List<GRevizeDto>();

            // local gin is always revised
            list.AddRange(ListFromInstalled(request)?.Data ?? Array.Empty<GRevizeDto>());

            // and there can be other db sites as well
            list.AddRange(ListFromDatabase(request)?.Data ?? Array.Empty<GRevizeDto>());

            return new GServiceListResponse<GRevizeDto>(list);
        }

        public GServiceListResponse<GRevizeDto> Trans_ListFromInstalled(GServiceListRequest<GRevizeFilter> request)
        {
            var revizeList = new List<GRevizeDto>();

            var appInfo = ServerContext.GetApplicationInfo();
            revizeList.Add(new GRevizeDto(appInfo?.Revize ?? ""));

            // read content of installed dependant modules
            var dependantModules = appInfo?.DependantModules ?? "";

            var moduleNames = ((string)dependantModules).Split(',').Where(i => !string.IsNullOrWhiteSpace(i));
            var installed = Path.Combine(ServerContext.GetConfiguration().GinisPath, "Installed");

            foreach (var moduleName in moduleNames)
            {
                var revFName = moduleName.Trim();
                revFName = revFName.Trim('[').Trim(']');
                revFName = revFName.Trim('(').Trim(')');
                try
                {
                    using (var tr = new StreamReader(Path.Combine(installed, revFName + ".revision")))
                    {
                        var line = tr.ReadLine();
                        while (line != null)
                        {
                            revizeList.Add(new GRevizeDto(line));

                            line = tr.ReadLine();
                        }
                    }
                }
                catch (IOException)
                {
                    // ignore when some module is missing
                }
            }
            return revizeList;
        }

        public GServiceListResponse<GRevizeDto> Trans_ListFromDatabase(GServiceListRequest<GRevizeFilter> request)
        {
            var faze = ServerContext.GetApplicationInfo().Faze.Value;
            var tkRevize = faze.Substring(3, 3);

            //read revize of WK controlled by TK
            var query =  "SELECT DISTINCT revize FROM vas.ginsfil ginsfil WHERE EXISTS ( " +
                         "SELECT 1 FROM gincppf a, gincppf b WHERE a.faze = ginsfil.faze AND a.pol = b.pol AND a.ppol = b.ppol AND b.faze = ? " +
                         ") " +
                         "UNION " +
                         "SELECT DISTINCT revize FROM vas.ginsfil ginsfil WHERE crc > 0 AND aktivita = 100 AND velikost > 0 AND soubor IN ( " +
                         "SELECT file_name FROM vas.ginsalv WHERE aktivita = 100 AND tema IN ( " +
                         "SELECT DISTINCT param FROM vas.gincpar WHERE priz_tem = 1 AND aktivita = 100 AND priz_glob = 1 " +
                         "UNION " +
                         "SELECT DISTINCT param FROM vas.gincpar WHERE priz_tem = 1 AND aktivita = 100 AND velikost > 0 AND param IN ( " +
                         "SELECT DISTINCT param FROM vas.gincpaf WHERE faze like ? AND aktivita = 100 " +
                         ") " +
                         ") " +
                         ") " +
                         "";

            var dataTable = new DataTable();
            this.FillDataTable(dataTable, query, new GString(faze), new GString("___"+tkRevize+"__"));

            var list = GDtoConverter.ToDtoList<GListFromDatabaseSelectDto>(dataTable);

            //NULL map using Select
            return new GServiceListResponse<GRevizeDto>(list.Select(i => i?.revize).Where(i => i != null && !i.IsNullOrWhiteSpace).Select(i => new GRevizeDto(i)).ToArray());
        }

        public class GListFromDatabaseSelectDto: IGDto
        {
            public GString revize;
        }

        #endregion BeCrIs2


        #region BeCrOut2


        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> Telvovio.Gin.Interface.IGRevize.GetRevisionsForTK(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request)
        {
            return GetRevisionsForTK(request, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> GetRevisionsForTK(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    //clear ServerContext
                    this.ReinitServerContext();
                }

                return Trans_GetRevisionsForTK(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> Telvovio.Gin.Interface.IGRevize.GetRevisionsForWK(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request)
        {
            return GetRevisionsForWK(request, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> GetRevisionsForWK(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    //clear ServerContext
                    this.ReinitServerContext();
                }

                return Trans_GetRevisionsForWK(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> Telvovio.Gin.Interface.IGRevize.ListFromInstalled(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request)
        {
            return ListFromInstalled(request, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> ListFromInstalled(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    //clear ServerContext
                    this.ReinitServerContext();
                }

                return Trans_ListFromInstalled(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> Telvovio.Gin.Interface.IGRevize.ListFromDatabase(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request)
        {
            return ListFromDatabase(request, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public Telvovio.General.ApplicationInterface.GServiceListResponse<Telvovio.Gin.Interface.GRevizeDto> ListFromDatabase(Telvovio.General.ApplicationInterface.GServiceListRequest<Telvovio.Gin.Interface.GRevizeFilter> request, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    //clear ServerContext
                    this.ReinitServerContext();
                }

                return Trans_ListFromDatabase(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        #endregion BeCrOut2
    }
} // namespace Telvovio.Gin.Server
