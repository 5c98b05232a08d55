/*
 * Settles a batch of workflow requests in three passes. First, each request's config is completed
 * into a settlement config plus a list of signing items. Next, the signable items of every request
 * that has not failed are signed together in one call. Finally, each surviving request has its
 * files loaded from file storage and its settlement finished. Failures are collected per request
 * Ixp in one dictionary, and each later pass checks it to skip failed requests. Progress is
 * reported as the JSON-serialized stack, with Current.Ixp naming the request being worked on, and
 * the final report appends one failed entry per recorded failure.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.Interface;
using Telvovio.Wfl.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Telvovio.Wfl.Server
{

    public class GEpkSettlementAsyncTask : GAsyncTaskServer<GEpkCompleteConfigDto[], bool>
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Used only to set a request's async state: Interruption after a failure,
        /// FinishSettlementEnd after a finished settlement.
        /// </summary>
        private GElectronicSignatureBookRequestService Service = new GElectronicSignatureBookRequestService();

        /// <summary>
        /// Cancellation and IsTimeout are polled before each request in the completion and
        /// finishing passes and once before signing. A cancelled run returns false without sending
        /// the final failure report.
        /// </summary>
        public override bool IsCancellable => true;

        public GEpkSettlementAsyncTask() : base(false)
        {
        }

        /// <summary>
        /// Returns true when all passes ran, even if some or all requests failed. Returns false on
        /// timeout, cancellation or a signing error. Errors not caught per request are logged and
        /// rethrown wrapped.
        /// </summary>
        protected override bool RunAsync(GEpkCompleteConfigDto[] CompleteConfigList, GAsyncProgressDto lastProgress)
        {
            GEpkRqStackList Stack;
            try
            {
                logger.Info("Spouštím asynchronní serverové vyřízení.");
                // An empty batch ends at once with true and reports no progress at all.
                if (CompleteConfigList.Length == 0)
                {
                    logger.Warn("Neexistují žádné žádosti k vyřízení");
                    return true;
                }
                // Holds the Ixp of each request whose completion threw GNonFatalException;
                // CreateStack uses it to flag those failures as non-fatal.
                List<String> NonFatalExc = new List<string>();
                Stack = new GEpkRqStackList();
                // Keyed by request Ixp. The signing and finishing passes skip any Ixp found here,
                // and Settlement.Sign can add to it through its ref parameter.
                Dictionary<string, GEpkFailRqDto> FailRq = new Dictionary<string, GEpkFailRqDto>();
                GEpkSettlementInternal Settlement = new GEpkSettlementInternal();
                IGSessionInfo SessionInfo = Settlement.GetSessionInfo();
                // Both dictionaries get their entries in the same try block, one pair per
                // successfully completed request; the finishing pass pairs them up by position.
                Dictionary<GEpkCompleteConfigDto, GEpkVyrizConfig> dicForCompletation = new Dictionary<GEpkCompleteConfigDto, GEpkVyrizConfig>();
                Dictionary<GEpkVyrizConfig, List<GEpkSignConfigDto>> dicForSignatureData = new Dictionary<GEpkVyrizConfig, List<GEpkSignConfigDto>>();
                foreach (GEpkCompleteConfigDto completeConfig in CompleteConfigList)
                {
                    if (IsTimeout || CancellationToken.IsCancellationRequested)
                    {
                        logger.Warn("Přerušuji serverové vyřízení žádosti.");
                        return false;
                    }
                    try
                    {
                        Stack.Current.Ixp = completeConfig.Ixp;
                        logger.Info("Spouštím vyřízení žádosti " + completeConfig.Ixp);
                        // Only the progress number differs between the document-transformation
                        // method and the others; the payload is the same stack.
                        if (completeConfig.ZpusobVyrizeni == GWflczpvEnum.ZpbTransformaceDokumentu)
                        {
                            ReportProgress(30, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                        }
                        else
                        {
                            ReportProgress(0, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                        }
                        GEpkVyrizConfig Result = new GEpkVyrizConfig();
                        // CompleteConfig fills Result through ref and returns the signing items;
                        // the signing pass ignores a null or empty list.
                        List<GEpkSignConfigDto> sigData = Settlement.CompleteConfig(completeConfig, ref Result);

                        dicForSignatureData.Add(Result, sigData);
                        dicForCompletation.Add(completeConfig, Result);
                    }
                    catch (GNonFatalException e)
                    {
                        // A non-fatal failure is logged and recorded but, unlike the other catches
                        // here, leaves the request's async state untouched.
                        NonFatalExc.Add(completeConfig.Ixp);
                        logger.Error("Při kompletaci žádosti " + completeConfig.Ixp + " došlo k chybě.");
                        logger.Error(e.ShortMessage);
                        FailRq.Add(completeConfig.Ixp, new GEpkFailRqDto(e.ShortMessage, completeConfig.Vec));
                    }
                    catch (GException e)
                    {
                        logger.Error("Při kompletaci žádosti " + completeConfig.Ixp + " došlo k chybě.");
                        logger.Error(e.LongMessage);
                        FailRq.Add(completeConfig.Ixp, new GEpkFailRqDto(e.Message, completeConfig.Vec));

                        // Marks the request as interrupted, while the loop goes on with the next
                        // request.
                        Service.SetAsyncRequest(completeConfig.Ixp, completeConfig.SerCislo, GEpkWflcvyaEnum.Interruption, true);
                    }
                    catch (Exception e)
                    {
                        logger.Error("Při kompletaci žádosti " + completeConfig.Ixp + " došlo k chybě.");
                        logger.Error(e.Message);
                        FailRq.Add(completeConfig.Ixp, new GEpkFailRqDto(e.Message, completeConfig.Vec));

                        Service.SetAsyncRequest(completeConfig.Ixp, completeConfig.SerCislo, GEpkWflcvyaEnum.Interruption, true);
                    }
                }
                // Signing is attempted only if at least one request completed. Otherwise the
                // finishing loop runs zero times and the batch goes straight to the final report.
                if (dicForSignatureData.Count > 0)
                {
                    if (IsTimeout || CancellationToken.IsCancellationRequested)
                    {
                        logger.Warn("Přerušuji serverové vyřízení žádosti.");
                        return false;
                    }
                    List<GEpkSignConfigDto> signData = new List<GEpkSignConfigDto>();
                    foreach (var item in dicForSignatureData)
                    {
                        // Only requests of type Podepsat or PodepsatASchvalit with a non-empty
                        // signing list contribute items. Other completed requests skip signing but
                        // still go through the finishing pass.
                        if (item.Value != null && item.Value.Count > 0 && (item.Key.TypPozadPodV == TypPozadavkuEpk.Podepsat || item.Key.TypPozadPodV == TypPozadavkuEpk.PodepsatASchvalit))
                        {
                            if (!FailRq.ContainsKey(item.Key.Ixp))

                            {
                                for (int i = 0; i < item.Value.Count; i++)
                                {
                                    // Copies the request's vec onto every one of its signing items
                                    // before the items of all requests are merged into one list.
                                    item.Value[i].Vec = item.Key.Request.vec;
                                }
                                signData.AddRange(item.Value);

                            }
                        }
                    }

                    try
                    {
                        if (signData.Count > 0)
                        {
                            // Clears Current.Ixp so the first signing report names no request. The
                            // three callbacks below each set it to the Ixp passed to them and
                            // report 8, 9 or 10 respectively.
                            Stack.Current.Ixp = "";
                            ReportProgress(10, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                            // FailRq goes in by ref, so requests that Sign records as failed are
                            // skipped by the finishing pass and listed in the final report.
                            Settlement.Sign(signData, ref FailRq,
                                Ixp =>
                                {
                                    Stack.Current.Ixp = Ixp;
                                    ReportProgress(8, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                                },
                                Ixp =>
                                {
                                    Stack.Current.Ixp = Ixp;

                                    ReportProgress(9, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                                },
                                Ixp =>
                                {
                                    Stack.Current.Ixp = Ixp;

                                    ReportProgress(10, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                                }
                            );
                        }
                    }
                    catch (GException e)
                    {
                        // A signing error aborts the whole batch: the failures known so far are
                        // reported with 99 and the run returns false, so no request reaches
                        // FinishSettlement.
                        logger.Error("Při podepsání žádostí došlo k chybě.");
                        logger.Error(e.LongMessage);
                        ReportProgress(99, Newtonsoft.Json.JsonConvert.SerializeObject(CreateStack(Stack, FailRq, SessionInfo, NonFatalExc)));


                        return false;

                    }
                    catch (Exception e)
                    {
                        logger.Error("Při podepsání žádostí došlo k chybě.");
                        logger.Error(e.Message);
                        ReportProgress(99, Newtonsoft.Json.JsonConvert.SerializeObject(CreateStack(Stack, FailRq, SessionInfo, NonFatalExc)));

                        return false;

                    }

                }
                // Walks the completed requests by index, checking cancellation before each one.
                for (int i = 0; i < dicForSignatureData.Count; i++)
                {
                    if (IsTimeout || CancellationToken.IsCancellationRequested)
                    {
                        logger.Warn("Přerušuji serverové vyřízení žádosti.");
                        return false;
                    }
                    // ElementAt pairs the two dictionaries by position, so this depends on both
                    // enumerating in the order the completion pass filled them.
                    var item = dicForCompletation.ElementAt(i);
                    var itementry = dicForSignatureData.ElementAt(i);
                    GEpkCompleteConfigDto Input = item.Key; GString Ixp = Input.Ixp; GInt32 SerCislo = Input.SerCislo;
                    // Requests that failed in completion or signing are skipped here and appear
                    // only in the final report.
                    if (!FailRq.ContainsKey(Ixp))
                    {
                        // Created before the try so the catch blocks below can take Vec from it
                        // for the failure record.
                        GEpkRequestStackDto FinishStack = new GEpkRequestStackDto(SessionInfo.IxsFun, Input.Ixp, "");

                        try
                        {
                            Stack.Current.Ixp = Input.Ixp;
                            if (Input.ZpusobVyrizeni == GWflczpvEnum.ZpbTransformaceDokumentu)
                            {
                                ReportProgress(40, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                            }
                            else
                            {
                                ReportProgress(20, Newtonsoft.Json.JsonConvert.SerializeObject(Stack));
                            }





                            // Each signing item's file is read from file storage by its guid and
                            // attached to the settlement config as a signed file. The stream is
                            // disposed once its bytes are copied.
                            foreach (var ikValue in itementry.Value)
                            {
                                using (Stream stream = GFileService.GetFile(ikValue.guid))
                                {
                                    GWflEleSignedFile FileData = new GWflEleSignedFile(GIOSupport.StreamToBytes((Stream)stream), ikValue.fileName)
                                    {
                                        IsConverted = ikValue.IsConverted,
                                        IsSigned = true,
                                        IxsUlo = ikValue.IxsUlo

                                    };
                                    item.Value.FilesForSettlement.Add(FileData);
                                }
                            }
                        }
                        catch (GException e)
                        {
                            logger.Error("Před kompletací vyřízení žádosti došlo k chybě.");
                            logger.Error((string)e.LongMessage);
                            // A failure while loading files records the request, marks it
                            // interrupted and, through continue, skips FinishSettlement for it.
                            FailRq.Add(Ixp, new GEpkFailRqDto(e.Message, (string)FinishStack.Vec));
                            Service.SetAsyncRequest(Ixp, SerCislo, GEpkWflcvyaEnum.Interruption, true);
                            continue;

                        }
                        catch (Exception e)
                        {
                            logger.Error("Před kompletací vyřízení žádosti došlo k chybě.");
                            logger.Error((string)e.Message);
                            FailRq.Add(Ixp, new GEpkFailRqDto((string)e.Message, (string)FinishStack.Vec));
                            Service.SetAsyncRequest(Ixp, SerCislo, GEpkWflcvyaEnum.Interruption, true);
                            continue;

                        }


                        try
                        {

                            // The stack entry is filled and Success set only after
                            // FinishSettlement returns, so a throwing settlement adds no success
                            // entry to Stack.Finish.
                            Settlement.FinishSettlement(item.Value);

                            FinishStack.Ixp = Input.Ixp;
                            FinishStack.SerCislo = Input.SerCislo;
                            FinishStack.ZpusobVyrizeni = Input.ZpusobVyrizeni;
                            FinishStack.TypPozadavku = Input.TypPozadavku;
                            // The request's own vec replaces the entry's Vec only when a request
                            // is present and its vec has a value.
                            if (itementry.Key.Request != null && itementry.Key.Request.vec.HasValue())
                            {
                                FinishStack.Vec = itementry.Key.Request.vec;
                            }
                            FinishStack.Success = true;
                            FinishStack.AssignForwardRequestState = Settlement.CheckAssignForwardRequest(item.Key);
                            logger.Info("Provádím kontrolu předání/přiřazení žádosti. Daný stav je: ", FinishStack.AssignForwardRequestState);
                            Stack.Finish.Add(FinishStack);
                            // The finished state is set with false as the last argument, whereas
                            // each interruption in this method passes true.
                            Service.SetAsyncRequest(Input.Ixp, Input.SerCislo, GEpkWflcvyaEnum.FinishSettlementEnd, false);

                        }

                        catch (GException e)
                        {
                            logger.Error("Při kompletace vyřízení žádosti došlo k chybě.");
                            logger.Error((string)e.LongMessage);
                            FailRq.Add(Ixp, new GEpkFailRqDto(e.Message, (string)FinishStack.Vec));
                            Service.SetAsyncRequest(Ixp, SerCislo, GEpkWflcvyaEnum.Interruption, true);
                        }
                        catch (Exception e)
                        {
                            logger.Error("Při kompletace vyřízení žádosti došlo k chybě.");
                            logger.Error((string)e.Message);
                            FailRq.Add(Ixp, new GEpkFailRqDto((string)e.Message, (string)FinishStack.Vec));
                            Service.SetAsyncRequest(Ixp, SerCislo, GEpkWflcvyaEnum.Interruption, true);
                        }


                    }
                }

                // The final report carries the successful entries already in Stack.Finish followed
                // by one failed entry per FailRq record.
                ReportProgress(99, Newtonsoft.Json.JsonConvert.SerializeObject(CreateStack(Stack, FailRq, SessionInfo, NonFatalExc)));
                logger.Info("Asynchronní serverové vyřízení ukončuji.");
            }
            catch (GException e)
            {
                logger.Error(e.LongMessage);
                // Wraps the error in a GException with fixed message numbers, keeping the original
                // as inner exception.
                throw new GException(32000117, 32000165, e);
            }
            catch (Exception e)
            {
                logger.Error("Při serverovém vyřízení došlo k chybě.");
                logger.Error(e.Message);
                // Any other error is rethrown as a plain Exception carrying only the original
                // message.
                throw new Exception(e.Message);
            }
            return true;
        }


        #region Stack
        /// <summary>
        /// Appends a failed entry for every FailRq record to the given stack and returns that same
        /// instance rather than a new one.
        /// </summary>
        private GEpkRqStackList CreateStack(GEpkRqStackList Stack, Dictionary<string, GEpkFailRqDto> FailRq, IGSessionInfo SessionInfo, List<string> NonFatalExc)
        {
            foreach (var item in FailRq)
            {
                int nonFatalExc = 0;
                if (NonFatalExc.Contains(item.Key))
                {
                    nonFatalExc = 1;

                }

                // Each failed entry takes the session's IxsFun, the recorded message and vec, and
                // NonFatalExc 1 if the Ixp is in the non-fatal list, else 0.
                var NewStack = new GEpkRequestStackDto(SessionInfo.IxsFun, item.Key, item.Value.Message, success: false, NonFatalExc: nonFatalExc)
                {
                    Vec = item.Value.Vec
                };

                Stack.Finish.Add(NewStack);
            }

            return Stack;
        }

        #endregion
    }
}
