/*
 * Combo box base whose item list is built lazily. Reading Items, setting valid data or preparing
 * the selected index each run InitComboBox the first time they are used. InitComboBox clears the
 * list and, when AllowNull is on, puts NullItem at index 0. Derived classes extend InitComboBox to
 * add their own items after that null entry. ReloadItems marks the list uninitialized, so the next
 * access rebuilds it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
	public abstract class GCbBase : GLabeledComboBox
	{
		bool m_bAllowNull;
		bool m_bInitialized = false;
		string m_oNullText = "";
		public GCbBase()
		{
			// DefaultLabel is virtual and is read here, so a derived override runs before the
			// derived constructor body and must not depend on fields set there.
			string lbl = DefaultLabel;
			if (lbl != null)
				this.LabelText = lbl;
		}

		protected virtual string DefaultLabel
		{
			get
			{
				return null;
			}
		}

		protected virtual void InitComboBox()
		{
			m_bInitialized = true;
			this.Items.Clear();
			if (AllowNull)
				this.Items.Add(this.NullItem);
		}

		protected virtual void UninitComboBox()
		{
			m_bInitialized = false;
		}

		protected override void SetValidData(string text)
		{
			if (!this.Initialized)
				this.InitComboBox();
			base.SetValidData(text);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[MergableProperty(false)]
		[Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
				typeof(System.Drawing.Design.UITypeEditor))]
		[Localizable(true), Category("_GLabeledComboBox")]
		public override Telvovio.WinForms.Controls.GLabeledComboBox.ObjectCollection Items
		{
			get
			{
				if (!this.Initialized)
					this.InitComboBox();
				return base.Items;
			}
		}

		protected override void PrepareSelectedIndex()
		{
			if (!Initialized)
				InitComboBox();
		}
		#region Filter properties Category: "_GCb"

		[Browsable(true), Category("_GCb"), Description("Povolení prázdné hodnoty null v kombo boxu")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
		public bool AllowNull
		{
			get { return m_bAllowNull; }
			set
			{
				if (value == this.m_bAllowNull)
					return;
				if (!this.DesignMode && this.Initialized)
				{
					// Only a list that is already built is edited in place; otherwise InitComboBox
					// adds or skips the null entry when it runs.
					if (value)
						Items.Insert(0, NullItem);
					else
						Items.RemoveAt(0);
				}
				this.m_bAllowNull = value;
			}
		}

		[Browsable(true), Category("_GCb"), Description("Text, který bude použit pro popis hodnoty null v kombo boxu, v případě že je povoleno AllowNull")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue("")]
		public string NullText
		{
			get { return m_oNullText; }
			set
			{
				m_oNullText = value;
				// Rebuilding the list replaces the old null entry, so it shows the new text.
				if (!this.DesignMode)
					InitComboBox();
			}
		}

		protected virtual object NullItem
		{
			get { return NullText; }
		}

		#endregion

		protected bool Initialized
		{
			get { return m_bInitialized; }
		}

		public void ReloadItems()
		{
			if (DroppedDown)
				DroppedDown = false;
			this.Clear();
			// With Initialized false, the next read of Items, SetValidData or PrepareSelectedIndex
			// refills the list through InitComboBox.
			this.UninitComboBox();
		}
	}
}
