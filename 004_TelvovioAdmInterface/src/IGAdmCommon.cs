/*
 * Declares a class, IGAdmCommon, that has no members.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class IGAdmCommon
    {
    }
}
