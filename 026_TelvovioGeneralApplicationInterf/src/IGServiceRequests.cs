namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Požadavek na seznam (filtry, stránkování, fragmenty) – GServiceListRequest.
    /// </summary>
    public interface IGServiceListRequest : IGAppLogicDataRequest
    {
    }

    /// <summary>
    /// Požadavek na čtení jednoho záznamu – GServiceReadRequest; nese jen fragmenty (sloupce).
    /// </summary>
    public interface IGServiceReadRequest
    {
        string[] Fragments { get; set; }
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
