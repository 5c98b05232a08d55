/*
 * Captures the request object and its Ovm and Ais values from any of four request shapes. A null
 * request or null ZadostInfo is rejected with GArgumentNullException before any property is set.
 */
using Telvovio.Iszr.Interface;
using Telvovio.General;

namespace Telvovio.Ids2.WsProxy
{
    public sealed class RequestWrapper : Iszr.Interface.IRequestWrapper
    {
        /// <summary>
        /// Holds a reference to the exact request passed in, typed as object so one property serves
        /// all four constructors.
        /// </summary>
        public object Original { get; }
        public string Ovm { get; }
        public int Ais { get; }

        /// <summary>
        /// This constructor and the next cast ZadostInfo to ZadostInfoType, so a ZadostInfo of
        /// another type throws InvalidCastException rather than the null-argument exception.
        /// </summary>
        internal RequestWrapper(IszrAsyncOdpovedZFrontyType request)
        {
            // The first code differs per constructor. The second is shared in every constructor:
            // 24750006 for a null request and 24750005 for a null ZadostInfo.
            Original = request ?? throw new GArgumentNullException(24700126, 24750006, typeof(IszrAsyncOdpovedZFrontyType).FullName);
            if (request.ZadostInfo == null)
                throw new GArgumentNullException(24700125, 24750005, typeof(IszrAsyncOdpovedZFrontyType).FullName);

            Ovm = ((ZadostInfoType)request.ZadostInfo).Ovm;
            Ais = ((ZadostInfoType)request.ZadostInfo).Ais;
        }

        internal RequestWrapper(IszrZadostAsyncAbstractType request)
        {
            Original = request ?? throw new GArgumentNullException(24700127, 24750006, typeof(IszrZadostAsyncAbstractType).FullName);
            if (request.ZadostInfo == null)
                throw new GArgumentNullException(24700122, 24750005, typeof(IszrZadostAsyncAbstractType).FullName);

            Ovm = ((ZadostInfoType)request.ZadostInfo).Ovm;
            Ais = ((ZadostInfoType)request.ZadostInfo).Ais;
        }

        /// <summary>
        /// ZadostAbstractType and ZadostAbstractType2 expose ZadostInfo with Ovm and Ais directly,
        /// so no cast is needed.
        /// </summary>
        internal RequestWrapper(ZadostAbstractType request)
        {
            Original = request ?? throw new GArgumentNullException(24700128, 24750006, typeof(ZadostAbstractType).FullName);
            if (request.ZadostInfo == null)
                throw new GArgumentNullException(24700123, 24750005, typeof(ZadostAbstractType).FullName);

            Ovm = request.ZadostInfo.Ovm;
            Ais = request.ZadostInfo.Ais;
        }

        internal RequestWrapper(ZadostAbstractType2 request)
        {
            Original = request ?? throw new GArgumentNullException(24700129, 24750006, typeof(ZadostAbstractType2).FullName);
            if (request.ZadostInfo == null)
                throw new GArgumentNullException(24700124, 24750005, typeof(ZadostAbstractType2).FullName);

            Ovm = request.ZadostInfo.Ovm;
            Ais = request.ZadostInfo.Ais;
        }
    }
}
