/*
 * Decides whether a pair of uea and ueb values is listed for a given year, ico, ucs and type,
 * using a list fetched through an IGEkovabt object created from the user process. The list is
 * cached in m_odt under a key built from the four parameters, so it is fetched again only when a
 * parameter changes. Kontrola applies the same lookup to every row of a pick table and flags the
 * codes that are listed.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.Data;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
    public class GKontrolaRR : GAppLogicClient
    {
        /// <summary>
        /// Holds the last list returned by SeznamRR and the key it was fetched for; Init replaces
        /// both together.
        /// </summary>
        DataTable m_odt;
        string m_odtKey;
        IGEkovabt m_oAppLogic;

        public GKontrolaRR(GUserProcess userProcess)
            : base(userProcess)
        {            
            m_oAppLogic = (IGEkovabt)UserProcess.CreateObject(typeof(IGEkovabt));
        }

        public bool CheckTypRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb)
        {
            return m_oAppLogic.CheckTypRR(rok, ico, ucs, ixs_typ, uea, ueb);
        }

        GInt16 m_Rok;
        public GInt16 Rok
        {
            // An unset (null) value falls back to EkoParams; IxsTyp below has no such fallback.
            get { return m_Rok??EkoParams.Rok; }
            set { m_Rok = value; }
        }
        GString m_Ico;
        public GString Ico
        {
            get { return m_Ico ?? EkoParams.Ico; }
            set { m_Ico = value; }
        }

        GString m_Ucs;
        public GString Ucs
        {
            get { return m_Ucs ?? EkoParams.Ucs; }
            set { m_Ucs = value; }
        }

        GString m_IxsTyp;
        public GString IxsTyp
        {
            get { return m_IxsTyp; }
            set { m_IxsTyp = value; }
        }

        private void Init(GInt16 rok, GString ico, GString ucs, GString ixs_typ)
        {
            // Trimmed values are joined by '|': year 5, ico ' A ', ucs 'B' and type 'C' give
            // '5|A|B|C', so a change in padding alone does not cause a refetch.
            string odtKey = rok.BaseValue.ToString() + "|" + ico.BaseValueTrimmed + "|" + ucs.BaseValueTrimmed + "|" + ixs_typ.BaseValueTrimmed;
            if (m_odtKey != odtKey)
            {
                m_odt = m_oAppLogic.SeznamRR(rok, ico, ucs, ixs_typ);
                m_odtKey = odtKey;
            }
        }
         
        public bool CheckTypRR(GString uea, GString ueb)
        {
            Init(Rok, Ico, Ucs, IxsTyp);
            return _CheckTypRR(uea, ueb);
        }
        
        private bool _CheckTypRR(GString uea, GString ueb)
        {
            foreach (DataRow r in m_odt.Rows)
            {
                // A matching pair means the combination is listed, which makes the result false;
                // an empty list returns true.
                if (GString.Parse(r["uea"])==uea && GString.Parse(r["ueb"])==ueb)
                {
                    return false;
                }
            }
            return true;
        }

        public void Kontrola(DataTable table, GDatovaVeta veta, GEkoCfuItem CfuItem, DataColumn AktivitaColumn, DataColumn ReasonColumn)
        {
            // Only the ueb column is checked; for it, each row whose code pairs with the record's
            // uea in the list gets activity 500 and a reason text.
            if (CfuItem.DbNazev != "ueb")
            {
                return;
            }

            Init(Rok, Ico, Ucs, IxsTyp);
            foreach (DataRow r in table.Rows)
            {
                if (!_CheckTypRR(veta.Uea, GString.Parse(r["code"])))
                {
                    r[AktivitaColumn] = (short)500;
                    r[ReasonColumn] = GResources.GetResourceText(21000015);
                }
            }
        }
    }
}
