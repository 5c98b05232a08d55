/*
 * Tab control whose pages must all be GTabPage and can be hidden without losing their place. The
 * native tab collection holds only visible pages, while GTabPageCollection keeps the full order,
 * hidden pages included, and uses it to put a reshown page back in the right native slot. Until
 * the handle exists TabPages reads the native pages. OnHandleCreated then calls Update, which
 * snapshots that order and removes Hidden pages, and after that the full list is the one read.
 * Internal adds raise the shared _controlsAddRemove flag so OnControlAdded lets them through. A
 * nested designer adds smart-tag commands, click selection of tabs and drag forwarding.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using Telvovio.General;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Telvovio.WinForms.Controls
{
  [ToolboxBitmap(typeof(TabControl))]
  [DebuggerDisplay("GTabControl TabPages.Count={TabPages.Count}")]
  [Designer(typeof(GTabControl.GTabControlDesigner))]
  public class GTabControl : TabControl, IGObject
  {
    /// <summary>
    /// Raised by the page collection around each add, insert or removal it makes itself; while it
    /// is false, OnControlAdded throws for any add made after the handle exists outside design
    /// mode.
    /// </summary>
    bool _controlsAddRemove;
    /// <summary>
    /// Wrapper returned by TabPages in place of the base collection; it shares the native
    /// base.TabPages with this control.
    /// </summary>
    GTabPageCollection m_tabs;
    public GTabControl()
    {
      m_tabs = new GTabPageCollection(this, base.TabPages);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    }

    /// <summary>
    /// ItemSize, the tab header size, is scaled by the same factor after the base scaling, so
    /// headers keep their proportion to the rest of the control.
    /// </summary>
    protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
    {
      base.ScaleControl(factor, specified);
      this.ItemSize = GScale.ScaleSize(this.ItemSize, factor);
    }

    /// <summary>
    /// Swapping in GControlCollection puts every page that reaches Controls through its type check,
    /// including those added by TabPages.Add and AddRange.
    /// </summary>
    protected override Control.ControlCollection CreateControlsInstance()
    {
      return new GControlCollection(this);
    }

    #region class GControlCollection
    class GControlCollection : TabControl.ControlCollection
    {
      GTabControl m_owner;
      public GControlCollection(GTabControl owner)
        : base(owner)
      {
        m_owner = owner;
      }
      /// <summary>
      /// Anything that is not a GTabPage is refused before the base adds it, which is what lets
      /// SelectedTab and the page list cast pages to GTabPage.
      /// </summary>
      public override void Add(Control value)
      {
        if (!(value is GTabPage))
          throw new GArgumentException("Přidávaná záložka musí být typu GTabPage");
        base.Add(value);
      }
    }
    #endregion

    #region class GTabPageCollection
    [DebuggerDisplay("GTabPageCollection Count={Count}")]
    public class GTabPageCollection
      : IGObject, IEnumerable<GTabPage>, System.Collections.IEnumerable,
      IList<GTabPage>, ICollection<GTabPage>,
      System.Collections.IList, System.Collections.ICollection
    {
      GTabControl m_owner;
      /// <summary>
      /// The base control's native page collection; outside design mode and once Update has run, it
      /// holds only the shown pages, in display order.
      /// </summary>
      TabControl.TabPageCollection m_col;
      /// <summary>
      /// False until the first Update; while false, m_list is not kept and every read goes straight
      /// to m_col.
      /// </summary>
      bool m_init;
      /// <summary>
      /// Full page order including hidden pages; it is only meaningful once m_init is set.
      /// </summary>
      List<GTabPage> m_list = new List<GTabPage>();

      public GTabPageCollection(GTabControl owner, TabControl.TabPageCollection col)
      {
        m_owner = owner;
        m_col = col;
      }
      /// <summary>
      /// Marked obsolete as an error, so passing a plain TabPage fails to compile and callers must
      /// use the GTabPage overload.
      /// </summary>
      [Obsolete("GTabPage", true)]
      public void Add(TabPage value)
      {
      }
      /// <summary>
      /// Appends to the full list and to the native pages, so a new page shows at the end even when
      /// hidden pages precede it.
      /// </summary>
      public void Add(GTabPage value)
      {
        // Before initialization m_list is skipped; Update later rebuilds it from the native order.
        if (m_init)
          m_list.Add(value);
        // The flag lets OnControlAdded accept this add after the handle exists, and finally lowers
        // it again even if the add throws.
        m_owner._controlsAddRemove = true;
        try
        {
          m_owner.Controls.Add(value);
        }
        finally
        {
          m_owner._controlsAddRemove = false;
        }
      }
      public GTabPage Add(string text)
      {
        GTabPage page = new GTabPage(text);
        Add(page);
        return page;
      }
      /// <summary>
      /// Like Add, this marks each add as internal so OnControlAdded does not throw.
      /// </summary>
      public void AddRange(IEnumerable<GTabPage> values)
      {
        foreach (GTabPage value in values)
        {
          if (m_init)
            m_list.Add(value);
          m_owner._controlsAddRemove = true;
          try
          {
            m_owner.Controls.Add(value);
          }
          finally
          {
            m_owner._controlsAddRemove = false;
          }
        }
      }
      /// <summary>
      /// Index is a position in the full list. Once initialized with pages hidden, it is turned
      /// into a native index by finding the first page after the new one that is shown. Example:
      /// full [A, B hidden, C], native [A, C]; Insert(1, X) makes full [A, X, B, C], B is not
      /// shown, C is at native index 1, so X goes to native index 1, giving [A, X, C].
      /// </summary>
      public void Insert(int index, GTabPage value)
      {
        if (m_init)
        {
          // The counts differ only while some pages are hidden; otherwise full and native indices
          // agree and the index is used as given.
          bool missingPages = m_list.Count != m_col.Count;
          m_list.Insert(index, value);
          if (missingPages)
          {
            int newIndex = -1;
            index++; // new index starts on postion after inserted item
            while (index < m_list.Count)
            {
              newIndex = m_col.IndexOf(m_list[index]);
              if (newIndex >= 0) break;
              index++;
            }
            // If no later page is shown, newIndex stays -1 and the page is appended at the native
            // end below.
            index = newIndex;
          }
        }
        m_owner._controlsAddRemove = true;
        try
        {
          if (index < 0)
            m_col.Add(value);
          else
            m_col.Insert(index, value);
        }
        finally
        {
          m_owner._controlsAddRemove = false;
        }
      }

      [Obsolete("GTabPage", true)]
      public void Remove(TabPage value)
      {
      }
      /// <summary>
      /// Returns whether the page was in the full list; before initialization nothing is tracked
      /// there, so the result is false. Removal needs no flag because OnControlAdded guards only
      /// adds.
      /// </summary>
      public bool Remove(GTabPage value)
      {
        bool exists = false;
        if (m_init)
          exists = m_list.Remove(value);
        m_owner.Controls.Remove(value);
        return exists;
      }
      /// <summary>
      /// Empties the full list, then removes every page and control through the base RemoveAll.
      /// </summary>
      public void Clear()
      {
        m_list.Clear();
        m_owner.RemoveAll();
      }

      /// <summary>
      /// Source for every read member: after initialization the full list with hidden pages; before
      /// it, a virtual array sized to the native count whose items are read from m_col by index and
      /// cast to GTabPage.
      /// </summary>
      internal IList<GTabPage> List
      {
        get
        {
          if (m_init)
            return m_list;
          return new GVirtualArray<GTabPage>(m_col.Count,
          delegate(int index)
          {
            return (GTabPage)m_col[index];
          });
        }
      }
      /// <summary>
      /// Count, the indexer, Contains and IndexOf all work in full-list positions once initialized,
      /// so they include hidden pages that the base TabPages does not.
      /// </summary>
      public int Count { get { return List.Count; } }
      public GTabPage this[int index] { get { return List[index]; } }
      public bool Contains(GTabPage item) { return List.Contains(item); }
      public int IndexOf(GTabPage item) { return List.IndexOf(item); }
      public List<GTabPage> ToList()
      {
        return new List<GTabPage>(List);
      }

      #region IEnumerable<GTabPages> Members

      IEnumerator<GTabPage> IEnumerable<GTabPage>.GetEnumerator()
      {
        return List.GetEnumerator();
      }

      #endregion
      #region IEnumerable Members

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
        return List.GetEnumerator();
      }

      #endregion
      #region ICollection<GTabPage> Members

      void ICollection<GTabPage>.CopyTo(GTabPage[] array, int arrayIndex)
      {
        List.CopyTo(array, arrayIndex);
      }
      bool ICollection<GTabPage>.IsReadOnly { get { return false; } }

      #endregion
      #region IList<GTabPage> Members

      /// <summary>
      /// The index is resolved through the indexer, so it is a full-list position, not a native
      /// one.
      /// </summary>
      void IList<GTabPage>.RemoveAt(int index)
      {
        Remove(this[index]);
      }
      GTabPage IList<GTabPage>.this[int index]
      {
        get { return List[index]; }
        set { throw new NotSupportedException(); }
      }
      #endregion
      #region IList Members
      int System.Collections.IList.Add(object value)
      {
        this.Add((GTabPage)value);
        return this.Count;
      }
      bool System.Collections.IList.Contains(object value)
      {
        return Contains((GTabPage)value);
      }
      int System.Collections.IList.IndexOf(object value)
      {
        return IndexOf((GTabPage)value);
      }
      void System.Collections.IList.Insert(int index, object value)
      {
        Insert(index, (GTabPage)value);
      }
      bool System.Collections.IList.IsFixedSize { get { return false; } }
      bool System.Collections.IList.IsReadOnly { get { return false; } }
      void System.Collections.IList.Remove(object value)
      {
        Remove((GTabPage)value);
      }
      void System.Collections.IList.RemoveAt(int index)
      {
        Remove(this[index]);
      }
      object System.Collections.IList.this[int index]
      {
        get { return List[index]; }
        set { throw new NotSupportedException(); }
      }

      #endregion
      #region ICollection Members
      void System.Collections.ICollection.CopyTo(Array array, int index)
      {
        List.CopyTo(((GTabPage[])array), index);
      }
      bool System.Collections.ICollection.IsSynchronized
      {
        get { return ((System.Collections.ICollection)List).IsSynchronized; }
      }
      object System.Collections.ICollection.SyncRoot
      {
        get { return ((System.Collections.ICollection)List).SyncRoot; }
      }
      #endregion


      /// <summary>
      /// Runs once the handle exists: on the first call snapshots the native order as the full
      /// order, then takes out pages marked Hidden. m_init is set last, so on the first call the
      /// Hide calls still run in the uninitialized state.
      /// </summary>
      internal void Update()
      {
        if (!m_init)
        {
          m_list.Clear();
          foreach (GTabPage page in m_col)
            m_list.Add(page);
        }
        // Loops over m_list, not m_col, so removing pages from m_col inside Hide does not disturb
        // the iteration.
        foreach (GTabPage page in m_list)
        {
          if (page.Hidden)
            Hide(page);
        }
        m_init = true;
      }
      /// <summary>
      /// Reinserts a page right after the nearest earlier page in the full list that is still
      /// shown. Example: full [A, B, C], native [A, C]; Show(B) steps back to A at native 0, so B
      /// goes to native 1. If no earlier page is shown, or the page is not in the full list, it
      /// goes to native index 0. A page already shown is left alone.
      /// </summary>
      internal void Show(GTabPage tabPage)
      {
        if (m_col.Contains(tabPage))
          return;
        int index = m_list.IndexOf(tabPage);
        // v datech zalistovani stranek se hleda index pozice kam mozna stranku vlozit
        int iPos = -1;
        while (index > 0)
        {
          index--;
          GTabPage page = m_list[index];
          iPos = m_col.IndexOf(page);
          if (iPos >= 0)
            break;
        }
        iPos++; // o jedna dal nez nalezena existujici
        // Neni mozne pouzit z seznamu TabPages Index - je v nem i ulozene Hidden
        // Pro to je pouzita kolekce m_col vuci ktere se zarazuje index
        m_owner._controlsAddRemove = true;
        try
        {
          m_col.Insert(iPos, tabPage);
        }
        finally
        {
          m_owner._controlsAddRemove = false;
        }

      }

      /// <summary>
      /// Removes the page from the native collection only; it stays in the full list so Show can
      /// later find its slot.
      /// </summary>
      internal void Hide(GTabPage tabPage)
      {
        // In the designer pages are never taken out, so all of them stay visible and editable.
        if (m_owner.DesignMode)
          return;
        m_owner._controlsAddRemove = true; // Nesmi byt primo v dizajnu protoze 
        try               // to je pouzito i pri zalistovani originalu v designu
        {
          m_col.Remove(tabPage);
        }
        finally
        {
          m_owner._controlsAddRemove = false;
        }
      }
    }
    #endregion

    /// <summary>
    /// After the handle exists, outside design mode, any add that did not come through the page
    /// collection throws, so runtime adds go through TabPages, which keeps the full list in step.
    /// </summary>
    protected override void OnControlAdded(ControlEventArgs e)
    {
      base.OnControlAdded(e);
      if (IsHandleCreated && !_controlsAddRemove && !DesignMode)
        throw new InvalidOperationException(
          "Manipulace s Controls v runtime." + " Pouzit TabPages!");
    }
    /// <summary>
    /// Update snapshots the native pages at this point; before it, TabHiddenChanged does nothing
    /// and the Hidden flags are applied only here.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      TabPages.Update();
    }

    /// <summary>
    /// Kept out of the property grid and out of generated designer code.
    /// </summary>
    [RefreshProperties(RefreshProperties.Repaint)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Category("_GTabControl")]
    public new int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value; } }

    /// <summary>
    /// The cast holds because GControlCollection admits only GTabPage children.
    /// </summary>
    [RefreshProperties(RefreshProperties.Repaint)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Category("_GTabControl")]
    public new GTabPage SelectedTab { get { return (GTabPage)base.SelectedTab; } set { base.SelectedTab = value; } }
    /// <summary>
    /// Replaces the base TabPages with the wrapper and edits it in the property grid with
    /// GTabPageCollectionEditor.
    /// </summary>
    [Editor(typeof(GTabPageCollectionEditor), typeof(UITypeEditor))]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
    [Category("_GTabControl")]
    [MergableProperty(false)]
    public new GTabPageCollection TabPages { get { return m_tabs; } }
    /// <summary>
    /// Counts through TabPages, so after initialization hidden pages are included; the smart-tag
    /// list uses it to decide whether Remove Tab is offered.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int TabCount { get { return TabPages.Count; } }

    /// <summary>
    /// Before the handle exists nothing happens here; the Hidden flag is applied later by Update.
    /// </summary>
    internal void TabHiddenChanged(GTabPage tabPage)
    {
      if (IsHandleCreated)
      {
        if (tabPage.Hidden)
          TabPages.Hide(tabPage);
        else
          TabPages.Show(tabPage);
      }
    }

    #region Designer
    /// <summary>
    /// Offers Add and Remove Tab commands, lets a click on a tab header switch to that page and
    /// select it in the designer, and hands drags over the control to the selected page's designer.
    /// </summary>
    private class GTabControlDesigner : System.Windows.Forms.Design.ParentControlDesigner
    {
      private DesignerActionListCollection _actionLists;
      private IDesignerHost _designerHost;
      private ISelectionService _selectionService;
      private bool forwardOnDrag;
      public GTabControlDesigner()
        : base()
      { }
      /// <summary>
      /// Caches the host, used to create and destroy pages, and the selection service; both come
      /// from the component's site, so the control must be sited.
      /// </summary>
      public override void Initialize(IComponent component)
      {
        base.Initialize(component);
        _designerHost = (IDesignerHost)component.Site.GetService(typeof(IDesignerHost));
        _selectionService = (ISelectionService)component.Site.GetService(typeof(ISelectionService));
      }
      public new GTabControl Control { get { return (GTabControl)base.Control; } }

      /// <summary>
      /// Built once on first request and reused afterwards.
      /// </summary>
      public override DesignerActionListCollection ActionLists
      {
        get
        {
          if (_actionLists == null)
          {
            _actionLists = new DesignerActionListCollection();
            _actionLists.Add(new GTabControlActionList(this, Control));
          }
          return _actionLists;
        }
      }

      /// <summary>
      /// Change notifications around the add let the designer host record the TabPages change; the
      /// page is created through the host so it is sited and named, and its name becomes its text.
      /// </summary>
      public void OnAddTab(object sender, EventArgs e)
      {
        GTabControl tabControl = this.Control;
        GTabPageCollection oldCollection = tabControl.TabPages;
        RaiseComponentChanging(TypeDescriptor.GetProperties(tabControl)["TabPages"]);
        GTabPage newTabPage = (GTabPage)_designerHost.CreateComponent(typeof(GTabPage));
        newTabPage.Text = newTabPage.Name;
        tabControl.TabPages.Add(newTabPage);
        RaiseComponentChanged(TypeDescriptor.GetProperties(tabControl)["TabPages"],
                              oldCollection, tabControl.TabPages);
        tabControl.SelectedTab = newTabPage;
      }

      /// <summary>
      /// Does nothing without a selected tab; otherwise it destroys the selected page through the
      /// host inside change notifications, then selects the tab control itself.
      /// </summary>
      public void OnRemoveTab(object sender, EventArgs e)
      {
        GTabControl tabControl = this.Control;
        if (tabControl.SelectedIndex < 0)
          return;
        GTabPageCollection oldCollection = tabControl.TabPages;
        RaiseComponentChanging(TypeDescriptor.GetProperties(tabControl)["TabPages"]);
        _designerHost.DestroyComponent(tabControl.SelectedTab);
        RaiseComponentChanged(TypeDescriptor.GetProperties(tabControl)["TabPages"],
                              oldCollection, tabControl.TabPages);
        _selectionService.SetSelectedComponents(new IComponent[] { tabControl },
                                               SelectionTypes.Auto);
      }
      /// <summary>
      /// Makes the control's currently selected page the only selected component in the designer.
      /// </summary>
      internal void SelectTab()
      {
        ISelectionService selectionService = (ISelectionService)GetService(typeof(ISelectionService));
        selectionService.SetSelectedComponents(new IComponent[] { this.Control.SelectedTab },
                                          System.ComponentModel.Design.SelectionTypes.Replace);
      }

      /// <summary>
      /// Returns null when no tab is selected or its designer is not a GTabPageDesigner.
      /// </summary>
      private GTabPageDesigner GetSelectedTabPageDesigner()
      {
        GTabPageDesigner result = null;
        TabPage selection = ((TabControl)Component).SelectedTab;
        if (selection != null)
          result = _designerHost.GetDesigner(selection) as GTabPageDesigner;
        return result;
      }

      private bool m_selected;
      /// <summary>
      /// Only a GTabPage that is not already a child can be parented here; other controls dragged
      /// in are handled by the selected page's designer through drag forwarding.
      /// </summary>
      public override bool CanParent(Control control)
      {
        // Natvrdo se povoli vypnout vkladani primych potomku. 
        return control is GTabPage && !Control.Controls.Contains(control);
      }
      /// <summary>
      /// While a drag is forwarded, snap lines follow the selected page's designer; with no such
      /// designer it returns true.
      /// </summary>
      public override bool ParticipatesWithSnapLines
      {
        get
        {
          if (!forwardOnDrag) return false;
          GTabPageDesigner tabPageDesigner = GetSelectedTabPageDesigner();
          return tabPageDesigner == null ? true : tabPageDesigner.ParticipatesWithSnapLines;
        }
      }
      /// <summary>
      /// Passes the drop to the page designer when forwarding, and clears the flag either way so
      /// the next drag starts fresh.
      /// </summary>
      protected override void OnDragDrop(DragEventArgs de)
      {
        if (forwardOnDrag)
        {
          GTabPageDesigner tabPageDesigner = GetSelectedTabPageDesigner();
          if (tabPageDesigner != null)
            tabPageDesigner.OnDragDropInternal(de);
        }
        else base.OnDragDrop(de);
        forwardOnDrag = false;
      }
      /// <summary>
      /// Every drag entering the control switches on forwarding, so the later drag events of this
      /// drag go to the selected page's designer.
      /// </summary>
      protected override void OnDragEnter(DragEventArgs de)
      {
        forwardOnDrag = true;
        if (forwardOnDrag)
        {
          GTabPageDesigner tabPageDesigner = GetSelectedTabPageDesigner();
          if (tabPageDesigner != null)
            tabPageDesigner.OnDragEnterInternal(de);
        }
        else base.OnDragEnter(de);
      }
      protected override void OnDragLeave(EventArgs e)
      {
        if (forwardOnDrag)
        {
          GTabPageDesigner tabPageDesigner = GetSelectedTabPageDesigner();
          if (tabPageDesigner != null)
            tabPageDesigner.OnDragLeaveInternal(e);
        }
        else
          base.OnDragLeave(e);
        forwardOnDrag = false;
      }
      /// <summary>
      /// de.X and de.Y are screen coordinates, hence PointToClient. Over the tab strip, outside
      /// DisplayRectangle (the page area), the drop is refused with DragDropEffects.None.
      /// </summary>
      protected override void OnDragOver(DragEventArgs de)
      {
        if (forwardOnDrag)
        {
          GTabControl control = this.Control;
          Point mousePos = this.Control.PointToClient(new Point(de.X, de.Y));
          Rectangle rect = control.DisplayRectangle;
          if (!rect.Contains(mousePos))
          {
            de.Effect = DragDropEffects.None;
            return;
          }
          GTabPageDesigner tabPageDesigner = GetSelectedTabPageDesigner();
          if (tabPageDesigner != null)
            tabPageDesigner.OnDragOverInternal(de);
        }
        else
          base.OnDragOver(de);
      }
      protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
      {
        if (forwardOnDrag)
        {
          GTabPageDesigner tabPageDesigner = GetSelectedTabPageDesigner();
          if (tabPageDesigner != null)
            tabPageDesigner.OnGiveFeedbackInternal(e);
        }
        else
          base.OnGiveFeedback(e);
      }

      /// <summary>
      /// Allows a designer to filter the set of properties
      /// the component it is designing will expose through the
      /// TypeDescriptor object. This method is only called
      /// after all other property filtering methods on the
      /// designer have been called.
      /// </summary>
      /// <param name="properties"></param>
      protected override void PostFilterProperties(System.Collections.IDictionary properties)
      {
        properties.Remove("RightToLeft");
        properties.Remove("RightToLeftLayout");
        base.PostFilterProperties(properties);
      }
      /// <summary>
      /// Lets a click on a tab header work in the designer. On button down over a header, the
      /// message goes to the control, which switches tabs. On the following button up, that page is
      /// selected in the designer.
      /// </summary>
      protected override void WndProc(ref Message m)
      {
        const int WM_MOUSEDOWN = 0x201;
        const int WM_MOUSEUP = 0x202;
        const int WM_NCHITTEST = 0x84;
        const int HTTRANSPARENT = -1;
        const int HTCLIENT = 1;


        switch (m.Msg)
        {
          case WM_MOUSEDOWN:
            // LParam carries the client x in its low word and y in its high word.
            Point p = new Point(UnsafeNativeMethods.LOWORD(m.LParam), UnsafeNativeMethods.HIWORD(m.LParam));
            bool hitTest = GetHitTest(p, false);
            if (hitTest)
            {
              Control.WndProc(ref m);
              m_selected = true;
            }
            break;
          case WM_MOUSEUP:
            if (m_selected)
            {
              m_selected = false;
              SelectTab();
            }
            break;
        }

        base.WndProc(ref m);

        switch (m.Msg)
        {
          // After base handling, a transparent hit-test result becomes HTCLIENT so mouse messages
          // keep reaching the control in the designer.
          case WM_NCHITTEST:
            if (m.Result.ToInt32() == HTTRANSPARENT)
              m.Result = (IntPtr)HTCLIENT;
            break;
        }
      }

      /// <summary>
      /// Asks the native tab control which header lies at a point by sending TCM_HITTEST. The info
      /// struct is copied to unmanaged memory because the message carries a pointer in LParam. The
      /// result is a tab index, or -1 when no header is hit.
      /// </summary>
      private bool GetHitTest(Point point, bool screenCoords)
      {
        const int TCM_HITTEST = 0x130D;
        Point mousePos = screenCoords ? Control.PointToClient(point) : point;
        UnsafeNativeMethods.HitTestFlags flags =
            UnsafeNativeMethods.HitTestFlags.TCHT_ONITEM;
        UnsafeNativeMethods.TCHITTESTINFO hInfo =
            new UnsafeNativeMethods.TCHITTESTINFO(mousePos, flags);
        Message m = new Message();
        m.HWnd = this.Control.Handle;
        m.Msg = TCM_HITTEST;
        IntPtr pInfo = Marshal.AllocHGlobal(
            Marshal.SizeOf(hInfo));
        Marshal.StructureToPtr(hInfo, pInfo, false);
        m.LParam = pInfo;
        base.WndProc(ref m);
        // Freed right after the message, since the struct is only read while it is handled.
        Marshal.FreeHGlobal(pInfo);

        if (m.Result.ToInt32() != -1) return true;

        return false;
      }
    }

    /// <summary>
    /// Smart-tag panel for the designer; its command methods just forward to the designer.
    /// </summary>
    private class GTabControlActionList : DesignerActionList
    {
      private GTabControlDesigner _designer;
      private GTabControl _linkedControl;
      public GTabControlActionList(GTabControlDesigner designer, GTabControl control)
        : base(control)
      {
        this._designer = designer;
        this._linkedControl = control;
        // This call is required by some versions of the .NET Framework
        // to ensure the smart tag panel comes up by default.
        this.AutoShow = true;
      }
      /// <summary>
      /// Method items find OnAddTab and OnRemoveTab below by name, so renaming either breaks its
      /// item. Remove Tab is listed only while TabCount is positive.
      /// </summary>
      public override DesignerActionItemCollection GetSortedActionItems()
      {
        DesignerActionItemCollection items = new DesignerActionItemCollection();
        items.Add(new DesignerActionHeaderItem("Commands"));
        items.Add(new DesignerActionMethodItem(this, "OnAddTab", "Add Tab", "Commands",
                                              "Přidat záložku", true));
        DesignerActionMethodItem removeTab =
            new DesignerActionMethodItem(this, "OnRemoveTab", "Remove Tab", "Commands", "Smazat záložku", true);
        if (_linkedControl.TabCount > 0)
          items.Add(removeTab);
        return items;
      }
      public void OnAddTab() { _designer.OnAddTab(this, EventArgs.Empty); }
      public void OnRemoveTab() { _designer.OnRemoveTab(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Collection editor for TabPages that creates GTabPage items.
    /// </summary>
    public class GTabPageCollectionEditor : CollectionEditor
    {
      public GTabPageCollectionEditor()
        : base(typeof(GTabPageCollection))
      {
      }

      protected override Type CreateCollectionItemType()
      {
        return typeof(GTabPage);
      }

      /// <summary>
      /// After a page is destroyed, the owning tab control becomes the selection; Context.Instance
      /// is cast to that control.
      /// </summary>
      protected override void DestroyInstance(object instance)
      {
        base.DestroyInstance(instance);
				ISelectionService ss = (ISelectionService)GetService(typeof(ISelectionService));
        ss.SetSelectedComponents(new IComponent[] { (GTabControl)this.Context.Instance }, SelectionTypes.Auto);
      }
    }
    #endregion

    bool m_ShowTags;
    /// <summary>
    /// Turning this on switches to fixed owner-draw so OnDrawItem paints tag marking; turning it
    /// off goes back to normal drawing.
    /// </summary>
    [Localizable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Description("Povolí zobrazení zvýraznění položky dle Tag")]
    [DefaultValue(false)]
    [Category("_GTabControl")]
    public bool ShowTags 
    {
      get { return m_ShowTags; }
      set 
      {
        m_ShowTags = value;
        base.DrawMode = value ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
      }
    }

    bool m_ShowTags2;
    /// <summary>
    /// Shares DrawMode with ShowTags, so whichever of the two is set last decides the draw mode.
    /// </summary>
    [Localizable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Description("Povolí zobrazení zvýraznění položky dle Tag")]
    [DefaultValue(false)]
    [Category("_GTabControl")]
    public bool ShowTags2
    {
      get { return m_ShowTags2; }
      set
      {
        m_ShowTags2 = value;
        base.DrawMode = value ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
      }
    }

    #region Pomocne
    /// <summary>
    /// Mapuje hodnotu TabDrawMode.Fixed pro vyjimku pri nastaveni vykresleni drzeni zalozky jako Multiline
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new TabDrawMode DrawMode { get { return base.DrawMode; } set { } }
    #endregion
    /// <summary>
    /// ShowTags takes precedence over ShowTags2; with neither set, the base draws the item.
    /// </summary>
    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      if (ShowTags)
      {
        // Vykresleni podkladu
        PaintHelpers.FillRegion(this, e.Graphics, BackColor, new Region(e.Bounds), false);

        #region Vykresleni textu
        // Reads the native collection, whose indices match e.Index.
        string txt = base.TabPages[e.Index].Text;
        object oTag = base.TabPages[e.Index].Tag;
        // A page counts as tagged when its Tag text is non-empty and not "False", so a bool Tag of
        // true marks it and false does not.
        bool tagged = oTag != null && oTag.ToString().Length > 0 && oTag.ToString()!="False";

        Font V = e.Font;
        if (tagged)
        {
          // A tagged title gets exactly one trailing asterisk and a bold font, so "Orders**"
          // becomes "Orders*"; untagged titles lose their asterisks.
          txt = txt.TrimEnd('*') + '*';
          V = new Font(e.Font, FontStyle.Bold);
        }
        else
        {
          txt = txt.TrimEnd('*');
        }

        Rectangle r = this.GetTabRect(e.Index);
        Size ss = TextRenderer.MeasureText(e.Graphics, txt, V);
        // Centers the text in the tab rectangle: a 100-pixel-wide tab with 60-pixel-wide text
        // starts drawing 20 pixels in.
        int midX = r.Left + (r.Width - ss.Width) / 2;
        int midY = r.Top + (r.Height - ss.Height) / 2;
        TextRenderer.DrawText(
          e.Graphics, txt, V, new Point(midX, midY),
          SystemColors.ControlText, Color.Transparent,
          TextFormatFlags.Default);

        // Only the bold font was created here; e.Font belongs to the event and is not disposed.
        if(tagged) V.Dispose();
        #endregion
        return;
      }
      else if (ShowTags2)
      {
          Graphics g = e.Graphics;

          Brush textBrush;
          // e.Index counts shown tabs only, while TabPages also counts hidden ones after
          // initialization, so indexCounter is found by counting non-hidden pages. Example: [A, B
          // hidden, C] with e.Index 1 stops at C, giving 2. With no match it stays e.Index.
          int realIndex = -1, indexCounter = e.Index;

          foreach (GTabPage tab in TabPages)
          {
            if (!tab.Hidden) realIndex++;
            if (realIndex == e.Index)
            {
              indexCounter = TabPages.IndexOf(tab);
              break;
            }
          }
          bool tagged = false;
          bool drawText = false;
          var r = default(Rectangle);
          try
          {
            // A failure reading the rectangle or the page is swallowed; drawText then stays false
            // and nothing is drawn for this tab.
            r = this.GetTabRect(e.Index);
            object oTag = TabPages[indexCounter].Tag;
            tagged = oTag != null && oTag.ToString().Length > 0 && oTag.ToString() != "False";
            drawText = true;
          }
          catch { }

          if (drawText)
          {
              textBrush = new SolidBrush(e.ForeColor);
              // The selected tab gets a white background and black text; other tabs get the system
              // light control color.
              if (e.State == DrawItemState.Selected)
              {
                g.FillRectangle(Brushes.White, e.Bounds);
                textBrush = new SolidBrush(Color.Black);
              }
              else
              {
                g.FillRectangle(SystemBrushes.ControlLight, e.Bounds);
              }
              Font f;
              if (tagged)
                f = new Font("Segoe UI", 9, FontStyle.Bold);
              else
                f = new Font("Segoe UI", 9, FontStyle.Regular);
              var sF = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
              try
              {
                // The text is centered in the tab rectangle, a drawing failure is ignored, and the
                // font is disposed afterwards.
                g.DrawString(TabPages[indexCounter].Text, f, textBrush, (RectangleF)r, new StringFormat(sF));
              }
              catch { }
              f.Dispose();
          }
        return;
      }
      else
        base.OnDrawItem(e);
    }
  }
}
