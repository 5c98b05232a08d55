/*
 * Represents an ESL failure that carries an HTTP-style status code, and turns itself into a
 * problem DTO with that status under the fixed problem type "esl-error".
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.App.Server
{
    public class GEslException : GNonFatalException
    {
        public override string ProblemType => "esl-error";
        public override string ProblemTitle => GResources.GetResourceText(21050001);

        public int Status { get; }

        public GEslException(int status, string message) : base(message)
        {
            this.Status = status;
        }

        public GProblemDto Problem => this.ToErrorDto(null).ToProblemDto(this.Status);
    }
}
