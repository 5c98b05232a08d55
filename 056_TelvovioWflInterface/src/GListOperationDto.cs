/*
 * Defines two small GEntityDto extensions. One adds IDPrimaryKeyGriduGenerated and a dat_zmena
 * time, and the other adds a single IxsOperation string.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GListOperationDto : Telvovio.Gin.Interface.GEntityDto
    {
        public Gen.GString IDPrimaryKeyGriduGenerated { get; set; } = Gen.GString.Null;
        
        public Gen.GDateTime dat_zmena { get; set; } = Gen.GDateTime.Null;
    }

    public class GIxsListOperationDto: Telvovio.Gin.Interface.GEntityDto
    {
        public Gen.GString IxsOperation { get; set; } = Gen.GString.Null;
    }
}
