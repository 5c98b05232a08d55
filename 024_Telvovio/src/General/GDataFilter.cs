using System;
using System.Data;
using Telvovio.General.DataFilterParser;

namespace Telvovio.General {
    /// <summary>
    /// Client-side row filter written like an SQL WHERE condition, e.g.
    /// "stav IN (1, 2) AND (nazev LIKE 'A%' OR datum IS NULL)". Rows are tested by RunFilter.
    /// </summary>
    public class GDataFilter {
        private static readonly GDataFilter s_empty = new GDataFilter();

        private readonly string m_sFilter;
        private readonly DataFilterParser.GDataFilter.FilterTree m_oTree;

        /// <summary>
        /// Filter that lets every row pass.
        /// </summary>
        public static GDataFilter Empty {
            get { return s_empty; }
        }

        protected GDataFilter() {
            m_sFilter = string.Empty;
        }

        /// <summary>
        /// Parses the filter text. An empty text lets every row pass.
        /// </summary>
        /// <exception cref="SyntaxErrorException">The text is no valid filter; the message is the parser's.</exception>
        /// <exception cref="EvaluateException">The filter calls an unknown function.</exception>
        public GDataFilter(string filter) {
            m_sFilter = filter ?? string.Empty;
            Parser parser = new Parser(m_sFilter);
            if (!parser.Parse()) {
                Scanner scanner = (Scanner)parser.Scanner;
                throw new SyntaxErrorException(string.Format("Filter \"{0}\": {1}", m_sFilter,
                    scanner.Errors.Count > 0 ? scanner.Errors[0] : "not accepted"));
            }
            m_oTree = parser.Result;
        }

        /// <summary>
        /// True when the filter lets every row pass.
        /// </summary>
        public virtual bool IsEmpty {
            get { return m_oTree == null; }
        }

        /// <summary>
        /// Tests the row. A condition that comes out unknown (NULL compared) rejects the row, as
        /// an SQL WHERE does.
        /// </summary>
        /// <exception cref="EvaluateException">A column is missing or a value does not convert.</exception>
        public virtual bool RunFilter(DataRow row) {
            if (m_oTree == null) {
                return true;
            }
            return m_oTree.Test(row).IsTrue;
        }

        /// <summary>
        /// Both filters joined: a row passes when it passes both. An empty side gives the other.
        /// </summary>
        public static GDataFilter operator &(GDataFilter left, GDataFilter right) {
            if (left == null || left.IsEmpty) {
                return right ?? Empty;
            }
            if (right == null || right.IsEmpty) {
                return left;
            }
            return new GDataFilterAnd(left, right);
        }

        public override string ToString() {
            return m_sFilter;
        }

        private sealed class GDataFilterAnd : GDataFilter {
            private readonly GDataFilter m_oLeft;
            private readonly GDataFilter m_oRight;

            internal GDataFilterAnd(GDataFilter left, GDataFilter right) {
                m_oLeft = left;
                m_oRight = right;
            }

            public override bool IsEmpty {
                get { return false; }
            }

            public override bool RunFilter(DataRow row) {
                return m_oLeft.RunFilter(row) && m_oRight.RunFilter(row);
            }

            public override string ToString() {
                return "(" + m_oLeft + ") AND (" + m_oRight + ")";
            }
        }
    }
}
