/*
 * Wraps an IGEkoKniha object that the user process creates in the constructor, copying the IxpDen
 * and Kniha values from EkoParams once at that point, so later parameter changes are not seen.
 */
namespace Telvovio.Eko.Client
{
    using Telvovio.Eko.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;

    public class GEkoKniha : GAppLogicClient
    {
        private IGEkoKniha kniha;
        private GString mIxpDen;
        private GString mNazev;

        public GString IxpDen => mIxpDen;

        public GString Nazev => mNazev;

        /// <summary>
        /// Calls kniha again on every read and passes the captured IxpDen, since the result is not
        /// cached.
        /// </summary>
        public GString IxsTypDefBook => kniha.GetIxsTypDefBook(IxpDen);

        public GEkoKniha(GUserProcess userProcess)
            : base(userProcess)
        {
            mIxpDen = userProcess.EkoParams.IxpDen;
            mNazev = userProcess.EkoParams.Kniha;
            kniha = (IGEkoKniha)base.UserProcess.CreateObject(typeof(IGEkoKniha));
        }
    }
}
