/*
 * Lazily has the user process create an object of the generic type on the first read of DBObjekt,
 * then returns that same instance on later reads, retrying only while it is null.
 */
namespace Telvovio.Eko.Client
{
    using Telvovio.General.ApplicationClient;

    public class GDBTabAncestor<IAnyObject> : GAppLogicClient
    {
        private IAnyObject mDBObject;

        public IAnyObject DBObjekt
        {
            get
            {
                if (mDBObject == null)
                {
                    mDBObject = (IAnyObject)(object)base.UserProcess.CreateObject(typeof(IAnyObject));
                }
                return mDBObject;
            }
        }

        public GDBTabAncestor(GUserProcess userProcess)
            : base(userProcess)
        {
        }
    }
}
