namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Role of a chat message; 029's AiChatExtensions maps it to and from the external chat roles.
    /// </summary>
    public enum GAiChatRole
    {
        Unknown = 0,
        SystemPrompt = 1,
        User = 2,
        Assistant = 3,
        Tool = 4,
    }
}
