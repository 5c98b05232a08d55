/*
 * Filter item for a range whose value is split across two editors held in a GIntervalControl. The
 * constructors wrap the given first and second controls in that container. When only a first
 * control is given, a flag tells the container there is no second one. Clearing, emptiness checks
 * and value access go to both inner controls, so the item is empty only when both are empty.
 * GetValue returns just the first value.
 */
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Telvovio.WinForms;

namespace Telvovio.WinForms.Controls
{
	public class GDataGridIntervalFilterItem : GDataGridFilterItem
	{
		internal GDataGridIntervalFilterItem(GColumn c) : base(c) { }

		/// <summary>
		/// Keeps the given column itself, not a clone as the constructor taking only a column does.
		/// </summary>
		public GDataGridIntervalFilterItem(GColumn c, Control ctl1, Control ctl2)
		{
			m_Column = c;
			GDataGridIntervalFilter.GIntervalControl ctl = new GDataGridIntervalFilter.GIntervalControl();
			if (ctl1 != null)
				ctl.SetC1(c.Title, ctl1, ctl2 == null);
			if (ctl2 != null)
				ctl.SetC2(ctl2);
			ItemControl = ctl;
		}
		public GDataGridIntervalFilterItem(string id, string title, Control ctl1, Control ctl2, int width)
		{
			m_Column = new GColumn( GColumn.ColumnTypeEnum.Unknown, id)
				{
					Title = title,
				   Width = width
				};
			GDataGridIntervalFilter.GIntervalControl ctl = new GDataGridIntervalFilter.GIntervalControl();
			if (ctl1 != null)
				ctl.SetC1(title, ctl1, ctl2 == null);
			if (ctl2 != null)
				ctl.SetC2(ctl2);
			ItemControl = ctl;
		}
		/// <summary>
		/// Hides the base property behind the concrete container type. When no control is set, the
		/// cast gives null, and FirstControl and SecondControl then throw.
		/// </summary>
		new public GDataGridIntervalFilter.GIntervalControl ItemControl
		{
			get { return (GDataGridIntervalFilter.GIntervalControl)base.ItemControl; }
			internal set { base.ItemControl = value; }
		}

		#region override GDataGridFilterItem new function for IntervalControl
		public override void Clear()
		{
			ClearControlValue(FirstControl);
			ClearControlValue(SecondControl);
		}

		public override bool IsEmpty
		{
			get { return IsControlValueEmpty(FirstControl) && IsControlValueEmpty(SecondControl); }
		}

		public override IGDbType GetValue()
		{
			return GetFirstValue();
		}

		public override void SetValue(IGDbType value)
		{
			SetFirstSecondValue(value);
		}
		#endregion

		public virtual IGDbType GetFirstValue()
		{
			return GetControlValue(FirstControl);
		}
		public virtual IGDbType GetSecondValue()
		{
			return GetControlValue(SecondControl);
		}

		public virtual void SetFirstValue(IGDbType value)
		{
			SetControlValue(FirstControl, value);
		}
		public virtual void SetSecondValue(IGDbType value)
		{
			SetControlValue(SecondControl, value);
		}
		/// <summary>
		/// Writes the same value into both ends. For example, setting 10 yields the interval 10 to
		/// 10.
		/// </summary>
		public virtual void SetFirstSecondValue(IGDbType value)
		{
			SetControlValue(FirstControl, value);
			SetControlValue(SecondControl, value);
		}

		public Control FirstControl
		{
			get { return ItemControl.FirstControl; }
		}

		public Control SecondControl
		{
			get { return ItemControl.SecondControl; }
		}

	}
}
