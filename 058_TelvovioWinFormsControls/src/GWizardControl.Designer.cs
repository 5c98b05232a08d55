using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls;

partial class GWizardControl {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private IContainer components = null!;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GWizardControl));
		pnTopInfo = new Panel();
		pictureBox1 = new PictureBox();
		labTopInfo = new GLabel();
		pnLeftInfo = new Panel();
		tlpInfoTable = new TableLayoutPanel();
		pnButtonsPlace = new Panel();
		btFinish = new Button();
		btCancel = new Button();
		btNext = new Button();
		btPrev = new Button();
		pnControlPlace = new Panel();
		pnTopInfo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
		pnLeftInfo.SuspendLayout();
		pnButtonsPlace.SuspendLayout();
		SuspendLayout();
		// 
		// pnTopInfo
		// 
		pnTopInfo.BackColor = SystemColors.Control;
		pnTopInfo.Controls.Add(pictureBox1);
		pnTopInfo.Controls.Add(labTopInfo);
		resources.ApplyResources(pnTopInfo, "pnTopInfo");
		pnTopInfo.Name = "pnTopInfo";
		// 
		// pictureBox1
		// 
		resources.ApplyResources(pictureBox1, "pictureBox1");
		pictureBox1.Name = "pictureBox1";
		pictureBox1.TabStop = false;
		// 
		// labTopInfo
		// 
		labTopInfo.CustomFont = new GCustomFont(null, 14F);
		resources.ApplyResources(labTopInfo, "labTopInfo");
		labTopInfo.Name = "labTopInfo";
		// 
		// pnLeftInfo
		// 
		pnLeftInfo.BackColor = SystemColors.Control;
		pnLeftInfo.Controls.Add(tlpInfoTable);
		resources.ApplyResources(pnLeftInfo, "pnLeftInfo");
		pnLeftInfo.Name = "pnLeftInfo";
		// 
		// tlpInfoTable
		// 
		resources.ApplyResources(tlpInfoTable, "tlpInfoTable");
		tlpInfoTable.Name = "tlpInfoTable";
		// 
		// pnButtonsPlace
		// 
		pnButtonsPlace.BackColor = SystemColors.Control;
		pnButtonsPlace.Controls.Add(btFinish);
		pnButtonsPlace.Controls.Add(btCancel);
		pnButtonsPlace.Controls.Add(btNext);
		pnButtonsPlace.Controls.Add(btPrev);
		resources.ApplyResources(pnButtonsPlace, "pnButtonsPlace");
		pnButtonsPlace.Name = "pnButtonsPlace";
		// 
		// btFinish
		// 
		resources.ApplyResources(btFinish, "btFinish");
		btFinish.Name = "btFinish";
		btFinish.UseVisualStyleBackColor = true;
		btFinish.Click += btFinish_Click;
		// 
		// btCancel
		// 
		resources.ApplyResources(btCancel, "btCancel");
		btCancel.Name = "btCancel";
		btCancel.UseVisualStyleBackColor = true;
		btCancel.Click += btCancel_Click;
		// 
		// btNext
		// 
		resources.ApplyResources(btNext, "btNext");
		btNext.Name = "btNext";
		btNext.UseVisualStyleBackColor = true;
		btNext.Click += btNext_Click;
		// 
		// btPrev
		// 
		resources.ApplyResources(btPrev, "btPrev");
		btPrev.Name = "btPrev";
		btPrev.UseVisualStyleBackColor = true;
		btPrev.Click += btPrev_Click;
		// 
		// pnControlPlace
		// 
		pnControlPlace.BackColor = SystemColors.ControlLight;
		resources.ApplyResources(pnControlPlace, "pnControlPlace");
		pnControlPlace.Name = "pnControlPlace";
		pnControlPlace.AutoScroll = true;
		// 
		// GWizardControl
		// 
		BackColor = SystemColors.AppWorkspace;
		Controls.Add(pnControlPlace);
		Controls.Add(pnLeftInfo);
		Controls.Add(pnButtonsPlace);
		Controls.Add(pnTopInfo);
		Name = "GWizardControl";
		resources.ApplyResources(this, "$this");
		Load += GWizardControl_Load;
		pnTopInfo.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
		pnLeftInfo.ResumeLayout(false);
		pnButtonsPlace.ResumeLayout(false);
		ResumeLayout(false);
	}

	private Panel pnTopInfo;
	private Panel pnLeftInfo;
	private Panel pnButtonsPlace;
	private Panel pnControlPlace;
	private Button btCancel;
	private Button btNext;
	private Button btPrev;
	private TableLayoutPanel tlpInfoTable;
	private GLabel labTopInfo;
	private PictureBox pictureBox1;
	private Button btFinish;

	#endregion
}
