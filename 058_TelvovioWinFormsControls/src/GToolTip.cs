using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

#pragma warning disable CA1304 // Specify CultureInfo

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    ///     <inheritdoc />
    /// </summary>
    /// <seealso cref="System.ComponentModel.Component" />
    /// <seealso cref="System.ComponentModel.IExtenderProvider" />
    /// <seealso cref="Telvovio.General.IGObject" />
    [ToolboxBitmap(typeof(ToolTip))]
    [ProvideProperty("ToolTip", typeof(Control))]
    [ProvideProperty("DisabledToolTip", typeof(Control))]
    public class GToolTip : Component, IExtenderProvider, IGObject
    {
        /// <summary>The s hint</summary>
        private struct s_hint
        {
            /// <summary>
            /// Each control can have a hint for its enabled state and a separate one for its
            /// disabled state; either may be null.
            /// </summary>
            public GHintText text;
            public GHintText disabledText;
        }

        /// <summary>The m delay timer</summary>
        private Timer m_delayTimer;

        /// <summary>The m hints</summary>
        private Dictionary<Control, s_hint> m_hints = new Dictionary<Control, s_hint>();

        /// <summary>Initializes a new instance of the <see cref="GToolTip" /> class.</summary>
        public GToolTip()
        {
            InitialDelay = 500;
            AutoPopDelay = int.MaxValue;
        }

        /// <summary>Initializes a new instance of the <see cref="GToolTip" /> class.</summary>
        /// <param name="container">The container.</param>
        public GToolTip(IContainer container)
        {
            container.Add(this);
            InitialDelay = 500;
            AutoPopDelay = int.MaxValue;
        }

        /// <summary>Gets or sets a value indicating whether [show always].</summary>
        /// <value><c>true</c> if [show always]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        public bool ShowAlways
        {
            // ShowAlways always reads true and ignores writes; it exists only as a
            // designer-compatible property.
            get => true;
            set { }
        }

        /// <summary>Gets the tool tip.</summary>
        /// <param name="control">The control.</param>
        /// <returns></returns>
        [Category("_GToolTip")]
        [Description("Text zobrazený jako tooltip")]
        [DefaultValue(null)]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GHintText GetToolTip(Control control)
        {
            if (m_hints.TryGetValue(control, out var foundHint))
            {
                return foundHint.text;
            }
            // A control with no entry returns string.Empty converted to GHintText, not null.
            return string.Empty;
        }

        /// <summary>Sets the tool tip.</summary>
        /// <param name="control">The control.</param>
        /// <param name="caption">The caption.</param>
        public void SetToolTip(Control control, GHintText caption)
        {
            // At design time a plain-text hint is turned into a GHintTextWithImage with no image,
            // because GHintTextSerializer only serializes that type; the header, alignment and
            // wrap settings are copied across.
            if (caption != null && caption.GetType() == typeof(GHintPlainText) && GDesignerSupport.IsDesignMode(control))
            {
                var plain = (GHintPlainText)caption;
                caption = new GHintTextWithImage(plain.Label, null)
                {
                    Header = plain.Header,
                    TextAlign = plain.TextAlign,
                    WordWrap = plain.WordWrap
                };
            }

            // When the control has no entry yet, both hint texts start as null, so setting one
            // leaves the other empty.
            if (!m_hints.TryGetValue(control, out var hint))
                hint = default;
            hint.text = caption;
            SetHint(control, hint);
        }

        /// <summary>Sets the tool tip.</summary>
        /// <param name="control">The control.</param>
        /// <param name="caption">The caption.</param>
        public void SetToolTip(Control control, string caption)
        {
            if (!m_hints.TryGetValue(control, out var hint))
                hint = default;
            hint.text = caption;
            SetHint(control, hint);
        }

        /// <summary>Gets the disabled tool tip.</summary>
        /// <param name="control">The control.</param>
        /// <returns></returns>
        [Category("_GToolTip")]
        [Description("Text zobrazený jako tooltip pro Disabled stav")]
        [DefaultValue(null)]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GHintText GetDisabledToolTip(Control control)
        {
            if (m_hints.TryGetValue(control, out var foundHint))
            {
                return foundHint.disabledText;
            }
            return string.Empty;
        }

        /// <summary>Sets the disabled tool tip.</summary>
        /// <param name="control">The control.</param>
        /// <param name="caption">The caption.</param>
        public void SetDisabledToolTip(Control control, GHintText caption)
        {
            if (caption != null && caption.GetType() == typeof(GHintPlainText) && GDesignerSupport.IsDesignMode(control))
            {
                var plain = (GHintPlainText)caption;
                caption = new GHintTextWithImage(plain.Label, null)
                {
                    Header = plain.Header,
                    TextAlign = plain.TextAlign,
                    WordWrap = plain.WordWrap
                };
            }

            if (!m_hints.TryGetValue(control, out var hint))
                hint = default;
            hint.disabledText = caption;
            SetHint(control, hint);
        }

        /// <summary>Sets the disabled tool tip.</summary>
        /// <param name="control">The control.</param>
        /// <param name="caption">The caption.</param>
        public void SetDisabledToolTip(Control control, string caption)
        {
            if (!m_hints.TryGetValue(control, out var hint))
                hint = default;
            hint.disabledText = caption;
            SetHint(control, hint);
        }

        /// <summary>Sets the hint.</summary>
        /// <param name="control">The control.</param>
        /// <param name="val">The value.</param>
        private void SetHint(Control control, s_hint val)
        {
            // An entry is kept only while at least one of the two texts is non-empty; clearing
            // both removes it and unregisters the control from the service.
            if ((val.text == null || val.text.IsEmpty) && (val.disabledText == null || val.disabledText.IsEmpty))
            {
                m_hints.Remove(control);
                UnRegisterControlEvent(control);
                return;
            }

            // Registering again for a control already present only overwrites its entry in the
            // service's map, so repeated calls are harmless.
            m_hints[control] = val;

            RegisterControlEvent(control);
        }

        /// <summary>Registers the control event.</summary>
        /// <param name="control">The control.</param>
        private void RegisterControlEvent(Control control)
        {
            GToolTipService.RegisterControlEvent(control, this);
        }

        /// <summary>Uns the register control event.</summary>
        /// <param name="control">The control.</param>
        private void UnRegisterControlEvent(Control control)
        {
            GToolTipService.UnRegisterControlEvent(control);
        }

        /// <summary>Releases unmanaged resources and performs other cleanup operations before the <see cref="T:System.ComponentModel.Component" /> is reclaimed by garbage collection.</summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // Each control is unregistered from the static service so it no longer points back to
            // this disposed component.
            foreach (var ctrl in m_hints.Keys)
            {
                UnRegisterControlEvent(ctrl);
            }

            m_hints.Clear();
            base.Dispose(disposing);
        }

        /// <summary>Determines whether this <see cref="T:System.ComponentModel.IExtenderProvider" /> can extend the specified extendee component.</summary>
        /// <param name="extendee">The object to receive the extended properties.</param>
        /// <returns><see langword="true" /> if this object can provide extender properties to the specified extendee; otherwise, <see langword="false" />.</returns>
        bool IExtenderProvider.CanExtend(object extendee)
        {
            // The extender does not give tooltip properties to itself.
            if (extendee == this)
                return false;
            return extendee is Control;
        }

        /// <summary>
        /// Gets or sets the automatic pop delay.
        /// </summary>
        /// <value>
        /// The automatic pop delay.
        /// </value>
        [DefaultValue(int.MaxValue)]
        public int AutoPopDelay { get; set; }

        [DefaultValue(false)]
        public bool Balloon { get; set; }

        /// <summary>Shows the hint.</summary>
        /// <param name="control">The control.</param>
        /// <param name="p">The p.</param>
        public void ShowHint(Control control, Point p)
        {
            // Controls without an entry are ignored; which text shows depends on Enabled at the
            // moment the hint is shown.
            if (!m_hints.TryGetValue(control, out var val))

                return;

            if (control.Enabled)
                GToolTipService.ShowHint(val.text, control, p, AutoPopDelay, Balloon);
            else
                GToolTipService.ShowHint(val.disabledText, control, p, AutoPopDelay, Balloon);
        }

        /// <summary>
        /// Gets or sets the delay.
        /// </summary>
        [DefaultValue(500)]
        public int InitialDelay { get; set; }

        /// <summary>Shows the hint delayed.</summary>
        /// <param name="control">The control.</param>
        /// <param name="p">The p.</param>
        public void ShowHintDelayed(Control control, Point p)
        {
            if (control == null)
            {
                return;
            }

            // The timer interval is read from InitialDelay only when the timer is first created,
            // so later changes to InitialDelay have no effect.
            if (m_delayTimer == null)
            {
                m_delayTimer = new Timer();
                m_delayTimer.Interval = InitialDelay;
                m_delayTimer.Tick += delegate
                {
                    // The timer fires once per request; the control and point travel in Tag, and
                    // Tag is cleared so a stale request cannot fire twice.
                    m_delayTimer.Stop();

                    var data = m_delayTimer.Tag as Tuple<Control, Point>;
                    m_delayTimer.Tag = null;
                    if (data == null || data.Item1.IsDisposed)
                    {
                        return;
                    }

                    try
                    {
                        var sender = data.Item1;

                        Control parent = sender.Parent;
                        if (parent != null)
                        {
                            //check for mouse position as it can be not up-to-date
                            Point mousePoint = Control.MousePosition;

                            // Walking up the parents with the current mouse position confirms the
                            // pointer is still over this control and that no ancestor is disabled;
                            // the point recorded at move time may already be outdated.
                            do
                            {
                                if (!parent.Enabled)
                                {
                                    return;
                                }

                                // The native WS_DISABLED style is checked as well as Enabled,
                                // since a window can be disabled natively without the managed
                                // property showing it.
                                if ((UnsafeNativeMethods.GetWindowLong(parent.Handle, UnsafeNativeMethods.GWL_STYLE) &
                                        UnsafeNativeMethods.WS_DISABLED) > 0)
                                {
                                    return;
                                }

                                Control found_control =
                                    parent.GetChildAtPoint(parent.PointToClient(mousePoint),
                                        GetChildAtPointSkip.Invisible);
                                if (sender != found_control)
                                {
                                    return;
                                }

                                sender = parent;
                                parent = parent.Parent;
                            } while (parent != null);
                        }

                        // The hint is shown at the point recorded when the mouse moved, not at the
                        // freshly read position.
                        ShowHint(data.Item1, data.Item2);
                    }
                    catch
                    {
                    }
                };
            }

            // Each new mouse move restarts the countdown, so the hint appears only after the
            // pointer has rested for the delay.
            m_delayTimer.Stop();
            m_delayTimer.Tag = Tuple.Create(control, p);
            m_delayTimer.Start();
        }
    }
}
