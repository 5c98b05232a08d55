/*
 * Lower-case auth token property names, numbered 0 to 6 by declaration order.
 */
namespace Telvovio.DocConv.Common
{
    public enum GDksAuthTokenProperties
    {
        ip,
        machine_user,
        ginis_user,
        time_generated,
        guid,
        user_group,
        user_id
    }
}
