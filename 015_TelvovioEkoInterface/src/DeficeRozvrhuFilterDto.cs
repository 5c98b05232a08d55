/*
 * Holds the criteria for a GDeficeRozvrhuFilter filter in two public fields, id and u, each marked
 * GFilter; nothing in the class sets or checks them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
	/// DTO objekt pro deficity DvF.
	/// </summary>
	public class DeficeRozvrhuFilterDto : IGFilterDto<GDeficeRozvrhuFilter>
    {
        #region Konstantni vlastnosti


        #endregion

        #region Public vlastnosti

        [GFilter]
        public GString id;

        [GFilter]
        public GString u;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Sets nothing, so both fields start at their type's default.
        /// </summary>
        public DeficeRozvrhuFilterDto()
        {

        }

        #endregion

    }
}
