namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    //using Telvovio.General.AccessRules; // namespace declared by no part
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Request to read one electronic submission by its key.
    /// </summary>
    public class GElektronickePodaniReadRequestDto : IGDto
    {
        #region properties

        /// <summary>
        /// Sole key and required; unlike the other requests it passes false to GIxs.
        /// </summary>
        [GKey]
        [GRequired]
        [GIxs(false)]
        public GString ixb;

        #endregion

        #region constructor and clone

        public GElektronickePodaniReadRequestDto()
        {
            // do not remove this constructor
        }

        #endregion
    }
}
