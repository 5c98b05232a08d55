namespace Telvovio.General {
    /// <summary>
    /// The error outputs of the stored procedures (o_gor_err, o_v_sql_err, o_v_isam_err,
    /// o_txt_err); a GRequired column names the one that reports a missing value.
    /// </summary>
    public enum ERROR {
        None = 0,
        /// <summary>Object error code (o_gor_err).</summary>
        ERR_CODE = 1,
        /// <summary>SQL error code of the database server (o_v_sql_err).</summary>
        SQL_ERR = 2,
        /// <summary>ISAM error code (o_v_isam_err).</summary>
        ISAM_ERR = 3,
        /// <summary>Error text (o_txt_err).</summary>
        TXT_ERR = 4,
    }
}
