namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Type of the communication with IISSP of an organisation and year (code list ekoctii, column
    /// typ_kom_iissp, a GInt16 in 015's GEkodicoDataSet); no caller names a value.
    /// </summary>
    public enum GEkoctiiEnum : short
    {
    }
}
