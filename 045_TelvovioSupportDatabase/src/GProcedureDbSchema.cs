/*
 * Holds a stored procedure's owner, package and name, plus input and output parameter names and
 * sizes.
 */
namespace Telvovio.Support.Database
{
    public class GProcedureDbSchema
    {
        public string Owner;
        public string Package;
        public string Name;
        public string[] InParamsName;
        public string[] OutParamsName;
        public int[] InParamsSize;
        public int[] OutParamsSize;
    }
}
