using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// The FTP back end that GDmsCommon takes when UseFtpByNET is off (the product's own FTP library); here
    /// it works as the .NET FTP back end GDmsNetFTP.
    /// </summary>
    public class GDmsFTP : GDmsNetFTP
    {
        public GDmsFTP(IGLogEngine LogEngine) : base(LogEngine)
        { }
    }
}
