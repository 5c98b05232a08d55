/*
 * Contract for typed value editors. BaseValue holds an IGDbType, text is set as either valid or
 * invalid data, and Valid, Changed and ValueChanged report the editor's state.
 */
using System;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    public interface IGTypeEdit
    {
        IGDbType BaseValue { get; set; }

        void SetValidData(string text);

        void Clear();

        bool AllowNull { get; set; }

        bool Valid { get;  }

        event EventHandler ValueChanged;

        void SetInvalidData(string text);

        bool Changed { get; }

        /// <summary>
        /// This has the same signature as IDataGridViewEditingControl.EditingControlWantsInputKey.
        /// </summary>
        bool EditingControlWantsInputKey(Keys keyData, bool parentWantsInputKey);
        void SelectAll();
    }
}
