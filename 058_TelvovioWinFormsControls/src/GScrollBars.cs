using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
	[ToolboxBitmap(typeof(VScrollBar))]
	public class GVScrollBar : VScrollBar, IGObject
	{
		/// <summary>
		/// Adds no behaviour to VScrollBar. It exists so the scroll bar carries the IGObject
		/// marker, and ToolboxBitmap reuses the standard VScrollBar icon in the designer toolbox.
		/// </summary>
		public GVScrollBar() : base() { }
	}

	/// <summary>
	/// Trieda obsahuje preklady textov titulkov pre trieny <seealso cref="GMessageBox"/>
	/// <para>
	/// Hodnoty vychadzaju z resource suboru GResource
	/// </para></summary>
	public class GMessageBoxCaptions
	{
		/// <summary>
		/// Private constructor: the class only exposes static captions and is never instantiated.
		/// </summary>
		private GMessageBoxCaptions() { }

		/// <summary>
		/// Captions are read once, when the class is first used, and held in public static fields.
		/// A language change made after that point is not reflected here, and because the fields
		/// are writable, any caller can replace a caption for the whole process.
		/// </summary>
		public static string Error = GResources.GetResourceText(200);

		public static string Information = GResources.GetResourceText(201);

		public static string Warning = GResources.GetResourceText(202);

		public static string Question = GResources.GetResourceText(203);
	}

	/// <summary>
	/// Trieda mapuje GMessageBox namiesto MessageBox nakolko MessageBox moze vzniknut bez
	/// vlastnika (padalo pri HM Designery po zmene...) Teraz spravne definována
	/// cast
	/// </summary>
	public class GMessageBox : IGObject
	{
		/// <summary>
		/// Private constructor: all members are static, so the class is used only through its
		/// static methods.
		/// </summary>
		private GMessageBox() { }

		/// <summary>
		/// The owner internal
		/// </summary>
		static IWin32Window OwnerInternal 
		{ 
			get
			{
				// Prefer the window that is active on the calling thread, so the dialog stacks on
				// top of whatever modal form or editor currently has focus. GetActiveWindow only
				// sees windows of the calling thread, so a call from a thread without an active
				// window returns zero and falls through to the module form.
				IntPtr hnd = UnsafeNativeMethods.GetActiveWindow();
				// With no active window, fall back to the application's module form. If that form
				// is missing or already disposed, the owner becomes null, and MessageBox.Show then
				// shows the dialog with no owner.
				if(hnd == IntPtr.Zero)
					return _testdisposed(GGuiConnection.ModuleForm as Form);
				// The raw handle is wrapped only so it can be passed as an IWin32Window. The
				// wrapper holds the handle value alone, so it is used at once and not cached,
				// because the window may close later.
				return new GWindowWrapper(hnd);				
			}
		}

		/// <summary>
		/// _testdisposeds the specified defowner.
		/// </summary>
		/// <param name="win">The defowner.</param>
		/// <returns></returns>
		static private IWin32Window _testdisposed(Form win)
		{
			// A null module form (no form registered, or ModuleForm is not a Form) means there is
			// no fallback owner.
			if(win == null) 
				return null;
			// A disposed form must not be handed to MessageBox as owner, because its handle is no
			// longer valid. Returning null here lets the dialog show without an owner instead.
			if(win.IsDisposed == true)
				return null;
			return win;
		}
		/// <summary>Displays a message box with specified text.</summary>
		/// <param name="text">The text to display in the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		public static DialogResult Show(string text)
		{
			// With no owner argument the owner always comes from OwnerInternal, which may resolve
			// to null when no suitable window exists.
			return MessageBox.Show(OwnerInternal, text);
		}

		/// <summary>Displays a message box in front of the specified object and with the specified text.</summary>
		/// <param name="owner">An implementation of <see cref="T:System.Windows.Forms.IWin32Window"></see> that will own the modal dialog box.</param>
		/// <param name="text">The text to display in the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="button">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		public static DialogResult Show(IWin32Window owner, string text)
		{
			// An explicit owner always wins. OwnerInternal is evaluated only when the caller
			// passes null, so the active window lookup runs just for the null case. Every owner
			// overload below follows the same rule.
			return MessageBox.Show(owner ?? OwnerInternal, text);
		}
		/// <summary>Displays a message box with the specified text and caption.</summary>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(OwnerInternal, text, caption);
		}

		/// <summary>Displays a message box with specified text and caption and that appears in front of the specified object.</summary>
		/// <param name="owner">An implementation of <see cref="T:System.Windows.Forms.IWin32Window"></see> that will own the modal dialog box.</param>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="button">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		public static DialogResult Show(IWin32Window owner, string text, string caption)
		{
			return MessageBox.Show(owner ?? OwnerInternal, text, caption);
		}

		/// <summary>Displays a message box with specified text, caption, and buttons.</summary>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		public static DialogResult Show(string text, string caption, GMessageBoxButtons buttons)
		{
			// GMessageBoxButtons is cast straight to MessageBoxButtons, so its numeric values must
			// match the Windows Forms enum one for one. A value with no match makes
			// MessageBox.Show throw ArgumentException.
			return MessageBox.Show(OwnerInternal, text, caption, (MessageBoxButtons)buttons);
		}

		/// <summary>Displays a message box in front of the specified object and with the specified text, caption, and buttons.</summary>
		/// <param name="owner">An implementation of <see cref="T:System.Windows.Forms.IWin32Window"></see> that will own the modal dialog box.</param>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		public static DialogResult Show(IWin32Window owner, string text, string caption, GMessageBoxButtons buttons)
		{
			return MessageBox.Show(owner ?? OwnerInternal, text, caption, (MessageBoxButtons)buttons);
		}

		/// <summary>Displays a message box with specified text, caption, buttons, and icon.</summary>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <param name="icon">One of the <see cref="T:System.Windows.Forms.MessageBoxIcon"></see> values that specifies which icon to display in the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		public static DialogResult Show(string text, string caption, GMessageBoxButtons buttons, GMessageBoxIcon icon)
		{
			// GMessageBoxIcon values are cast directly to MessageBoxIcon in the same way. Because
			// the cast is numeric, a renamed member such as Asterix still maps to the framework
			// value with the same number.
			return MessageBox.Show(OwnerInternal, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
		}

		/// <summary>Displays a message box in front of the specified object and with the specified text, caption, buttons, and icon.</summary>
		/// <param name="owner">An implementation of <see cref="T:System.Windows.Forms.IWin32Window"></see> that will own the modal dialog box.</param>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <param name="icon">One of the <see cref="T:System.Windows.Forms.MessageBoxIcon"></see> values that specifies which icon to display in the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		public static DialogResult Show(IWin32Window owner, string text, string caption, GMessageBoxButtons buttons, GMessageBoxIcon icon)
		{
			return MessageBox.Show(owner ?? OwnerInternal, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
		}
		/// <summary>Displays a message box with specified text, caption, buttons, icon, and default button.</summary>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <param name="icon">One of the <see cref="T:System.Windows.Forms.MessageBoxIcon"></see> values that specifies which icon to display in the message box.</param>
		/// <param name="defaultButton">One of the <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see> values that specifies the default button for the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="defaultButton">defaultButton</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see>. </exception>
		public static DialogResult Show(string text, string caption, GMessageBoxButtons buttons, GMessageBoxIcon icon, GMessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(OwnerInternal, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon, (MessageBoxDefaultButton)defaultButton);
		}

		/// <summary>Displays a message box in front of the specified object and with the  specified text, caption, buttons, icon, and default button.</summary>
		/// <param name="owner">An implementation of <see cref="T:System.Windows.Forms.IWin32Window"></see> that will own the modal dialog box.</param>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <param name="icon">One of the <see cref="T:System.Windows.Forms.MessageBoxIcon"></see> values that specifies which icon to display in the message box.</param>
		/// <param name="defaultButton">One of the <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see> values that specifies the default button for the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="defaultButton">defaultButton</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see>. </exception>
		public static DialogResult Show(IWin32Window owner, string text, string caption, GMessageBoxButtons buttons, GMessageBoxIcon icon, GMessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(owner ?? OwnerInternal, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon, (MessageBoxDefaultButton)defaultButton);
		}

		/// <summary>Displays a message box with specified text, caption, buttons, icon, default button, and options.</summary>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <param name="icon">One of the <see cref="T:System.Windows.Forms.MessageBoxIcon"></see> values that specifies which icon to display in the message box.</param>
		/// <param name="defaultButton">One of the <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see> values that specifies the default button for the message box.</param>
		/// <param name="options">One of the <see cref="T:System.Windows.Forms.MessageBoxOptions"></see> values that specifies which display and association options will be used for the message box. You may pass in 0 if you wish to use the defaults.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="defaultButton">defaultButton</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">Within the <paramref name="options">options</paramref> parameter, you specified both RightAlign and RtlReading. These two options cannot be used together.</exception>
		public static DialogResult Show(string text, string caption, GMessageBoxButtons buttons, GMessageBoxIcon icon, GMessageBoxDefaultButton defaultButton, GMessageBoxOptions options)
		{
			// The options cast has the same rule. Passing both RightAlign and RtlReading is
			// rejected by MessageBox.Show with ArgumentException.
			return MessageBox.Show(OwnerInternal, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon, (MessageBoxDefaultButton)defaultButton, (MessageBoxOptions)options);
		}
		/// <summary>Displays a message box in front of the specified object and with the specified text, caption, buttons, icon, default button, and options.</summary>
		/// <param name="owner">An implementation of <see cref="T:System.Windows.Forms.IWin32Window"></see> that will own the modal dialog box.</param>
		/// <param name="text">The text to display in the message box.</param>
		/// <param name="caption">The text to display in the title bar of the message box.</param>
		/// <param name="buttons">One of the <see cref="T:System.Windows.Forms.MessageBoxButtons"></see> values that specifies which buttons to display in the message box.</param>
		/// <param name="icon">One of the <see cref="T:System.Windows.Forms.MessageBoxIcon"></see> values that specifies which icon to display in the message box.</param>
		/// <param name="defaultButton">One of the <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see> values that specifies the default button for the message box.</param>
		/// <param name="options">One of the <see cref="T:System.Windows.Forms.MessageBoxOptions"></see> values that specifies which display and association options will be used for the message box.</param>
		/// <returns>One of the <see cref="T:System.Windows.Forms.DialogResult"></see> values.</returns>
		/// <exception cref="T:System.ComponentModel.Win32Exception">The native (Win32) Message Box function failed. No other exception conditions identified for the <see cref="T:System.Runtime.InteropServices.ExternalException"></see> class apply to this method.</exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="buttons">buttons</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxButtons"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="icon">icon</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxIcon"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">The value of <paramref name="defaultButton">defaultButton</paramref> is not a member of <see cref="T:System.Windows.Forms.MessageBoxDefaultButton"></see>. </exception>
		/// <exception cref="T:System.ArgumentException">Within the <paramref name="options">options</paramref> parameter, you specified both RightAlign and RtlReading. These two options cannot be used together.</exception>
		public static DialogResult Show(IWin32Window owner, string text, string caption, GMessageBoxButtons buttons, GMessageBoxIcon icon, GMessageBoxDefaultButton defaultButton, GMessageBoxOptions options)
		{
			return MessageBox.Show(owner ?? OwnerInternal, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon, (MessageBoxDefaultButton)defaultButton, (MessageBoxOptions)options);
		}

		/// <summary>
		/// ShowError
		/// </summary>
		   [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static void ShowError(string text, IWin32Window owner = null)
		{
			// Owner may be null. The Show overload then resolves it through OwnerInternal, so
			// callers without a window reference still get an owned dialog whenever an active
			// window or a live module form exists. The dialog has OK only and ignores the result.
			Show(owner, text, GMessageBoxCaptions.Error, GMessageBoxButtons.OK, GMessageBoxIcon.Error);
		}

		/// <summary>
		/// Shows the error FMT.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="args">The args.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static void ShowErrorFmt(string text, params object[] args)
		{
			// The formatted variants never take an owner and always rely on OwnerInternal.
			// string.Format throws FormatException when the placeholders in text do not fit args,
			// for example "{1}" with a single argument, and ArgumentNullException when text is
			// null, so no dialog is shown in those cases.
			ShowError(string.Format(text, args));
		}

		/// <summary>Shows the information.</summary>
		/// <param name="text">The text.</param>
		/// <param name="owner">The owner.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static void ShowInformation(string text, IWin32Window owner = null)
		{
			Show(owner, text, GMessageBoxCaptions.Information, GMessageBoxButtons.OK, GMessageBoxIcon.Asterix);
		}

		/// <summary>Shows the information FMT.</summary>
		/// <param name="text">The text.</param>
		/// <param name="args">The args.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static void ShowInformationFmt(string text, params object[] args)
		{
			// Same rules as ShowErrorFmt. A formatting failure throws before any dialog appears.
			ShowInformation(string.Format(text, args));
		}

		/// <summary>
		/// Shows the warning.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="owner">The owner.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static void ShowWarning(string text, IWin32Window owner = null)
		{
			Show(owner, text, GMessageBoxCaptions.Warning, GMessageBoxButtons.OK, GMessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Shows the warning FMT.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="args">The args.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static void ShowWarningFmt(string text, params object[] args)
		{
			// Same rules as ShowErrorFmt. A formatting failure throws before any dialog appears.
			ShowWarning(string.Format(text, args));
		}

		/// <summary>
		/// Shows the question.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="owner">The owner.</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "0#", Justification = "Literal passed only during debugging phase")]
		public static DialogResult ShowQuestion(string text, IWin32Window owner = null)
		{
			// Returns DialogResult.Yes or DialogResult.No, because the YesNo buttons allow no
			// other answer. Callers should compare against Yes and not against OK.
			return Show(owner, text, GMessageBoxCaptions.Question, GMessageBoxButtons.YesNo, GMessageBoxIcon.Question);
		}
	}
}
