// Stand-in for DevExpress.XtraBars (bar items, ribbon, dock panels, tab pane), which no registry serves.
// Bar items are components; the RibbonControl shows one WinForms control per item link of the selected page
// and turns clicks into ItemClick / ItemDoubleClick / CheckedChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// This stub has only Always and Never; DevExpress also offers visibilities limited to runtime
    /// or to customization.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        /// <summary>Raised when anything a link control shows has changed.</summary>
        internal event Action Changed;
        protected void OnChanged() { Changed?.Invoke(); }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>What a user click does.</summary>
        public virtual void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs()); }
        internal void PerformDoubleClick() { ItemDoubleClick?.Invoke(this, new ItemClickEventArgs()); }
    }

    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem { }
    public class BarSubItem : BarItem { }
    public class BarButtonGroup : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        /// <summary>Raised whenever Checked changes, by a click or by code.</summary>
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        /// <summary>A click toggles Checked first, then raises ItemClick.</summary>
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;

        public RepositoryItem Edit { get { return edit; } set { edit = value; OnChanged(); } }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnChanged();
            }
        }
    }

    public class Bar { }

    public class BarDockControl : Control { }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarFormManager : Component { }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormContainer : Panel { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        /// <summary>
        /// This stub only stores the value, whereas in DevExpress it decides whether the ribbon
        /// form's frame is drawn with the glass effect.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class RibbonPage
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageGroup
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingList<T> : List<T>
    {
        internal event Action Changed;
        public new void Add(T item) { base.Add(item); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Changed?.Invoke(); }
    }

    public class RibbonPageCollection : NotifyingList<RibbonPage> { }
    public class RibbonPageGroupCollection : NotifyingList<RibbonPageGroup> { }
    /// <summary>
    /// Item links here are the BarItems themselves, and Add returns nothing. In DevExpress,
    /// ItemLinks.Add(BarItem) creates and returns a BarItemLink.
    /// </summary>
    public class RibbonPageGroupItemLinkCollection : NotifyingList<BarItem> { }

    /// <summary>
    /// Page headers on top; below them the groups of the selected page, each with one control per item link:
    /// a button (BarButtonItem, BarSubItem, BarButtonGroup), a push-like check box (BarCheckItem), a combo or
    /// text box (BarEditItem) or a label (BarStaticItem).
    /// </summary>
    public class RibbonControl : Control
    {
        RibbonPage selectedPage;
        readonly FlowLayoutPanel headers = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false, AutoScroll = false };
        readonly FlowLayoutPanel content = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = false, BackColor = SystemColors.ControlLightLight };
        readonly List<Action> unhook = new List<Action>();
        bool dirty = true;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 150;
            Controls.Add(content);
            Controls.Add(headers);
            Pages.Changed += Rebuild;
        }

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(); }
            set { selectedPage = value; Rebuild(); }
        }

        void Rebuild()
        {
            dirty = true;
            if (IsHandleCreated) BeginInvoke((Action)BuildNow);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BuildNow();
        }

        void BuildNow()
        {
            if (!dirty) return;
            dirty = false;
            foreach (var a in unhook) a();
            unhook.Clear();
            headers.SuspendLayout();
            content.SuspendLayout();
            foreach (Control old in headers.Controls.Cast<Control>().Concat(content.Controls.Cast<Control>()).ToList()) old.Dispose();
            RibbonPage current = SelectedPage;
            foreach (RibbonPage page in Pages)
            {
                RibbonPage p = page;
                var b = new RadioButton { Appearance = Appearance.Button, AutoSize = true, Text = p.Text, Checked = p == current, Margin = new Padding(1, 2, 1, 0) };
                b.Click += (s, e) => SelectedPage = p;
                headers.Controls.Add(b);
            }
            if (current != null)
            {
                current.Groups.Changed -= Rebuild;
                current.Groups.Changed += Rebuild;
                unhook.Add(() => current.Groups.Changed -= Rebuild);
                foreach (RibbonPageGroup group in current.Groups)
                {
                    group.ItemLinks.Changed -= Rebuild;
                    group.ItemLinks.Changed += Rebuild;
                    RibbonPageGroup g = group;
                    unhook.Add(() => g.ItemLinks.Changed -= Rebuild);
                    var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(3, 3, 3, 0), MinimumSize = new Size(60, 0) };
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.TopDown, WrapContents = true, MaximumSize = new Size(0, 84) };
                    foreach (BarItem item in group.ItemLinks) flow.Controls.Add(LinkControl(item));
                    box.Controls.Add(flow);
                    content.Controls.Add(box);
                }
            }
            headers.ResumeLayout();
            content.ResumeLayout();
        }

        Control LinkControl(BarItem item)
        {
            Control c;
            if (item is BarCheckItem check)
            {
                var cb = new CheckBox { Appearance = Appearance.Button, AutoSize = true, AutoCheck = false, Margin = new Padding(2, 1, 2, 1) };
                cb.Click += (s, e) => item.PerformClick();
                c = cb;
                Action sync = () => cb.Checked = check.Checked;
                Hook(item, cb, sync);
            }
            else if (item is BarEditItem edit)
            {
                var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
                var label = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 0, 0) };
                Control editor;
                if (edit.Edit is RepositoryItemComboBox combo)
                {
                    var cb = new ComboBox { Width = 110, DropDownStyle = ComboBoxStyle.DropDown };
                    cb.Items.AddRange(combo.Items.ToArray());
                    cb.SelectedIndexChanged += (s, e) => { if (cb.SelectedIndex >= 0) edit.EditValue = cb.SelectedItem; };
                    cb.TextUpdate += (s, e) => edit.EditValue = cb.Text;
                    editor = cb;
                }
                else
                {
                    var tb = new TextBox { Width = 110 };
                    tb.TextChanged += (s, e) => edit.EditValue = tb.Text;
                    editor = tb;
                }
                panel.Controls.Add(label);
                panel.Controls.Add(editor);
                c = panel;
                Action sync = () =>
                {
                    label.Text = edit.Caption;
                    string v = edit.EditValue == null ? "" : edit.EditValue.ToString();
                    if (editor.Text != v) editor.Text = v;
                };
                Hook(item, panel, sync);
                return panel;
            }
            else if (item is BarStaticItem)
            {
                c = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
            }
            else
            {
                var b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(2, 1, 2, 1) };
                b.FlatAppearance.BorderSize = 0;
                DateTime last = DateTime.MinValue;
                b.Click += (s, e) =>
                {
                    item.PerformClick();
                    DateTime now = DateTime.Now;
                    if ((now - last).TotalMilliseconds <= SystemInformation.DoubleClickTime) { item.PerformDoubleClick(); last = DateTime.MinValue; }
                    else last = now;
                };
                c = b;
            }
            Hook(item, c, null);
            return c;
        }

        /// <summary>Keeps a link control showing the item's caption, state and visibility.</summary>
        void Hook(BarItem item, Control c, Action extra)
        {
            Action sync = () =>
            {
                if (!(c is FlowLayoutPanel)) c.Text = item.Caption;
                c.Enabled = item.Enabled;
                c.Visible = item.Visibility != BarItemVisibility.Never;
                extra?.Invoke();
            };
            Action safe = () =>
            {
                if (c.IsDisposed) return;
                if (c.IsHandleCreated && c.InvokeRequired) c.BeginInvoke(sync); else sync();
            };
            sync();
            item.Changed += safe;
            unhook.Add(() => item.Changed -= safe);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// This stub has no AutoHide member, which the DevExpress DockVisibility also offers.
    /// </summary>
    public enum DockVisibility { Visible, Hidden }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelEventArgs : EventArgs { }

    /// <summary>
    /// This stub manages nothing. In DevExpress the DockManager owns and arranges the dock panels,
    /// while here each DockPanel is a plain Panel that its parent lays out.
    /// </summary>
    public class DockManager : Component { }

    public class ControlContainer : Panel { }

    /// <summary>A panel with a caption bar (its Text and a close button) above its ControlContainer.</summary>
    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        DockVisibility visibility = DockVisibility.Visible;
        public event DockPanelEventHandler ClosedPanel;

        public DockPanel()
        {
            var bar = new Panel { Dock = DockStyle.Top, Height = 22, BackColor = SystemColors.ActiveCaption };
            var close = new Button { Dock = DockStyle.Right, Width = 22, Text = "×", FlatStyle = FlatStyle.Flat };
            close.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) =>
            {
                Visibility = DockVisibility.Hidden;
                ClosedPanel?.Invoke(this, new DockPanelEventArgs());
            };
            caption.ForeColor = SystemColors.ActiveCaptionText;
            bar.Controls.Add(caption);
            bar.Controls.Add(close);
            ControlContainer = new ControlContainer { Dock = DockStyle.Fill };
            Controls.Add(ControlContainer);
            Controls.Add(bar);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public ControlContainer ControlContainer { get; }
        /// <summary>
        /// This stub only stores the flag, whereas in DevExpress setting it shows the panel as a
        /// tabbed document.
        /// </summary>
        public bool DockedAsTabbedDocument { get; set; }

        public override string Text { get { return caption.Text; } set { caption.Text = value; } }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        string caption;
        bool pageVisible = true;
        internal event Action Changed;
        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(); } }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; Changed?.Invoke(); } }
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class TabPaneCollection : Ribbon.NotifyingList<NavigationPageBase> { }

    /// <summary>A row of page headers (PageVisible pages only) above the selected page.</summary>
    public class TabPane : Control
    {
        readonly FlowLayoutPanel headers = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false };
        NavigationPageBase selected;

        public TabPane()
        {
            Controls.Add(headers);
            Pages.Changed += Rebuild;
        }

        public TabPaneCollection Pages { get; } = new TabPaneCollection();

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set { selected = value; Rebuild(); }
        }

        void Rebuild()
        {
            if (selected != null && (!selected.PageVisible || !Pages.Contains(selected))) selected = null;
            if (selected == null) selected = Pages.FirstOrDefault(p => p.PageVisible);
            SuspendLayout();
            headers.Controls.Clear();
            foreach (var page in Pages)
            {
                page.Changed -= Rebuild;
                page.Changed += Rebuild;
                if (!Controls.Contains(page)) { page.Dock = DockStyle.Fill; Controls.Add(page); page.BringToFront(); }
                page.Visible = page == selected;
                if (!page.PageVisible) continue;
                var p = page;
                var b = new RadioButton { Appearance = Appearance.Button, AutoSize = true, Text = p.Caption ?? p.Text, Checked = p == selected };
                b.Click += (s, e) => SelectedPage = p;
                headers.Controls.Add(b);
            }
            ResumeLayout();
        }
    }
}
