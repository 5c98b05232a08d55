/*
 * Shows a modal progress dialog while a caller-supplied delegate runs on a separate thread, and
 * hands back any exception that delegate threw once the dialog closes. RunAsyncMethod starts the
 * worker thread and a 20 ms UI timer, then blocks in ShowDialog; the timer closes the dialog as
 * soon as the thread is no longer alive. The worker reports progress by setting Text or Value on
 * the form it receives. From that thread those setters only store pending values in m_Text and
 * m_Value and raise m_SetValues, and the timer copies them to the label and progress bar on the UI
 * thread. Cancellation is polled: the Cancel button, Escape, or closing the window set Canceled,
 * which the worker must read itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;         // ThreadStart
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Progress form s progress barem cancel tlačítkem, resource image tlačítko je nastaveno v designeru
    /// 
    /// Pokud vyvolaná funkce (background funkce) spadne, vyhodí Exception,
    /// GProgresFormException je obalový podivný exception, exception spadlé vlákna lze zjistit v Exception.InnerException
    /// 
    /// background funce může napřímo invokovat metodu pro ovládání progress baru, nepoužívají se delegáty, ale polling
    /// </summary>
    public class GProgressForm : GForm
    {
        #region delegate

        /// <summary>
        /// prototyp funkce kterou > > threadpool < < chceme jako pozadí na progress formu
        /// příkladem je inicializace dlouho bežící funkce async
        /// </summary>
        /// <param name="progress">sender</param>
        /// <param name="args">Funkce má jako arguemnty předané</param>
        public delegate void GBackgroundFunctionArgsDelegate(GProgressForm progress, params Object[] args);
        #endregion


        #region properties

        /// <summary>
        /// Property for turning cancel button visible
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Description("zda může být uživatelem proces zrušen (vidí tlačítko Cancel)"),
        DefaultValue(false), Category("_GProgressForm")]
        public bool Cancelable
        {
            get
            {
                return m_CancelButton.Visible;
            }
            set
            {
                // Only the UI thread may change this; a call from the worker thread throws instead
                // of being queued like Text and Value.
                if (this.InvokeRequired == true)
                {   // NOT implemented, designer
                    throw new GNotImplementedException(23400285);
                }
                m_CancelButton.Visible = value;
            }
        }

        /// <summary>
        /// Property holds if the process has cand been canceled by the user
        /// </summary>
        public bool Canceled
        {
            get
            {
                return m_Canceled;
            }
        }
        bool m_Canceled;

        #region progress properties

        /// <summary>
        /// Property for Maximum of progress
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Description("maximum"),
        DefaultValue(100), Category("_GProgressForm")]
        public int Maximum
        {
            get
            {
                return progressBar1.Maximum;
            }
            set
            {
                // As with Cancelable, the range can only be changed on the UI thread; there is no
                // pending-value path for it.
                if (this.InvokeRequired == true)
                {   // NOT implemented, designer
                    throw new GNotImplementedException(23400284);
                }
                progressBar1.Maximum = value;
            }
        }
        /// <summary>
        /// Property for Minimum of progress
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Description("minimum"),
        DefaultValue(0), Category("_GProgressForm")]
        public int Minimum
        {
            get
            {
                return progressBar1.Minimum;
            }
            set
            {
                // Same rule as Maximum: a set from the worker thread throws rather than being
                // deferred.
                if (this.InvokeRequired == true)
                {   // NOT implemented, designer
                    throw new GNotImplementedException(23400286);
                }
                progressBar1.Minimum = value;
            }
        }
        /// <summary>
        /// Property for Value of progress
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Description("hodnota"),
        DefaultValue(0), Category("_GProgressForm")]
        public int Value
        {
            get
            {
                return progressBar1.Value;
            }
            set
            {
                // Value is clamped before anything else, so with Minimum 0 and Maximum 100 a value
                // of 150 is stored as 100 and -5 as 0.
                if (value > Maximum)
                {
                    value = Maximum;
                }
                if (value < Minimum)
                {
                    value = Minimum;
                }
                // From the worker thread the clamped value is only parked in m_Value for the timer
                // tick, so if several sets happen between ticks only the last one reaches the bar.
                if (this.InvokeRequired == true)
                {
                    m_Value = value;
                    m_SetValues = true;
                }
                else
                {
                    progressBar1.Value = value;
                }
            }
        }
        /// <summary>
        /// Pending value from the worker thread; null means nothing is waiting to be applied.
        /// </summary>
        int? m_Value;        

        #endregion

        #region labels

        /// <summary>
        /// Property for label text
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Description("text"),
        DefaultValue(""), Category("_GProgressForm")]
        public override String Text
        {
            get
            {
                // label1 is null until InitializeComponent has run, so reads made before then get
                // an empty string.
                if (label1 == null)
                {
                    return "";
                }
                else
                {
                    return label1.Text;
                }
            }
            set
            {
                // Off the UI thread the text is queued in m_Text for the next timer tick rather
                // than written to the label directly.
                if (this.InvokeRequired == true)
                {
                    m_Text = value;
                    m_SetValues = true;
                }
                else
                {
                    label1.Text = value;
                }
            }
        }


        /// <summary>
        /// Property for label text
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Description("text"),
        DefaultValue(""), Category("_GProgressForm")]
        public String WindowHeaderText
        {
            get
            {
                if (label1 == null)
                {
                    return "";
                }
                else
                {
                    return label1.Text;
                }
            }
            set
            {
                // Writes the same label and the same pending m_Text as Text, so the two properties
                // return the same string.
                if (this.InvokeRequired == true)
                {
                    m_Text = value;
                    m_SetValues = true;
                }
                else
                {
                    label1.Text = value;
                }
            }
        }
		
		string m_Text;
		/// <summary>
		/// Raised by the Text and Value setters when they run off the UI thread; the timer clears
		/// it after copying m_Text and m_Value.
		/// </summary>
		bool m_SetValues;
        #endregion

        /// <summary>
        /// Property holds exception from thread, if the thread ends with exception
        /// </summary>
        public Exception Exception
        {
            get
            {
                return m_oException;
            }
        }
        #endregion

        #region public interface

        public void RunAsyncMethod(GBackgroundFunctionArgsDelegate func, params Object[] args)
        {
            // Both flags are reset so a form reused for another run does not report the previous
            // run's cancel or completion.
            m_Canceled = false;
            m_RanToEnd = false;

            m_oFuncArgs = func;
            m_oArgs = args;
            // The worker starts before the timer is enabled and before ShowDialog, so it may
            // already be running or even finished by the first tick; ticks only arrive once the
            // dialog's message loop runs.
            m_oWorkThread = new Thread(new ThreadStart(WorkFunctionArgs));
            m_oWorkThread.Name = "ProgressForm";
            m_oWorkThread.Start();
            m_oTimer.Enabled = true;

            // Blocks until the timer or the user closes the form. A user close ends the dialog
            // while the worker thread may still be running; nothing here stops or waits for it.
            ShowDialog();
            if (m_oException != null)
            {
                // GNonFatalException is rethrown as it stands; any other exception is wrapped,
                // with the worker's exception kept as the inner exception.
                if (m_oException is GNonFatalException)
                {
                    throw m_oException;
                }
                else
                {   // systemová
                    throw new GWinFormsException(23400239, 23420041, m_oException);
                }
            }
        }
        #endregion
        #region private utilities

        private void WorkFunctionArgs()
        {
            try
            {
                // Runs on the worker thread. The exception slot is cleared first so a result from
                // an earlier run is not reported, then any exception the delegate throws is stored
                // for RunAsyncMethod to rethrow instead of escaping the thread.
                m_oException = null;
                m_oFuncArgs(this, m_oArgs);
            }
            catch (Exception exc)
            {
                m_oException = exc;
            }
        }

        #endregion

        #region private functions

        #region event functions
        /// <sumary>
        /// Event m_oTimer_Tick
        /// </sumary>
        void m_oTimer_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 20 ms. Once the worker thread has ended, the timer stops
            // and m_RanToEnd is set before Close, so OnFormClosing does not treat this close as a
            // user cancel.
            if (m_oWorkThread.IsAlive == false)
            {	// funkce skončila
                m_oTimer.Enabled = false;
                m_RanToEnd = true;
                Close();
            }
            else
            {	// ještě běží
                // Pending text and value are copied to the controls and then nulled, so each
                // queued update is applied once and an unset item leaves its control unchanged.
                if (m_SetValues == true)
                {
                    if (m_Text != null)
                    {
                        label1.Text = m_Text;
                        m_Text = null;
                    }
                    if (m_Value != null)
                    {
                        progressBar1.Value = (int)m_Value;
                        m_Value = null;
                    }
                    m_SetValues = false;
                }
            }
        }

        /// <sumary>
        /// Event m_buttonCancel_Click
        /// </sumary>
        void m_CancelButton_Click(object sender, EventArgs e)
        {
            // Only raises the flag; the dialog stays open until the worker, which must poll
            // Canceled, returns.
            m_Canceled = true;
        }
        /// <sumary>
        /// Event Form_KeyDown
        /// </sumary>
        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to both the form and the cancel button, so Escape cancels whichever of them
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                m_Canceled = true;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window before the worker finishes counts as a cancel; the close issued
            // by the timer after the worker ended is excluded by m_RanToEnd.
            if (e.CloseReason == CloseReason.UserClosing && m_RanToEnd == false)
            {   // přišla sem, protože uživatel stisknul close na formu
                m_Canceled = true;
            }
            base.OnFormClosing(e);
        }

        #endregion
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns the timer, so disposing it also releases m_oTimer.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region funkce

        /// <summary>
        /// funkce která byla zadaná v konstruktoru
        /// </summary>
        GBackgroundFunctionArgsDelegate m_oFuncArgs;
        /// <summary>
        /// Argumenty funkce
        /// </summary>
        object[] m_oArgs;
        /// <summary>
        /// Exception, pokud ji vyvolal thread
        /// </summary>
        Exception m_oException;

        /// <summary>
        /// vlákno pro funkci
        /// </summary>
        Thread m_oWorkThread;
        #endregion


        /// <summary>
        /// znak že nebylo přerušeno uživatelem
        /// </summary>
        bool m_RanToEnd;
        #region win deisgner generovane
        System.ComponentModel.IContainer components;
        Label label1;
        Panel panel1;
        /// <summary>
        /// Polling timer that drives both completion detection and the transfer of pending progress
        /// values.
        /// </summary>
        System.Windows.Forms.Timer m_oTimer;
        ProgressBar progressBar1;
        GButton m_CancelButton;

        /// <summary>
        /// Sets the timer interval to 20 ms, lays out label, bar and cancel button from resources
        /// inside a bordered panel, and hooks Escape handling to both form and button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GProgressForm));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_CancelButton = new GButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.m_oTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.m_CancelButton);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // m_CancelButton
            // 
            resources.ApplyResources(this.m_CancelButton, "m_CancelButton");
            this.m_CancelButton.Name = "m_CancelButton";
            this.m_CancelButton.UseVisualStyleBackColor = true;
            this.m_CancelButton.Click += new System.EventHandler(this.m_CancelButton_Click);
            this.m_CancelButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // m_oTimer
            // 
            this.m_oTimer.Interval = 20;
            this.m_oTimer.Tick += new System.EventHandler(this.m_oTimer_Tick);
            // 
            // GProgressForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region constructor, destructor

        /// <summary>
        /// Basic empty constructor (predevledacka constructor)
        /// </summary>
        public GProgressForm()
        {
            // Creates label1, the progress bar, the cancel button and the timer, which every
            // property getter and setter above reads.
            InitializeComponent();
        }

        #endregion
    }
}
