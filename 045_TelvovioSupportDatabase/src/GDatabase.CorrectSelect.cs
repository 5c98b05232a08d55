namespace Telvovio.Support.Database
{
    public partial class GDatabase
    {
        /// <summary>
        /// The statement in the dialect of this database, without added column aliases (the ADT
        /// functions that rewrite an UPDATE call it so).
        /// </summary>
        public string Correct_Select_To_Db(string a_select)
        {
            return Correct_Select_To_Db(a_select, false);
        }

        /// <summary>A statement without parameters (insert, update, delete).</summary>
        public void DbCommand(int a_error_location_code, string a_command)
        {
            DbCommand(a_error_location_code, a_command, null);
        }
    }
}
