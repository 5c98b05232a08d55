/*
 * Exposes a raw window handle as an IWin32Window, for example as an owner for dialogs.
 */
using System;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
   public class GWindowWrapper : IWin32Window
   {
      private IntPtr m_oHandle;

      public GWindowWrapper(IntPtr handle)
      {
         m_oHandle = handle;
      }

      public IntPtr Handle
      {
         get { return m_oHandle; }
      }
   }
}
