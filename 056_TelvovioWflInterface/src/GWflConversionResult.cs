/*
 * Bundles the per-step results of a file conversion and reads the overall outcome from the last
 * step in the list. Result, ResultFile and ErrorText look only at the final item, so the order of
 * the list passed to the constructor matters. GWflConversionResultItem extends the shared
 * conversion item with workflow storage references, and it can be built from a plain base item.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.ToPDF.Support;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Obalka pro navratovou hodnotu GWflFileConversionResult
    /// </summary>
    [Serializable]
    public class GWflConversionResult
    {
        public List<GWflConversionResultItem> Items
        {
            get { return m_oItems; }
        }

        public string ErrorText
        {
            get
            {
                string s = "";
                // Text is produced only when the last item failed. It then lists every item,
                // successes too, numbered from 1; for example, two items give "[1] - first" and
                // "[2] - second", each followed by the platform newline.
                if (Items.Count > 0 && !Items[Items.Count - 1].Result)
                {
                    foreach (GWflConversionResultItem item in Items)
                    {
                        s += string.Format(@"[{0}] - {1}", Items.IndexOf(item) + 1, item.ErrMsg) + Environment.NewLine;
                    }
                }
                return s;
            }
        }

        public Telvovio.ToPDF.Support.GConvertedFile ResultFile
        {
            get
            {
                if (Items.Count > 0)
                {
                    return Items[Items.Count - 1].ResultFile;
                }
                // With no items a new GConvertedFile built from null and an empty string is
                // returned, so callers get an object rather than null.
                return new GConvertedFile(null, String.Empty);
            }
        }

        public bool? Result
        {
            get
            {
                if (Items.Count > 0)
                {
                    return Items[Items.Count - 1].Result;
                }
                // Null means the list is empty, as distinct from false for a failed last step.
                return null;
            }
        }

        private List<GWflConversionResultItem> m_oItems = new List<GWflConversionResultItem>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="items">Všechny výsledky konverze</param>
        public GWflConversionResult(List<GWflConversionResultItem> items)
        {
            // The passed list itself is kept, not a copy, so later changes by the caller show up
            // here. A null list makes every getter throw.
            m_oItems = items;
        }
    }

    [Serializable]
    public class GWflConversionResultItem : GConversionResultItem
    {
        public GString IxsUloKonv
        {
            get { return m_ixsUloKonv; }
            set { m_ixsUloKonv = value; }
        }

        private GString m_ixsUloKonv = (GString)string.Empty;

        public GString IxsUloVysl
        {
            get { return m_ixsUloVysl; }
            set { m_ixsUloVysl = value; }
        }

        private GString m_ixsUloVysl = (GString)string.Empty;

        public GString ExternalPluginUri
        {
            get { return m_sExternalPluginUri; }
            set { m_sExternalPluginUri = value; }
        }
        private GString m_sExternalPluginUri = (GString)string.Empty;

        public GInt16 PronomIdVysl
        {
            get { return m_nPronomIdVysl; }
            set { m_nPronomIdVysl = value; }
        }
        private GInt16 m_nPronomIdVysl;

        public GWflConversionResultItem()
        { }

        public GWflConversionResultItem(GConversionResultItem item)
        {
            // A null item leaves all members at their defaults. The four workflow references are
            // never taken from the base item and keep their initial values.
            if (item != null)
            {
                ConversionPlugins = item.ConversionPlugins;
                ErrMsg = item.ErrMsg;
                KonvDate = item.KonvDate;
                Result = item.Result;
                ResultFile = item.ResultFile;
                ValidationResults = item.ValidationResults;
            }
        }
    }
}
