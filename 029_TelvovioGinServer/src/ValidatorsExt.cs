/*
 * Adds extension methods on IGServiceSaveRequest and a static Configuration property that reads
 * configuration from a freshly built GServerContext.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server
{
    internal static class ValidatorsExt
    {
        /// <summary>
        /// Each read builds a new GServerContext, so the configuration is fetched again on every
        /// access.
        /// </summary>
        public static IGConfiguration Configuration => new GServerContext().GetConfiguration();

        public static void ValidatorActionAccessEdit(this IGServiceSaveRequest rq, GGincobjEnumShort cobj)
        {
        }

        public static void ValidatorNotNullOrEmpty(this IGServiceSaveRequest rq, IGDbType value, string memberName = "")
        {
        }

        /// <summary>
        /// Each call returns a new empty ExpandoObject, so members a caller adds are not kept for
        /// the next call.
        /// </summary>
        public static dynamic Validators(this IGServiceSaveRequest rq)
        {
            return new System.Dynamic.ExpandoObject();
        }
    }
}
