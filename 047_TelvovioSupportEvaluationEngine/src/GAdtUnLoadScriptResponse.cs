/*
 * Carries the outcome of unloading a script: a success flag and an error text, set once in the
 * constructor and exposed read-only.
 */
namespace Telvovio.Support.EvaluationEngine
{
    public class GAdtUnLoadScriptResponse
    {

        private bool _status;
        private string _text_chyby = "";
        public GAdtUnLoadScriptResponse(bool a_status, string a_text_chyby)
        {
            _status = a_status;
            _text_chyby = a_text_chyby;
        }
        public bool status {
            get { return _status; } 
        }
        public string text_chyby
        {
            get { return _text_chyby; }
        }

    }
}
