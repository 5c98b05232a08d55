/*
 * Adds required-field and length validation to a labeled text box used on the editor screens.
 * Reading Valid recomputes the result from the current text and then colors the box: light red,
 * with its tab pages selected and focus taken, when invalid, and white when valid. Hodnota maps
 * empty text to null.
 */
using System;
using Telvovio.WinForms.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Telvovio.Archivation.Controls
{
    public class NsesssLabeledTextBoxBase : GLabeledTextBox, INsesssControlInterface
    {
        private System.ComponentModel.IContainer components = null;

        #region Properties

        bool m_bRequired = false;

        public bool Povinny
        {
            get { return m_bRequired; }
            set { m_bRequired = value; }
        }

        /// <summary>
        /// Holds the result of the last Valid read; Validovat colors the box from it, so it must be
        /// computed before Validovat runs.
        /// </summary>
        bool m_bJeValidni = false;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Valid
        {
            get
            {
                // A disabled box counts as valid and keeps its current color.
                if (!Enabled)
                    return true;

                // Example with MaxLength 5: when required, empty text or six characters is
                // invalid; when not required, empty text and "abc" are both valid.
                if (Povinny)
                    m_bJeValidni = (String.IsNullOrEmpty(Text) || Text.Length > this.MaxLength) ? false : true;
                else
                    m_bJeValidni = ((Text.Length <= this.MaxLength)) ? true : false;


                Validovat();

                return m_bJeValidni;
            }
        }

        #endregion

        public void Validovat()
        {
            if (!m_bJeValidni)
            {
                this.BackColor = Color.MistyRose;
                // Tab pages holding the box are selected so it is visible before it takes focus.
                GArchivationControlsCommon.SelectAllParentTabPages(this);
                Focus();
            }
            else
                this.BackColor = Color.White;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Hodnota
        {
            // Empty text reads as null, so callers can tell an unfilled field from one holding
            // text.
            get { return String.IsNullOrEmpty(Text) ? null : Text; }
            set { Text = value; }
        }

        public NsesssLabeledTextBoxBase()
        {
            InitializeComponent();

        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The required flag reaches the base control only here, at creation; later changes to
            // Povinny update only this class's field.
            base.Required = Povinny;
        }

        public EditedMetsContext Context
        {
            get { return GArchivationControlsCommon.GetContext(this); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
