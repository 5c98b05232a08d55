namespace Telvovio.WinForms.Controls
{
    partial class GCalendarForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GCalendarForm));
            this.m_date2 = new Telvovio.WinForms.Controls.GTbGDate();
            this.OkButton = new Telvovio.WinForms.Controls.GButton();
            this.m_time2 = new Telvovio.WinForms.Controls.GTbGTime();
            this.m_date1 = new Telvovio.WinForms.Controls.GTbGDate();
            this.m_calendar = new Telvovio.WinForms.Controls.GCalendarControl();
            this.m_time1 = new Telvovio.WinForms.Controls.GTbGTime();
            this.DnesButton = new Telvovio.WinForms.Controls.GButton();
            this.SuspendLayout();
            // 
            // m_date2
            // 
            this.m_date2.CalendarEnabled = false;
            this.m_date2.LabelVisible = false;
            resources.ApplyResources(this.m_date2, "m_date2");
            this.m_date2.MaxLength = 10;
            this.m_date2.Name = "m_date2";
            this.m_date2.Validating += new System.ComponentModel.CancelEventHandler(this.m_IntervalDo_Validating);
            this.m_date2.Validated += new System.EventHandler(this.gDateEdit1_Validated);
            // 
            // OkButton
            // 
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // m_time2
            // 
            this.m_time2.LabelVisible = false;
            resources.ApplyResources(this.m_time2, "m_time2");
            this.m_time2.MaxLength = 8;
            this.m_time2.Name = "m_time2";
            // 
            // m_date1
            // 
            this.m_date1.CalendarEnabled = false;
            this.m_date1.LabelVisible = false;
            resources.ApplyResources(this.m_date1, "m_date1");
            this.m_date1.MaxLength = 10;
            this.m_date1.Name = "m_date1";
            this.m_date1.Validating += new System.ComponentModel.CancelEventHandler(this.gDateEdit1_Validating);
            this.m_date1.Validated += new System.EventHandler(this.gDateEdit1_Validated);
            // 
            // m_calendar
            // 
            resources.ApplyResources(this.m_calendar, "m_calendar");
            this.m_calendar.Name = "m_calendar";
            this.m_calendar.DateChanged += new System.EventHandler(this.m_calendar_DateChanged);
            this.m_calendar.DateDoubleClicked += new System.EventHandler(this.m_calendar_DateDoubleClicked);
            // 
            // m_time1
            // 
            this.m_time1.LabelVisible = false;
            resources.ApplyResources(this.m_time1, "m_time1");
            this.m_time1.MaxLength = 8;
            this.m_time1.Name = "m_time1";
            // 
            // DnesButton
            // 
            resources.ApplyResources(this.DnesButton, "DnesButton");
            this.DnesButton.Name = "DnesButton";
            this.DnesButton.UseVisualStyleBackColor = true;
            this.DnesButton.Click += new System.EventHandler(this.DnesButton_Click);
            // 
            // GCalendarForm
            // 
            this.AcceptButton = this.OkButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.DnesButton);
            this.Controls.Add(this.m_time1);
            this.Controls.Add(this.m_date2);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.m_time2);
            this.Controls.Add(this.m_date1);
            this.Controls.Add(this.m_calendar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GCalendarForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private GCalendarControl m_calendar;
        private GButton OkButton;
        private GTbGDate m_date1;
        private GTbGTime m_time2;
        private GTbGDate m_date2;
        private GTbGTime m_time1;
        private GButton DnesButton;

    }
}
