/*
 * Defines the LLM API version and provider enums, each with explicit codes and with fake and
 * unknown entries.
 */
namespace Telvovio.Gin.Interface
{
    public enum gin_llm_apiversion
    {
        Azure_OpenAI_2024_10_21 = 0,
        Azure_OpenAI_2024_06_01 = 1,
        Fake = 2,
        Unknown = 3
    }

    public enum gin_llm_prvdr
    {
        AZURE = 0,
        MAMA_AI = 1,
        UNKNOWN = 2,
        FAKE_DEBUG = 3,
        FAKE_COPILOT = 4
    }
}
