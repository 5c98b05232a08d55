namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Požadavek na seznam (filtry, stránkování, fragmenty) – GServiceListRequest.
    /// </summary>
    public interface IGServiceListRequest : IGAppLogicDataRequest
    {
    }

    /// <summary>
    /// Požadavek na uložení jednoho záznamu – GServiceSaveRequest.
    /// </summary>
    public interface IGServiceSaveRequest
    {
    }

    /// <summary>
    /// Hromadný požadavek nad skupinou záznamů – GServiceGroupRequest.
    /// </summary>
    public interface IGServiceGroupRequest
    {
    }
}
