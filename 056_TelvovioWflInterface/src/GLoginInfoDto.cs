/*
 * Login-time display data. It holds the phase as an enum plus name and description strings that
 * start empty, several GString texts starting Null, and an EditArticleEnabled GBoolean that also
 * starts Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GLoginInfoDto : IGDto
    {

        public FazeGinisuEnum FazeGinisuTyp { get; set; }

        public string FazeGinisuNazev { get; set; } = string.Empty;

        public string FazeGinisuPopis { get; set; } = string.Empty;

        public GString NazevRef { get; set; } = GString.Null;

        public GString NazevFun { get; set; } = GString.Null;

        public GString ZastupTxt { get; set; } = GString.Null;

        public GString ZkratkaSu { get; set; } = GString.Null;

        public GString DatLoginTxt { get; set; } = GString.Null;

        public GBoolean EditArticleEnabled { get; set; } = GBoolean.Null;
    }
}
