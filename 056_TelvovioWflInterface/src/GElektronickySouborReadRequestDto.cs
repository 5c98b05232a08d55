namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    //using Telvovio.General.AccessRules; // namespace declared by no part
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Request to read one electronic file by its single key.
    /// </summary>
    public class GElektronickySouborReadRequestDto : IGDto
    {
        #region properties

        /// <summary>
        /// Unlike the submission request, this key is not marked required.
        /// </summary>
        [GKey]
        [GIxs]
        public GString ixb;

        #endregion


        #region constructor and clone

        public GElektronickySouborReadRequestDto()
        {
            // do not remove this constructor
        }

        /// <summary>
        /// Chains to the parameterless constructor before setting the key.
        /// </summary>
        public GElektronickySouborReadRequestDto(GString ixb) : this()
        {
            this.ixb = ixb;
        }

        #endregion
    }
}
