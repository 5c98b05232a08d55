using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    ///  Datový objekt factoru pro servisu
    /// </summary>
    public class ObjektFactorDto : IGDto
    {
        /// <summary>
        /// Faktor
        /// </summary>
        public OperatorEnum factorNumberData { get; set; }
    }
}
