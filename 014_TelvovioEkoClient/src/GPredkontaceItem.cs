/*
 * Describes one template field by its column name, the action tied to it, a raw value and a form
 * value, and builds a readable text for that action. The form value is fixed in the constructor: a
 * non-blank value is trimmed and left-padded with zeros to the column length taken from the
 * current process's Eko parameters. TextovyPopis looks up a resource id for the action in a static
 * table shared by all instances and filled on first use. It formats that text with the value and
 * appends a jump or stay suffix.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using System.Collections.Generic;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Touche akci, kdy je potřeba identifikovat pole
    /// </summary>
    public class GPredkontaceItem : IGObject
    {
        #region Přířazené akce

        /// <summary>
        /// Maps each action to the resource id of its text template; an action missing here gets an
        /// empty description.
        /// </summary>
        private static Dictionary<GEPredkontaceAkceBunka, int> mTextyKAkci = new Dictionary<GEPredkontaceAkceBunka, int>();
        private static void InicializaceSlovnikuAkci()
        {
            mTextyKAkci[GEPredkontaceAkceBunka.StiskPocetCisteUcty] = 30250056;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskCisteUcty] = 30250055;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskPocetUcty] = 30250054;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskPocetUd] = 30250053;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskPocetStred] = 30250052;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskNarodosp] = 30250051;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskEval] = 30250038;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskRozdel] = 30250050;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskUdalost] = 30250042;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskPocetSml] = 30250049;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskCisteSml] = 30250048;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskUSml] = 30250057;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskPocetSté] = 30250047;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskArchiv] = 30250041;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskAdresar] = 30250046;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskVyhledat] = 30250043;
            mTextyKAkci[GEPredkontaceAkceBunka.StiskLog] = 30250045;               
            mTextyKAkci[GEPredkontaceAkceBunka.StiskCisloSi] = 30250044;
        }
        #endregion

        #region Property atributy

        private string column = "";
        public string Column
        {
            get { return column; }
            set { column = value; }
        }

        private GEPredkontaceAkceBunka akce;
        public GEPredkontaceAkceBunka Akce
        {
            get { return akce; }
            set { akce = value; }
        }

        public GString TextovyPopis
        {
            get
            {
                // The table is static and filled only while it is empty, so the first read on any
                // instance fills it for all of them.
                if (mTextyKAkci.Count == 0) InicializaceSlovnikuAkci();
                if (mTextyKAkci.ContainsKey(this.Akce))
                {
                    // The suffix depends only on SkokNaDalsiPole and is appended after the
                    // formatted action text.
                    string textSkoku = this.SkokNaDalsiPole ? GResources.GetResourceText(30250058) : GResources.GetResourceText(30250060);
                    GString textHodnoty = this.Hodnota;
                    // For the smlouva column the value holds two parts split by '#': for example
                    // "123#4" becomes " PID sml.: 123, č. řádku sml.: 4". With no '#' the raw
                    // value is used, and any parts after the second are ignored.
                    if (this.Column == "smlouva")
                    {
                        GString[] arr = textHodnoty.Split('#');
                        if (arr.Length > 1)
                        {
                            textHodnoty = " PID sml.: " + arr[0].Trimmed;
                            textHodnoty += ", č. řádku sml.: " + arr[1].Trimmed;
                        }
                    }
                    return (GResources.GetResourceText(mTextyKAkci[this.Akce], new object[] { textHodnoty }) + textSkoku);
                }
                else
                {
                    return "";
                }
            }
        }

        private bool skokNaDalsiPole;
        public bool SkokNaDalsiPole
        {
            get { return skokNaDalsiPole; }
            set { skokNaDalsiPole = value; }
        }

        private GString hodnota = "";
        public GString Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }

        private GString formHodnota = "";
        public GString FormHodnota
        {
            get { return formHodnota; }
            set { formHodnota = value; }
        }

        /// <summary>
        /// Pole nemá přiřazenou akci
        /// </summary>
        public bool NeniAkce
        {
            get
            {
                // True when the action is the enum's zero value, which is also what the
                // single-argument constructor leaves.
                if (akce == default(GEPredkontaceAkceBunka))
                    return true;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Read on each access, so the constructor uses whichever process is current when it runs.
        /// </summary>
        private GUserProcess UserProcess { get { return GUserProcess.Current; } }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="column">Daný je sloupec</param>
        /// <param name="akce">Akce</param>
        /// <param name="skokNaDalsiPole">Nastavení skoku na další pole</param>
        /// <param name="hodnota">Hodnota</param>
        /// <see cref="GEPredkontaceAkceBunka" />
        public GPredkontaceItem(string column, GEPredkontaceAkceBunka akce, bool skokNaDalsiPole, GString hodnota)
        {
            this.column = column;
            this.akce = akce;
            this.skokNaDalsiPole = skokNaDalsiPole;
            this.hodnota = hodnota;
            // Blank values are copied as they are, without any lookup of the column settings.
            if (hodnota.IsNullOrWhiteSpace)
            {
                this.formHodnota = hodnota;
            }
            else
            {
                GEkoCfuItem cfu = UserProcess.EkoParams.SortedEkoCfuSet[column];
                string hh = this.hodnota.Trimmed;
                // Padding happens only when the column has settings and the trimmed value is
                // shorter than the column length: for example "42" with length 5 becomes "00042".
                // Values that are longer or of equal length, and columns with no settings, keep
                // the untrimmed original.
                if (cfu != null && hh.Length < cfu.Delka)
                {
                    this.formHodnota = hh.PadLeft((int)cfu.Delka, '0');
                }
                else
                {
                    this.formHodnota = hodnota;
                }
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="column">Daný je sloupec</param>
        public GPredkontaceItem(string column)
        {
            // Only the column is set: Hodnota and FormHodnota stay empty, SkokNaDalsiPole is false
            // and NeniAkce is true.
            this.column = column;
        }
    }
}
