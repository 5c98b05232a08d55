/*
 * Carries one success flag, set once by the constructor and exposed read-only through result.
 */
namespace Telvovio.Support.EvaluationEngine
{
    public class GAdtGetFileResponse
    {
        private bool _result;

        /// <summary>
        /// Init
        /// </summary>
        public GAdtGetFileResponse(bool a_result)
        {
            _result = a_result;
        }

        public bool result
        {
            get { return _result; }
        }
    }
}
