/*
 * Holds a single Name value; the second constructor chains to the empty one and then assigns the
 * given name.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GRevizeDto : IGDto
    {
        #region members
         
        public GString Name;

        #endregion members

        public GRevizeDto()
        {
            
        }

        public GRevizeDto(GString name):this()
        {
            Name = name;
        }
    }
}
