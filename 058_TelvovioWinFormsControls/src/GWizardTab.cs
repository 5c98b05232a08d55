using System.ComponentModel;
using System.IO.Ports;

using System.Windows.Forms;
using System.Windows;
using System.Drawing;

using Telvovio.General;


namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// <para lang="cs">Implementace záložky pro průvodce GWizard</para>
    /// <para lang="en">Implementation of a tab to use in GWizard</para>
    /// </summary>
    public class GWizardTab : GUserControl
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public GWizardTab()
        {
            // Matches the DefaultValue of the BackColor property, so the designer does not write
            // this colour into the form code.
            BackColor = System.Drawing.SystemColors.ControlLight;
        }

        /// <summary>
        /// <para lang="cs">Zda se tato záložka má považovat za poslední a ukončit tak celou aplikaci</para>
        /// </summary>
        public virtual bool IsFinal
        {
            // Tabs that end the whole application override this to return true.
            get { return false; }
        }

        /// <summary>
        /// <para lang="cs">Metoda volaná po otevření záložky</para>
        /// <para lang="en">A method called after the incorporation of the tab into the wizard.</para>
        /// </summary>
        public virtual void OnEnter()
        {
        }

        /// <summary>
        /// <para lang="cs">Metoda volaná po kliknutí na tlačítko DALSI</para>
        /// <para lang="en">A method called after clicking the NEXT button.</para>
        /// </summary>
        public virtual void OnGoNext()
        {

        }
        /// <summary>
        /// <para lang="cs">Metoda volaná po kliknutí na tlačítko ZPĚT</para>
        /// <para lang="en">A method called after clicking the BACK button.</para>
        /// </summary>
        public virtual void OnGoBack()
        {

        }


        /// <summary>
        /// <para lang="cs">Vrati kontrolku informační hlavičky pro chytrý klouzavý panel.</para>
        /// <para lang="en">Gets the reference to the information control to unclude in the SmartSlider's bar.</para>
        /// </summary>
        /// <param name="isSelected">
        /// <para lang="cs">Vstup: zda je tato záložka vybrána.</para>
        /// <para lang="en">Input: whether this tab is selected.</para>
        /// </param>
        /// <returns>
        /// <para lang="cs">Vrací: odkaz na informační kontrolku</para>
        /// <para lang="en">Returns: the reference to the information control.</para>
        /// </returns>
        public virtual Control GetInfoControl(bool isSelected)
        {
            // The default header is an empty label that still follows the selected or unselected
            // look.
            return CreateTextInfo("", isSelected);
        }

        /// <summary>
        /// <para lang="cs">Vrati jednoduchou javni textovou informacni kontrolku</para>
        /// <para lang="en">Creates a simple public info label.</para>
        /// </summary>
        /// <param name="text">
        /// <para lang="cs">Vstup: text pro informační kontrolku</para>
        /// <para lang="en">Input: the information text.</para>
        /// </param>
        /// <param name="isSelected">
        /// <para lang="cs">Vstup: zda je tato záložka vybrána.</para>
        /// <para lang="en">Input: whether this tab is selected.</para>
        /// </param>
        /// <returns>
        /// <para lang="cs">Vrací: odkaz na informační kontrolku</para>
        /// <para lang="en">Returns: the reference to the information control.</para>
        /// </returns>
        public Control CreateTextInfo(string text, bool isSelected)
        {
            GLabel lblInfo = new GLabel();
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblInfo.Text = text;
            // The selected tab gets a bold font on a light background; the others stay regular and
            // dimmed on a transparent background.
            if (isSelected)
            {
                lblInfo.Font = GSystemDefaults.CreateFont(Font.FontFamily, 12, FontStyle.Bold);
                lblInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            }
            else
            {
                lblInfo.Font = GSystemDefaults.CreateFont(Font.FontFamily, 12, FontStyle.Regular);
                lblInfo.BackColor = System.Drawing.Color.Transparent;
                lblInfo.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            }
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            return lblInfo;
        }

        /// <summary>
        /// <para lang="cs">Metoda volaná při ukončení záložky</para>
        /// <para lang="en">A method called after leaving the tab.</para>
        /// </summary>
        /// <param name="reason">
        /// <para lang="cs">Vstup: informace o důvodu proč jsi uživatel chce opustit záložku kvůli použitelosti s interruptem.</para>
        /// <para lang="en">Input: the reason why the user wants to exit the tab in terms of using 'Cancel' button of the wizard. Not implemented, solved via interrupt.</para>
        /// </param>
        public virtual bool OnLeavePage(GWizardTabReason reason)
        {
            // Returning false is meant to keep the wizard on this tab; the base lets it always
            // leave.
            return true;
        }

        /// <summary>
        /// <para lang="cs">Metoda zajistí že pokud je předána hodnota Transparent, je použita hodnota ControlLight.</para>
        /// </summary>
        [DefaultValue(typeof(Color), "ControlLight")]
        public Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Transparent is replaced by ControlLight, so this tab always draws a solid
                // background under its controls.
                if (value == Color.Transparent)
                {
                    // The same colour as set in the constructor and named by DefaultValue, so the
                    // property still reads as its default.
                    value = System.Drawing.SystemColors.ControlLight;
                }
                base.BackColor = value;
            }
        }
    }
}
