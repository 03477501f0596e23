// Stand-in for DevExpress.XtraTab, which no registry serves: a tab control on System.Windows.Forms.TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// Empty here; the DevExpress arguments give the new page and the previous page.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs { }

    public class PageAppearance
    {
        /// <summary>
        /// HeaderActive is stored only and no header is drawn by it. Of PageClient, only a
        /// BackColor that is not empty is applied.
        /// </summary>
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = false;
            Appearance.PageClient.Changed += () => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; };
        }
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class XtraTabPageCollection
    {
        readonly TabControl owner;
        internal XtraTabPageCollection(TabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { owner.TabPages.AddRange(pages); }
    }

    /// <summary>A TabControl; ShowTabHeader False hides the header row.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage shown;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
            }
        }

        /// <summary>Without headers the page fills the whole control.</summary>
        public override Rectangle DisplayRectangle
        {
            get { return showTabHeader == DefaultBoolean.False ? new Rectangle(0, 0, Width, Height) : base.DisplayRectangle; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (shown == null) shown = SelectedTabPage;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = shown;
            shown = SelectedTabPage;
            if (prev != shown) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
