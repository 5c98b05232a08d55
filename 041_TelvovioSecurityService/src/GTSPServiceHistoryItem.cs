/*
 * A trust-service record whose members all come from GTspServiceBase.
 */
namespace Telvovio.Security.Service
{
    public class GTSPServiceHistoryItem : GTspServiceBase
    {
    }
}
