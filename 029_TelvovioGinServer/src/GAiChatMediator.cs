/*
 * Chooses the chat connector for an app record. The provider goes through
 * AiChatExtensions.ToExtDataConnectorType; for Azure, IsOnYourData chooses between the
 * search-backed and the plain Azure connector, both resolved through parentLogic with the request
 * secrets.
 */
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.ExtData;
using Telvovio.General.Db;

namespace Telvovio.Gin.Server
{
    public static class GAiChatMediator
    {
        public static IGAiChatConnector Mediate(GAiChatAppPOCO llmAppPoco, GAibRequestSecrets secrets, GAppLogic parentLogic)
        {
            var type = AiChatExtensions.ToExtDataConnectorType(llmAppPoco.Provider.Value);

            switch (type)
            {
                case GAiChatConnectorType.Azure:
                    if (llmAppPoco.IsOnYourData())
                        return parentLogic.Mediate<IGAiChatAzureAiSearchConnector>(secrets);
                    else
                        return parentLogic.Mediate<IGAiChatAzureConnector>(secrets);
                case GAiChatConnectorType.FakeDebugOpenAi:
                    return parentLogic.Mediate<IGAiChatFakeDebugConnector>();
                default:
                    // Any connector type without a case, including Unknown for providers that have
                    // no mapping, ends here, with the type name passed into the exception.
                    throw new GNotImplementedException(35000001, 35000001, type.ToString());
            }
        }
    }
}
