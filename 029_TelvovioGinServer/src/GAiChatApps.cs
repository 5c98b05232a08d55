using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;
using Telvovio.Support.ExtData;
using Newtonsoft.Json;
using Telvovio.General.Db;
using GAiChatAppDto = Telvovio.Gin.Interface.GAiChatAppDto;

namespace Telvovio.Gin.Server
{
    public class GAiChatApps : GAppLogic, IGAiChatApps, ELDENIAServerGenerator482
    {
        private static readonly IGOAuthTokenProviderFactory TokenProviderFactory = GServiceCatalog.Mediate<IGOAuthTokenProviderFactory>();
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        private GAibRequestSecrets CreateRequestSecretes(GAiChatAppPOCO poco)
        {
            // pro Azure ověření
            List<IPasswordSecret> authSecrets;
            if (!poco.ModelIxpOap.IsNullOrEmptyValue())
            {
                // OAuth token pokud parametr MODEL_IXP_OAP vyplňen
                authSecrets = new List<IPasswordSecret>
                {
                    TokenProviderFactory.CreateByProfile(OAuthService.AzureOpenAIv1, poco.ModelIxpOap).NegotiateAccessToken()
                };
            }
            else
            {
                // pokud parametr není vyplněn, je použit výchozí klíč
                var authSecret = Vault.GetPasswordSecret(GSecretNameBuilder.LangAI.SubscriptionSecret(poco.IxsLpsProvider));
                authSecrets = new List<IPasswordSecret>
                {
                    authSecret
                };
            }

            // doplnění pro on-your-data zadání
            if (poco.IsOnYourData())
            {
                var dataSourceAuthSecret = Vault.GetPasswordSecret(GSecretNameBuilder.LangAI.RagDataSourceSecret(poco.RagIxsLdz));
                authSecrets.Add(dataSourceAuthSecret);
            }

            return GAibRequestSecrets.BuildSecrets(authSecrets.ToArray());
        }


        public GAiChatAppDto Trans_ChatCompletionRequest(GAiChatAppDto dto)
        {
            var sw = new Stopwatch();
            sw.Start();

            // načtení dat
            var repoDto = Mediate<IGLAiChatAppsRepo>().Read(new GServiceReadRequest<GLAiChatAppRepoDto>(new GLAiChatAppRepoDto { lap_ixs_lap = dto.IxsLap })).Data;
            var appPoco = repoDto.ToGAiChatAppPOCO();
            if (appPoco == null)
                throw new GNullReferenceException(nameof(appPoco));

            // nastavení posledního promptu
            dto.UpdateWithUserPrompt();

            // chat historie, ke které se přidá odpověď v Ginisu
            var hist = dto.ChatHistory;

            // převod DTO na ExtDataMessages - tato metoda předpokládá, že user a asistent role se střídají
            var reqMessages = hist.ToExtDataMessages(appPoco.PromptSys).ToArray();

            // mediovana metoda pro API instanci
            var secrets = CreateRequestSecretes(appPoco);
            var connector = GAiChatMediator.Mediate(appPoco, secrets, this);
            var aiRequest = new GAiChatCompletionRequest(appPoco.ToExtDataLlmAppPoco(), reqMessages);
            
            Logger.Debug("GetExtDataResponse - preparation time {0}s", sw.Elapsed.Seconds);

            // zahájení volání api
            sw.Restart();
            var response = connector.ChatCompletionResponse(aiRequest);

            if (response == null)
                throw new GNullReferenceException(nameof(response));

            sw.Stop();
            
            Logger.Debug("GetExtDataResponse - AIB ChatCompletionResponse time: {0}s", sw.Elapsed.Seconds);
            Logger.Debug("GetExtDataResponse - AIB ChatCompletionResponse: {0}", response.ToLogString());

            // konverze do DTO, která bude zaslána do Ginisu
            var respMessage = response.ToGinGAiChatMessageDto();
            hist.Add(respMessage);

            // log odpovědi
            Logger.Debug("GetExtDataResponse - AIB ChatCompletionResponse: {0}", respMessage.ToLogString());

            return dto;
        }

        public List<GAiChatAppDto> Trans_GetChatAppsDtoList(GGinclgcEnum content)
        {
            var poco = Mediate<IGLAiChatAppsRepo>().List(new GServiceListRequest<GLAiChatAppRepoFilter>(new GFilter<GLAiChatAppRepoFilter>(GLAiChatAppRepoFilter.LgPromptType, OperatorEnum.Equals, content))).Data;

            return poco.Select((dto) => dto.ToGAiChatAppPOCO().ToGAiChatAppDto()).ToList();
        }

        public List<GAiChatScenarioDto> Trans_GetChatScenarioDtoList(GString ixs_lap)
        {
            var pocos = Mediate<IGLAiChatSceneriosRepo>().List(new GServiceListRequest<GLAiChatScenarioRepoFilter>(
                new GFilter<GLAiChatScenarioRepoFilter>(GLAiChatScenarioRepoFilter.Lap, OperatorEnum.Equals, ixs_lap),
                new GFilter<GLAiChatScenarioRepoFilter>(GLAiChatScenarioRepoFilter.Activity, OperatorEnum.Equals, GGincaktEnum.Aktivni),
                new GFilter<GLAiChatScenarioRepoFilter>(GLAiChatScenarioRepoFilter.ScenarioActivity, OperatorEnum.Equals, GGincaktEnum.Aktivni))
             ).Data;

            return pocos.Select((sc) => sc.ToGAiChatScenarioDto()).ToList();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GAiChatAppDto IGAiChatApps.ChatCompletionRequest(GAiChatAppDto dto)
        {
            return ChatCompletionRequest(dto, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GAiChatAppDto ChatCompletionRequest(GAiChatAppDto dto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_ChatCompletionRequest(dto);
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
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GAiChatAppDto> IGAiChatApps.GetChatAppsDtoList(GGinclgcEnum content)
        {
            return GetChatAppsDtoList(content, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GAiChatAppDto> GetChatAppsDtoList(GGinclgcEnum content, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetChatAppsDtoList(content);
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
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GAiChatScenarioDto> IGAiChatApps.GetChatScenarioDtoList(GString ixs_lap)
        {
            return GetChatScenarioDtoList(ixs_lap, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GAiChatScenarioDto> GetChatScenarioDtoList(GString ixs_lap, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetChatScenarioDtoList(ixs_lap);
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
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
