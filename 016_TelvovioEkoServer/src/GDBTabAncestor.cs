namespace Telvovio.Eko.Server
{
    using Telvovio.General.ApplicationServer;

    /// <summary>
    /// predek s instanci databazoveho objektu vytvarenou az pri prvnim pouziti
    /// </summary>
    /// <typeparam name="IAnyObject"></typeparam>
    public class GDBTabAncestor<IAnyObject> : GAppLogic where IAnyObject : new()
    {
        private IAnyObject mDBObject;

        /// <summary>
        /// databazovy objekt
        /// </summary>
        public IAnyObject DBObjekt
        {
            get
            {
                // Created on the first read and kept, so every later read returns the same
                // instance.
                if (mDBObject == null)
                    mDBObject = new IAnyObject();
                return mDBObject;
            }
        }
    }
}
