/*
 * Pairs a GString key with a GMaskaValueType, with no attributes or constructors.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public class GMaskaTypeDefinitionDto : IGDto
    {
        #region members

        public GString Key;
        public GMaskaValueType Type;

        #endregion members
    }
}
