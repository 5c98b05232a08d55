/*
 * Shows a borderless waiting form in two ways. RunAsyncMethod runs a delegate on a worker thread
 * while the caller is held in a modal ShowDialog; a 20 ms timer closes the form once the thread
 * ends, and any exception the delegate threw is rethrown on the calling thread. The static
 * ShowWaitForm, ShowWaitFormDelayed and HideWaitForm calls instead drive one shared wait thread
 * that owns its own form and pumps its own messages. Those calls pass commands through a single
 * s_command slot guarded by m_oSyncRoot and signalled by m_event, so a new command overwrites one
 * not yet read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    public class GWaitForm : GForm
    {
        private System.Threading.Thread m_oWorkThread = null;
        /// <summary>
        /// Written on the worker thread and read by the caller only after ShowDialog has returned,
        /// i.e. after the timer saw the thread finish.
        /// </summary>
        private Exception m_oException = null;
        public delegate void GBackgroundFunctionDelegate();
        private GBackgroundFunctionDelegate m_oFunc = null;
        public delegate void GBackgroundFunctionArgsDelegate(params object[] args);
        private GBackgroundFunctionArgsDelegate m_oFuncArgs;
        private object[] m_oArgs;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer m_oTimer;

        public GWaitForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public Exception Exception { get { return m_oException; } }

        /// <summary>
        /// Catches every exception so the worker thread always ends normally and the timer can
        /// close the form; the exception is handed back through m_oException.
        /// </summary>
        void WorkFunction()
        {
            try
            {
                m_oException = null;
                m_oFunc();
            }
            catch (Exception ex)
            {
                m_oException = ex;
            }
        }

        // Start a synchronous method in the background,
        // Show a Wait Form until the method ends
        public static void RunAsyncMethod(GBackgroundFunctionDelegate func)
        {
            RunAsyncMethod(func, null);
        }
        // Show a wait form with custom message
        public static void RunAsyncMethod(GBackgroundFunctionDelegate func, string message)
        {
            // Each call builds its own form, so its worker, timer and exception are not shared
            // with other calls.
            GWaitForm w = new GWaitForm();
            if (message != null) w.SetLabel(message);
            w.m_oFunc = func;

            w.m_oWorkThread = new System.Threading.Thread(w.WorkFunction);
            w.m_oWorkThread.Name = "WaitForm";

            w.m_oWorkThread.Start();
            // The timer is enabled after Start so its first tick cannot see a thread that has not
            // been started yet and close the form at once.
            w.m_oTimer.Enabled = true;
            // Blocks the caller but keeps pumping messages, which lets the timer tick; it returns
            // when m_oTimer_Tick closes the form.
            w.ShowDialog();

            if (w.m_oException != null)
            {
                // GNonFatalException reaches the caller unchanged; any other exception is wrapped
                // in a GWinFormsException with the original as inner exception.
                if (w.m_oException is GNonFatalException)
                    throw w.m_oException;
                else
                    throw new GWinFormsException(21000010, 23420041, w.m_oException);
            }
            w.m_oFunc = null;
            w.m_oWorkThread = null;
            w.Dispose();
        }

        // Asynch run
        void WorkFunctionArgs()
        {
            try
            {
                m_oException = null;
                m_oFuncArgs(m_oArgs);
            }
            catch (Exception ex)
            {
                m_oException = ex;
            }
        }

        // Asynch run with params (allways params)
        public static void RunAsyncMethod(GBackgroundFunctionArgsDelegate func, params object[] args)
        {
            RunAsyncMethod(func, null, args);
        }

        // Asynch run with params (allways params) + custom message
        public static void RunAsyncMethod(GBackgroundFunctionArgsDelegate func, string message, params object[] args)
        {
            GWaitForm w = new GWaitForm();
            if (message != null) w.SetLabel(message);
            w.m_oFuncArgs = func;
            w.m_oArgs = args;

            w.m_oWorkThread = new System.Threading.Thread(w.WorkFunctionArgs);
            w.m_oWorkThread.Name = "WaitForm";
            w.m_oWorkThread.Start();
            w.m_oTimer.Enabled = true;
            w.ShowDialog();

            // Unlike the overload without arguments, every exception here is wrapped, including
            // GNonFatalException.
            if (w.m_oException != null) throw new GWinFormsException(21000011, 23420041, w.m_oException);
            w.m_oFunc = null;
            w.m_oWorkThread = null;
            w.Dispose();
        }

        private void m_oTimer_Tick(object sender, System.EventArgs e)
        {
            // Runs on the UI thread every 20 ms while the dialog is open.
            if (!m_oWorkThread.IsAlive)
            {
                m_oTimer.Enabled = false;
                this.Close();
            }
        }

        public static void ShowWaitForm()
        {
            // The unlocked test is only a shortcut; it is repeated under the lock because another
            // thread may have started a wait thread in between. A call while one exists does
            // nothing.
            if (m_oWaitThread != null)
                return;

            lock (m_oSyncRoot)
            {
                if (m_oWaitThread != null)
                    return;
                m_oWaitThread = new System.Threading.Thread(WaitThread);
                m_oWaitThread.Name = "WaitForm";
                // Type -1 means no pending command, so WaitThread shows the form straight away;
                // Reset drops any signal left over from an earlier wait thread.
                m_queue.type = -1;
                m_event.Reset();
            }
            // Started outside the lock; WaitThread takes m_oSyncRoot as its first step and reads
            // the command set above.
            m_oWaitThread.Start();
            System.Windows.Forms.Application.DoEvents();
        }

        // Shows a Wait Form on a separated thread
        public static void ShowWaitForm(string text)
        {
            // With a wait thread already running, only a label change is queued instead of
            // starting a second thread.
            if (m_oWaitThread != null && SetLabelText(m_oWaitThread, text, false))   // locked=false
                return;

            lock (m_oSyncRoot)
            {
                if (m_oWaitThread != null && SetLabelText(m_oWaitThread, text, true))   // locked=true
                    return;
                m_oWaitThread = new System.Threading.Thread(WaitThread);
                m_oWaitThread.Name = "WaitForm";
                m_queue.type = -1;
                m_event.Reset();
            }
            m_oWaitThread.Start(text);
            System.Windows.Forms.Application.DoEvents();
        }

        public static void ShowWaitFormDelayed(string text, /*ms*/int delay)
        {
            if (m_oWaitThread != null && SetLabelText(m_oWaitThread, text, false))   // locked=false
                return;

            lock (m_oSyncRoot)
            {
                if (m_oWaitThread != null && SetLabelText(m_oWaitThread, text, true))   // locked=true
                    return;
                m_oWaitThread = new System.Threading.Thread(WaitThread);
                m_oWaitThread.Name = "WaitForm";
                // The delay travels as text and WaitThread parses it back, e.g. 500 becomes "500"
                // and the thread sleeps 500 ms before showing; a hide in that window means the
                // form never appears.
                m_queue.type = 2;
                m_queue.param = delay.ToString();
                m_event.Reset();
            }
            m_oWaitThread.Start(text);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// locked says whether the caller already holds m_oSyncRoot; when false the lock is taken
        /// and released here. Returns false when no wait thread is recorded so the caller starts
        /// one.
        /// </summary>
        private static bool SetLabelText(Thread waitThread, string text, bool locked)
        {
            if (!locked)
                Monitor.Enter(m_oSyncRoot);
            try
            {
                if (m_oWaitThread == null)
                    return false;
                m_queue.type = 1;
                m_queue.param = text;
                m_event.Set();
            }
            finally
            {
                if (!locked)
                    Monitor.Exit(m_oSyncRoot);
            }
            return true;
        }

        /// <summary>
        /// Only queues the close command and returns without waiting for the form to go away.
        /// </summary>
        public static void HideWaitForm()
        {
            if (m_oWaitThread == null)
                return;

            lock (m_oSyncRoot)
            {
                if (m_oWaitThread == null)
                    return;
                m_queue.type = 0;
                m_event.Set();
            }
        }

        public static void HideWaitFormWithWait()
        {
            if (m_oWaitThread == null) // quick check
                return;

            Monitor.Enter(m_oSyncRoot);
            bool shouldExit = true;
            try
            {
                // Copied because WaitThread sets m_oWaitThread to null as it ends, and Join still
                // needs the thread.
                Thread waitThread = m_oWaitThread;
                if (waitThread == null) // second check
                    return;

                m_queue.type = 0;
                m_event.Set();
                // Released before Join because the wait thread must take m_oSyncRoot to read the
                // close command; keeping it would make Join run into its 5 s timeout. shouldExit
                // stops the finally block from releasing it a second time.
                Monitor.Exit(m_oSyncRoot);
                shouldExit = false;
                waitThread.Join(5 * 1000);
                Thread.Sleep(100);   // more secure
            }
            finally
            {
                if (shouldExit)
                    Monitor.Exit(m_oSyncRoot);
            }
        }

        /// <summary>
        /// Body of the shared wait thread; data is the initial label text or null.
        /// </summary>
        static void WaitThread(object data)
        {
            lock (m_oSyncRoot)    // read the requested type
            {
                if (m_queue.type == 2)  // delayed show request
                {
                    // The lock is released while sleeping so Hide and SetLabelText can still run;
                    // the command is read again after it is taken back.
                    int delayMs = int.Parse(m_queue.param);
                    Monitor.Exit(m_oSyncRoot);
                    Thread.Sleep(delayMs);
                    Monitor.Enter(m_oSyncRoot);
                }
                // A hide arrived before the form was shown, so the thread clears its own
                // registration and ends.
                if (m_queue.type == 0)  // hidden before shown: finish without opening
                {
                    m_queue.type = -1;
                    m_oWaitThread = null;
                    return;
                }
            }

            // Created on this thread so the form belongs to this thread's message handling; Show
            // is non-modal and the loop below pumps messages with DoEvents.
            GWaitForm waitForm = new GWaitForm();
            if (data != null)
                waitForm.SetLabel(data.ToString());
            waitForm.Show();

            try
            {
                for (; ; )  // infinity loop
                {
                    System.Windows.Forms.Application.DoEvents();
                    // The 100 ms timeout keeps DoEvents running so the form repaints while no
                    // command comes; the AutoResetEvent resets itself when a wait succeeds.
                    if (m_event.WaitOne(100))   // wait for a new command or 100ms
                    {
                        lock (m_oSyncRoot)
                        {
                            s_command cmd = m_queue;
                            if (cmd.type == 0)  // close
                            {
                                waitForm.Close();
                                waitForm.m_oFunc = null;
                                waitForm.m_oWorkThread = null;
                                waitForm.Dispose();
                                waitForm = null;
                                m_oWaitThread = null;
                                return;
                            }
                            else if (cmd.type == 1)  // setLabelText
                            {
                                waitForm.SetLabel(cmd.param);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Reached with a live form only if the loop ended by an exception; after a normal
                // close waitForm is already null.
                if (waitForm != null)
                {
                    Monitor.Enter(m_oSyncRoot);
                    waitForm.Close();
                    waitForm.m_oFunc = null;
                    waitForm.m_oWorkThread = null;
                    waitForm.Dispose();
                    waitForm = null;
                    m_oWaitThread = null;
                    Monitor.Exit(m_oSyncRoot);
                }
            }
        }

        static object m_oSyncRoot = new object();
        static Thread m_oWaitThread = null;
        /// <summary>
        /// One command slot, not a queue: type -1 means nothing pending, and every new command
        /// replaces the previous one.
        /// </summary>
        struct s_command
        {
            public int type;    // 0: close 1:setLabelText 2:delay&show
            public string param;
        }
        static s_command m_queue = new s_command { type = -1 };
        static AutoResetEvent m_event = new AutoResetEvent(false);

        void SetLabel(string p)
        {
            label1.Text = p;
            // The form is widened to fit the label plus 30 px, capped at 4/5 of the working area,
            // and centred again; in a 1000 px wide area at Left 0, a 900 px label gives width
            // min(930, 800) = 800 and Left 500 - 400 = 100.
            int w = label1.PreferredWidth;
            if (w > this.Width - 30)
            {
                Rectangle wrkarea = System.Windows.Forms.Screen.GetWorkingArea(this);
                this.Width = Math.Min(w + 30, wrkarea.Width * 4 / 5);
                this.Left = wrkarea.Left + wrkarea.Width / 2 - this.Width / 2;
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = pictureBox1.ClientRectangle;
            // Draws a silver vertical divider on the picture's right edge, 10 px short of the top
            // and bottom.
            e.Graphics.DrawLine(System.Drawing.Pens.Silver, r.Right - 1, r.Top + 10, r.Right - 1, r.Bottom - 10);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns m_oTimer, so disposing it stops and releases the timer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GWaitForm));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_oTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.UseWaitCursor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::Telvovio.WinForms.Controls.Properties.Resources.preloader;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.UseWaitCursor = true;
            // 
            // m_oTimer
            // 
            this.m_oTimer.Interval = 20;
            this.m_oTimer.Tick += new System.EventHandler(this.m_oTimer_Tick);
            // 
            // GWaitForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GWaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.UseWaitCursor = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
