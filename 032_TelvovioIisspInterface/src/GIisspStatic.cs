/*
 * Formats values as readable strings for messages, marking nulls and quoting text, and classifies
 * a code/range pair. ObjectToString picks a format by the value's type, and ObjectsToStrings
 * applies it to each argument in order. GKodDoHelper works out once, on first use, whether a
 * kod/kod_do pair is blank, a single code or a range, and keeps that answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.Iissp;

namespace Telvovio.Iissp.Interface
{
    public class GIisspStatic
    {
        public static string m_csDokladStavVolani = "Telvovio.Iissp.DokladStavVolani";

        private static string GStr(GDbType oDbType)
        {
            if (oDbType is null)
            {
                return "objekt je null";
            }
            if (oDbType.IsNull)
            {
                return "NULL";
            }
            return oDbType.ToString();
        }

        private static string GStrApo(GDbType oDbType)
        {
            return "'" + GStr(oDbType) + "'";
        }

        private static string Str(object o)
        {
            if (o == null)
            {
                return "objekt je null";
            }
            if (o == System.DBNull.Value)
            {
                return "DBNull.Value";
            }
            return o.ToString();
        }

        private static string StrApo(object o)
        {
            return "'" + Str(o) + "'";
        }

        public static string[] ObjectsToStrings(params object[] parameters)
        {
            List<string> ls = new List<string>();
            foreach (var o in parameters)
            {
                ls.Add(ObjectToString(o));
            }

            return ls.ToArray();
        }

        /// <summary>
        /// Checks run in this order: null, then a null G value (printed unquoted as NULL, even for
        /// GString), then GString and string in quotes, then other G values and objects as plain
        /// text, with DBNull getting its own marker. Example: ObjectsToStrings("a", null, 5) gives
        /// 'a', objekt je null and 5.
        /// </summary>
        internal static string ObjectToString(object o)
        {
            if (o == null) return ("objekt je null");
            if (o is GDbType oDbType && oDbType.IsNull) return ("NULL");

            string retval;
            // GString is tested before the general GDbType branch so that it gets quotes.
            if (o is GString oGString)
            {
                retval = GStrApo(oGString);
            }
            else if (o is GDbType oGDbType)
            {
                retval = GStr(oGDbType);
            }
            else if (o is string oString)
            {
                retval = StrApo(oString);
            }
            else
            {
                retval = Str(o);
            }

            return retval;
        }


    }

    /// <summary>
    /// Helper pro zpracování entity KODS
    /// </summary>
    public class GKodDoHelper : IGObject
    {
        /// <summary>
        /// The helper keeps a reference to the dto, not a copy of its values.
        /// </summary>
        GKodDoDto _kods = null;
        bool _isUnique = false;
        bool _isRange = false;
        /// <summary>
        /// Set once Parse has run. After that the flags are not recomputed, so later changes to the
        /// dto are not seen.
        /// </summary>
        bool _isParsed = false;


        public GKodDoHelper(GKodDoDto kods)
        {
            _kods = kods;
        }

        public static GKodDoDto Create(GString kod, GString kod_do)
        {
            return new GKodDoDto
            {
                kod = kod,
                kod_do = kod_do
            };
        }

        public bool IsBlank()
        {
            Parse();
            return (!_isUnique && !_isRange);
        }

        public bool IsUnique()
        {
            Parse();
            return _isUnique;
        }

        public bool IsRange()
        {
            Parse();
            return _isRange;
        }

        public GString Kod
        {
            get
            {
                Parse();
                return _kods?.kod;
            }
        }

        public GString KodDo
        {
            get
            {
                Parse();
                return _kods?.kod_do;
            }
        }

        /// <summary>
        /// With no dto or a blank kod the result is blank, and a kod with a blank kod_do is unique.
        /// When both are filled, different values give a range and equal values give unique.
        /// Example: A with B is a range, while A with A and A with blank are both unique.
        /// </summary>
        private void Parse()
        {
            if (!_isParsed)
            {
                if (_kods != null)
                {
                    if (!_kods.kod.IsBlank(true))
                    {
                        if (!_kods.kod_do.IsBlank(true))
                        {
                            _isRange = (_kods.kod != _kods.kod_do);
                        }
                        _isUnique = !_isRange;
                    }
                }
                _isParsed = true;
            }
        }
    }


}
