using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Support.DataMessage;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída zřizující servis pro - DatovaZprava.
    /// </summary>
    public class GDatovaZpravaService : GAppLogicService<GDatovaZpravaDto, GDatovaZpravaFilter>, IGDatovaZprava, ELDENIAServerGenerator482
    {
        public GServiceReadResponse<GDatovaZpravaDto> Trans_Read(GServiceReadRequest<GDatovaZpravaReadRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(32150006, 32150001);
            }
            GDtoValidator.Validate(rq.Data);

            if (rq.Fragments == null)
            {
                rq.Fragments = new string[] { };
            }

            try
            {
                GServiceReadRequest<GGetInfoZIsdsRequestDto> getInfoRequest =
                    new GServiceReadRequest<GGetInfoZIsdsRequestDto>
                        {
                            Data = (GGetInfoZIsdsRequestDto)rq.Data,
                            Fragments = rq.Fragments,
                        };
                getInfoRequest.RequestContext = rq.RequestContext;

                return GetInfoZIsds(getInfoRequest);
            }
            catch (GInternalException ex)
            {
                // Interní chyba - zkusí se to přes databázi.
                Log.Error( ex, "DatovaZpravaService - Read - GetInfoZIsds - InternalException - {0}", ex?.Message);
                return getInfozDatabase(null);
            }
            catch (GNonFatalException ex)
            {
                // Neinterní chyba - dáme jen info a zkusíme to přes databázi.
                Log.Error(ex, "DatovaZpravaService - Read - GetInfoZIsds - NonFatalException - {0}", ex?.Message);
                return getInfozDatabase(ex.ShortMessage);
            } 
            catch (Exception ex)
            {
                // Neočekávaná chyba - zkusí se to dostat aspoň z databáze a zaloguje se jako error.
                Log.Error(ex, "DatovaZpravaService - Read - GetInfoZIsds - Exception - {0}", ex?.Message);
                return getInfozDatabase(ex.Message);
            }



            GServiceReadResponse<GDatovaZpravaDto> getInfozDatabase(string message)
            {
                GServiceReadRequest<GGetInfoZDatabazeRequestDto> dbRequest = new GServiceReadRequest<GGetInfoZDatabazeRequestDto>
                {
                    Data = (GGetInfoZDatabazeRequestDto)rq.Data,
                    Fragments = rq.Fragments,
                };
                dbRequest.RequestContext = rq.RequestContext;

                GServiceReadResponse<GDatovaZpravaDto> response = this.GetInfoZDatabaze(dbRequest);
                response.Result = new GOperationResult(
                    GOperationResultKind.Error,
                    string.Join(" ",
                        new string[] { 
                            string.Format(GResources.GetResourceText(GThisAssembly.Assembly, 32150003), rq.Data.IdDatoveZpravy),
                            message
                        }.Where(p => !string.IsNullOrWhiteSpace(p))
                    )
                );

                return response;
            }
        }

        public GServiceReadResponse<GDatovaZpravaDto> Trans_GetInfoZDatabaze(GServiceReadRequest<GGetInfoZDatabazeRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(32150004, 32150001);
            }
            GDtoValidator.Validate(rq.Data);

            if (rq.Fragments == null)
            {
                rq.Fragments = new string[] { };
            }

            GDatovaZpravaDto result = new GDatovaZpravaDto();
            result.IdDatoveZpravy = rq.Data.IdDatoveZpravy;

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_DATA"))
            {
                GWflDs ds = new GWflDs();
                ds.GetDZInfo(rq.Data.IdDatoveZpravy, out GDatovaZpravaBaseInfoDto info, false);
                result.FromSeznamInfoODatoveZpraveRow(info);

                if (result.DatumDoruceni != null && !result.DatumDoruceni.IsNull)
                {
                    result.IxbDorucenky = new GWflDs().GetIXBZFODoruc((GString)result.IdDatoveZpravy,out _);
                }

                DataTable dt = new GWflcsdo().GetData(new GFilter<FilterWflcsdo>[] { new GFilter<FilterWflcsdo>(FilterWflcsdo.PageId, OperatorEnum.Equals, info.s_dor) });
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        result.Stav = row["s_dor_txt"].ToString();
                        break; // Vrati se jen jeden, nemusime se opakovat
                    }
                }
            }

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_UDALOSTI"))
            {
                GWfllevnDataSet wfllevnDataSet = new GWfllevn().GetUdalosti(rq.Data.IdDatoveZpravy);
                if (wfllevnDataSet.Seznam.Rows.Count > 0)
                {
                    result.Udalosti = new List<GDatovaZpravaUdalost>();


                    foreach (GWfllevnDataSet.SeznamRow udalost in
                        wfllevnDataSet
                            .Seznam
                            .Rows.Cast<GWfllevnDataSet.SeznamRow>()
                            .Where(udalost => udalost != null)
                    )
                    {
                        result.Udalosti.Add(new GDatovaZpravaUdalost
                        {
                            Cas = udalost.dat_evn,
                            Udalost = udalost.popis + udalost.popis_2
                        });
                    }
                }
            }

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_PERMISSIONS"))
            {
                result.Permissions = CreatePermissions(result);
            }

            return new GServiceReadResponse<GDatovaZpravaDto>(result);
        }

        public GServiceReadResponse<GDatovaZpravaDto> Trans_GetInfoZIsds(GServiceReadRequest<GGetInfoZIsdsRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(32150005, 32150001);
            }
            GDtoValidator.Validate(rq.Data);

            if (rq.Fragments == null)
            {
                rq.Fragments = new string[] { };
            }

            GWflDs wflds = new GWflDs();
            tDelivery response = new tDelivery();

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_DATA")
                || rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_UDALOSTI")
               )
            {
                if (!wflds.DSVratStavDatoveZpravy(
                    rq.Data.IdDatoveZpravy,
                    rq.Data.IdDatoveSchranky,
                    out response))
                {
                    throw new GInternalException(32150007, 32150004);
                }
            }

            GDatovaZpravaDto result = new GDatovaZpravaDto();
            result.IdDatoveZpravy = rq.Data.IdDatoveZpravy;

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_DATA"))
            {
                result.FromTDelivery(rq.Data.IdDatoveZpravy, response);

                if (wflds.IsMailboxUnlocked(rq.Data.IdDatoveSchranky, GinckriEnum.cr_doruc))
                {
                    wflds.StahniAUlozInfoDoruc(1,
                        rq.Data.IdDatoveZpravy,
                        rq.Data.IdDatoveSchranky,
                        GInt16.Parse(response.dmMessageStatus),
                        new GDateTime(),
                        result.DatumDoruceni,
                        result.DatumPrijetiDoDs
                        );
                }

                if (result.DatumDoruceni != null && !result.DatumDoruceni.IsNull)
                {
                    result.IxbDorucenky = new GWflDs().GetIXBZFODoruc((GString)result.IdDatoveZpravy,out _);                   
                }
            }

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_UDALOSTI"))
            {
                result.Udalosti = new List<GDatovaZpravaUdalost>();
                if (response.dmEvents != null)
                {
                    var udalosti = response.dmEvents;
                    for (int i = 0; i < udalosti.dmEvent.Length; i++)
                    {
                        result.Udalosti.Add(
                            new GDatovaZpravaUdalost()
                            {
                                Cas = udalosti.dmEvent[i].dmEventTime.Value.AddMilliseconds(-udalosti.dmEvent[i].dmEventTime.Value.Millisecond),
                                Udalost = udalosti.dmEvent[i].dmEventDescr
                            }
                        );
                    }
                }
            }

            if (rq.Fragments.Contains("FRAGMENT_DATOVA_ZPRAVA_PERMISSIONS"))
            {
                result.Permissions = CreatePermissions(result);
            }

            return new GServiceReadResponse<GDatovaZpravaDto>(result);
        }

        private GDatovaZpravaPermissionDto CreatePermissions(GDatovaZpravaDto datovaZprava)
        {
            return new GDatovaZpravaPermissionDto()
            {
                Actions = CreateActionPermissions(datovaZprava),
                Fields = CreateFieldPermissions()
            };
        }

        private GDatovaZpravaActionsPermissionDto CreateActionPermissions(GDatovaZpravaDto datovaZprava)
        {
            GDatovaZpravaActionsPermissionDto result = new GDatovaZpravaActionsPermissionDto()
            {
                LzeTiskDorucenky = GPermission.Deny,
                LzeZobrazitDorucenku = GPermission.Deny
            };

            if (datovaZprava != null)
            {
                
                if (datovaZprava.IxbDorucenky!=null && !datovaZprava.IxbDorucenky.IsNullOrWhiteSpace)
                {
                    result.LzeZobrazitDorucenku = GPermission.Permit;
                }

                if (datovaZprava.NactenoZ != ZpusobNacnetiInformaciODatoveZprave.NotSet)
                {
                    result.LzeTiskDorucenky = GPermission.Permit;
                }
            }


            return result;
        }

        private GDatovaZpravaFieldsPermissionDto CreateFieldPermissions()
        {
            return new GDatovaZpravaFieldsPermissionDto()
            {
                LzeEditovatAdresat = GPermission.Deny,
                LzeEditovatDatumDoruceni = GPermission.Deny,
                LzeEditovatDatumPrijetiDoDs = GPermission.Deny,
                LzeEditovatIdDatoveZpravy = GPermission.Deny,
                LzeEditovatOdesilatel = GPermission.Deny,
                LzeEditovatStav = GPermission.Deny,
                LzeEditovatVec = GPermission.Deny
            };
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDatovaZpravaDto> IGDatovaZprava.Read(GServiceReadRequest<GDatovaZpravaReadRequestDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDatovaZpravaDto> Read(GServiceReadRequest<GDatovaZpravaReadRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDatovaZpravaDto> IGDatovaZprava.GetInfoZDatabaze(GServiceReadRequest<GGetInfoZDatabazeRequestDto> rq)
        {
            return GetInfoZDatabaze(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDatovaZpravaDto> GetInfoZDatabaze(GServiceReadRequest<GGetInfoZDatabazeRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetInfoZDatabaze(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDatovaZpravaDto> IGDatovaZprava.GetInfoZIsds(GServiceReadRequest<GGetInfoZIsdsRequestDto> rq)
        {
            return GetInfoZIsds(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDatovaZpravaDto> GetInfoZIsds(GServiceReadRequest<GGetInfoZIsdsRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetInfoZIsds(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
