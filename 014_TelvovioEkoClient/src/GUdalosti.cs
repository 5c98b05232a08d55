using System;
using System.ComponentModel;
using Telvovio.General;

namespace Telvovio.Eko.Client
{

    #region Nové události form jsou definovány parametry které se odes'lají k jejich obsluze

    /// <summary>
    /// Argumenty události InfoEventHandler
    /// </summary>
    public class InfoEventArgs : EventArgs
    {
        /// <summary>
        /// Text k zobrazení
        /// </summary>
        public GString ZobrazenyText { get; private set; }

        /// <summary>
        /// Defaults to Information when not given.
        /// </summary>
        public MessageBoxIcon TypZpravy { get; private set; }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="InfoEventArgs" />.
        /// </summary>
        /// <param name="zobrazenyText">Text k zobrazení</param>
        /// <param name="typZpravy">Typ zprávy</param>
        public InfoEventArgs(string zobrazenyText, MessageBoxIcon typZpravy = MessageBoxIcon.Information)
        {
            ZobrazenyText = zobrazenyText;
            TypZpravy = typZpravy;
        }

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="InfoEventArgs" />.
        /// </summary>
        public InfoEventArgs() : this(GResources.GetResourceText(30250035), MessageBoxIcon.Information) { }

        /// <summary>
        /// Aliases share values (Error, Hand and Stop are all 16), so they compare equal and cannot
        /// be told apart.
        /// </summary>
        public enum MessageBoxIcon
        {
            None = 0,
            Error = 16,
            Hand = 16,
            Stop = 16,
            Question = 32,
            Exclamation = 48,
            Warning = 48,
            Information = 64,
            Asterisk = 64
        }
    }

    #endregion

    #region Události a jejich argumenty

    /// <summary>
    /// Události
    /// </summary>
	public abstract class GUdalosti
	{
        #region Události na Body

        /// <summary>
        /// Událost vyvolanéí předkontaci
        /// </summary>
		public delegate void InfoEventHandler(object sender, InfoEventArgs e);

        /// <summary>
        /// Událost vyvolaná předkontací
        /// </summary>
        public event InfoEventHandler ShowInfoText;
        /// <summary>
        /// The raisers below always pass this as the sender, ignoring their sender argument. With
        /// no subscribers they do nothing.
        /// </summary>
        protected void OnShowInfoText(object sender, InfoEventArgs args)
        {
            if (this.ShowInfoText != null)
                this.ShowInfoText(this, args);
        }

        /// <summary>
        /// Událost vyvolaná předkontací
        /// </summary>
        public event EventHandler HideInfoText;
        protected void OnHideInfoText(object sender, EventArgs args)
        {
            if (this.HideInfoText != null)
                this.HideInfoText(this, args);
        }

        /// <summary>
        /// Událost vyvolanéí předkontaci
        /// </summary>
        public event InfoEventHandler ShowWaitForm;
        protected void OnShowWaitForm(object sender, InfoEventArgs args)
        {
            if (this.ShowWaitForm != null)
                this.ShowWaitForm(this, args);
        }
        /// <summary>
        /// Událost vyvolaná předkontací
        /// </summary>
        public event EventHandler HideWaitForm;
        protected void OnHideWaitForm(object sender, EventArgs args)
        {
            if (this.HideWaitForm != null)
                this.HideWaitForm(this, args);
        }

        /// <summary>
        /// Událost vyvolanéí předkontaci
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">událost</param>
        public delegate void BeforeActionEventHandler(object sender, CancelEventArgs e);
        public event BeforeActionEventHandler BeforeAction;
        /// <summary>
        /// Handlers can set Cancel on the arguments. The caller reads it after this returns.
        /// </summary>
        protected void OnBeforeAction(object sender, CancelEventArgs args)
        {
            if (this.BeforeAction != null)
                this.BeforeAction(this, args);
        }

        /// <summary>
        /// Událost vyvolaná předkontací
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">událost</param>
        public delegate void AfterActionEventHandler(object sender, EventArgs e);
        public event AfterActionEventHandler AfterAction;
        protected void OnAfterAction(object sender, EventArgs args)
        {
            if (this.AfterAction != null)
                this.AfterAction(this, args);
        }

        /// <summary>
        /// Událost vyvolanéí předkontaci
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">událost</param>
        public delegate void QuestionEventHandler(object sender, QuestionEventArgs e);
        public event QuestionEventHandler DisplayQuestion;
        /// <summary>
        /// Odpoved starts as No, so with no subscriber the answer stays No.
        /// </summary>
        protected void OnDisplayQuestion(object sender, QuestionEventArgs args)
        {
            if (this.DisplayQuestion != null)
                this.DisplayQuestion(this, args);
        }

        /// <summary>
        /// Událost vyvolaná předkontací
        /// </summary>
        public event InfoEventHandler DisplayError;
        protected void OnDisplayError(object sender, InfoEventArgs args)
        {
            if (this.DisplayError != null)
                this.DisplayError(this, args);
        }

        /// <summary>
        /// Událost vyvolaná předkontací
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">událost</param>
        public delegate void ErrorEventHandler(object sender, ErrorsEventArgs e);
        public event ErrorEventHandler DisplayException;
        protected void OnDisplayException(object sender, ErrorsEventArgs args)
        {
            if (this.DisplayException != null)
                this.DisplayException(this, args);
        }
        /// <summary>
        /// Událost pro zobrazení formuláře
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">Argumenty události</param>
        public delegate void FormEventHandler(object sender, FormEventArgs e);

        /// <summary>
        /// Událost pro zobrazení formuláře
        /// </summary>
        public event FormEventHandler OnDisplayForm;

        /// <summary>
        /// Vyvolá událost OnDisplayForm
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="args">Argumenty události</param>
        protected void DisplayForm(object sender, FormEventArgs args)
        {
            if (OnDisplayForm != null)
                OnDisplayForm(this, args);
        }

        #endregion
    }

    /// <summary>
    /// Argumenty události QuestionEventHandler
    /// </summary>
	public class QuestionEventArgs : EventArgs
	{
        #region Výčtové typy

        /// <summary>
        /// Odpověě na otázku
        /// </summary>
        public enum DialogResult
        {
            /// <summary>
            /// Yes is the enum's default value, which is why the constructor sets No explicitly.
            /// </summary>
            Yes = 0,
            No = 1
        }

        #endregion

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="QuestionEventArgs" />.
        /// </summary>
        public QuestionEventArgs(string textDotazu)
        {
            this.TextDotazu = textDotazu;
            this.Odpoved = DialogResult.No;
        }

        /// <summary>
        /// Odpověd na otázku
        /// </summary>
        public DialogResult Odpoved { get; set; }

        /// <summary>
        /// Text otazky
        /// </summary>
		public GString TextDotazu { get; private set; }
	}

    /// <summary>
    /// Argumenty události ErrorEventHandler
    /// </summary>
	public class ErrorsEventArgs : EventArgs
	{
        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="ErrorsEventArgs" />.
        /// </summary>
        /// <param name="vyjimka">Výjimka</param>
        public ErrorsEventArgs(Exception vyjimka)
        {
            this.Vyjimka = vyjimka;
        }

        /// <summary>
        /// Předávaná výjimka
        /// </summary>
        public Exception Vyjimka { get; private set; }
	}
    
    /// <summary>
    /// Argumenty události FormEventHandler
    /// </summary>
    public class FormEventArgs : EventArgs
    {
        /// <summary>
        /// Set by handlers. It stays null when nobody handles the event.
        /// </summary>
        public object ReturnData { get; set; }
    }

    #endregion
}
