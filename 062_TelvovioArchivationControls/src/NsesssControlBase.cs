/*
 * Provides a base user control for editor screens that walks its child control tree to check
 * validity and to switch controls to read-only. Valid checks direct children, delegating to any
 * child that implements INsesssControlInterface and otherwise searching containers with
 * KontrolaValidity, stopping at the first invalid result. ReadOnly stores the flag and applies it
 * recursively through NastavitReadOnly, which sets ReadOnly where a control type has it and
 * toggles Enabled where it does not. Setting Povinny calls the virtual OnRequiredChanged so
 * derived editors can react.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.Wfl.Interface;
//using Telvovio.General.WinApplication;
using Telvovio.WinForms.Gui;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// base pro uživatelské controly editoru
    /// </summary>
    public partial class NsesssControlBase : GWinUserControl, INsesssControlInterface
    {
        #region Vlastnosti

        #region povinny

        bool m_bPovinny = false;

        /// <summary>
        /// povinný prvek
        /// </summary>
        public bool Povinny
        {
            get { return m_bPovinny; }
            set 
            { 
                m_bPovinny = value;
                // Runs on every assignment, even when the value is unchanged.
                OnRequiredChanged();
            }
        }

        #endregion

        #region Valid

        /// <summary>
        /// Projde controly a zobrazi chybu
        /// </summary>
        public bool Valid
        {
            get
            {
                // validace
                Validovat();

                bool vysledek = true;

                // Disabled interface controls are skipped and count as valid; the first invalid
                // child ends the walk, so children after it are not checked and do not run their
                // own highlighting.
                foreach (Control c in Controls)
                {
                    if ((c is INsesssControlInterface))
                    {
                        if (!c.Enabled)
                            continue;

                        vysledek = vysledek && ((c as INsesssControlInterface)).Valid;

                        if (!vysledek)
                            return false;
                    }
                    else
                    {
                        // Non-interface controls such as panels or group boxes are searched for
                        // editors nested inside them.
                        vysledek = vysledek && KontrolaValidity(c);

                        if (!vysledek)
                            return false;
                    }
                }

                return vysledek;
            }
        }

        /// <summary>
        /// validace pro obecne controly - projde controly
        /// </summary>
        /// <returns>validita controlu</returns>
        private bool KontrolaValidity(Control control)
        {
            bool vysledek = true;

            foreach (Control c in control.Controls)
            {
                // Checked at the top of each pass, so the loop ends on the iteration after the
                // first invalid result.
                if(!vysledek)
                    return false;

                // c.Parent is the container passed in, so when that container is an
                // NsesssSeznamBase all of its children are skipped and it counts as valid here.
                if (!(c.Parent is NsesssSeznamBase))
                {
                    if (c is INsesssControlInterface)
                    {
                        if (!c.Enabled)
                            continue;
                        vysledek = (c as INsesssControlInterface).Valid;
                    }
                    else
                    {
                        // Containers are searched at any depth; a disabled container is still
                        // searched, because only disabled interface controls are skipped.
                        vysledek = KontrolaValidity(c);
                    }
                }
            }

            return vysledek;
        }

        /// <summary>
        /// Called from the Povinny setter and empty here, so overriding it is how a derived editor
        /// responds to the required flag.
        /// </summary>
        virtual public void OnRequiredChanged()
        {
        }

        #endregion


        public void Validovat()
        {
        }

        #region ReadOnly
        
        bool m_bReadOnly = false;

        /// <summary>
        /// nastavuje odpovídajícím kontrolům readonly status
        /// </summary>
        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            set 
            { 
                m_bReadOnly = value;
                NastavitReadOnly(this, value);
            }
        } 
        
        #endregion

        #endregion

        #region NastavitReadOnly

        /// <summary>
        /// projde controly a nastaví readonly prop
        /// </summary>
        public static void NastavitReadOnly(Control control, bool readOnly)
        {
            // Each child is tested against every branch and then recursed into, so a list control
            // gets its ReadOnly set and its own children are still visited below.
            foreach (Control c in control.Controls)
            {
                if (c is NsesssSeznamBase)
                {
                    (c as NsesssSeznamBase).ReadOnly = readOnly;
                }

                // vnorene editory
                if (c is NsesssControlBase)
                {
                    // A disabled nested editor is skipped entirely, including the recursion below,
                    // so its subtree keeps its previous state; an enabled one applies the flag
                    // through its own setter, and the recursion at the end then walks its subtree
                    // a second time with the same value.
                    if (!c.Enabled)
                        continue;

                    (c as NsesssControlBase).ReadOnly = readOnly;
                }


                // labeled textbox
                if (c is NsesssLabeledTextBoxBase)
                {
                    (c as NsesssLabeledTextBoxBase).ReadOnly = readOnly;
                }
                else if (c is TextBox)
                {
                    (c as TextBox).ReadOnly = readOnly;
                }
                else if (c is ComboBox)
                {
                    // readonly comboboxu nejde nastavit.. :)
                    (c as ComboBox).Enabled = !readOnly;
                }
                else if (c is DateTimePicker)
                {
                    // readonly datepickeru nejde nastavit.. :)
                    (c as DateTimePicker).Enabled = !readOnly;
                }
                else if (c is Button)
                {
                    (c as Button).Enabled = !readOnly;
                }
                else if (c is RadioButton)
                {
                    (c as RadioButton).Enabled = !readOnly;
                }
                else if (c is CheckBox)
                {
                    (c as CheckBox).Enabled = !readOnly;
                }

                // Recursion reaches controls inside containers at any depth.
                NastavitReadOnly(c, readOnly);
            }
        } 
        #endregion

        /// <summary>
        /// base pro controly editoru
        /// </summary>        
        public NsesssControlBase()
        {
            InitializeComponent();
        }

        public EditedMetsContext Context
        {
            // The context is looked up for this control each time the property is read.
            get { return GArchivationControlsCommon.GetContext(this); }
        }
    }
}
