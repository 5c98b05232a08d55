/*
 * Mutable pair of DateTime values exposed as Start and End. Only code in the same assembly can
 * construct it, and no order between the two is enforced.
 */
using System;

namespace Telvovio.WinForms.Controls
{
    public class GSelectionRange
    {
        private DateTime d1, d2;

        internal GSelectionRange(DateTime d1, DateTime d2)
        {
            this.d1 = d1;
            this.d2 = d2;
        }

        public DateTime Start
        {
            get { return d1; }
            set { d1 = value; }
        }
        public DateTime End
        {
            get { return d2; }
            set { d2 = value; }
        }
    }
}
