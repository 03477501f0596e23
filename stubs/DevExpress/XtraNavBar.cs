// Stand-in for DevExpress.XtraNavBar, which no registry serves: a navigation bar of groups with clickable links.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>
    /// Empty here; the DevExpress arguments give the clicked link.
    /// </summary>
    public class NavBarLinkEventArgs : EventArgs { }

    public class NavBarItem : Component
    {
        string caption = "";
        internal event Action Changed;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed?.Invoke(); } }
        public event NavBarLinkEventHandler LinkClicked;
        /// <summary>What a user click on the link does.</summary>
        public void PerformClick() { LinkClicked?.Invoke(this, new NavBarLinkEventArgs()); }
    }

    public class NavBarGroup
    {
        bool expanded = true;
        internal event Action Changed;
        /// <summary>
        /// Changing a group's Caption or Name raises nothing, so the built header keeps the old
        /// text until something else rebuilds the bar. DevExpress redraws at once.
        /// </summary>
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get { return expanded; } set { expanded = value; Changed?.Invoke(); } }
        public NotifyingList<NavBarItem> ItemLinks { get; } = new NotifyingList<NavBarItem>();
    }

    /// <summary>Each group is a header button (click folds it) followed by one link per item.</summary>
    public class NavBarControl : Panel
    {
        bool dirty = true;

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups.Changed += Rebuild;
        }

        public NotifyingList<NavBarGroup> Groups { get; } = new NotifyingList<NavBarGroup>();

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
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            var flow = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            foreach (NavBarGroup group in Groups)
            {
                NavBarGroup g = group;
                g.Changed -= Rebuild; g.Changed += Rebuild;
                g.ItemLinks.Changed -= Rebuild; g.ItemLinks.Changed += Rebuild;
                var head = new Button { Text = (g.Expanded ? "▾ " : "▸ ") + g.Caption, TextAlign = ContentAlignment.MiddleLeft, Width = Math.Max(120, ClientSize.Width - 24), FlatStyle = FlatStyle.Flat };
                head.Click += (s, e) => g.Expanded = !g.Expanded;
                flow.Controls.Add(head);
                if (!g.Expanded) continue;
                foreach (NavBarItem item in g.ItemLinks)
                {
                    item.Changed -= Rebuild; item.Changed += Rebuild;
                    NavBarItem it = item;
                    var link = new LinkLabel { Text = it.Caption, AutoSize = true, Margin = new Padding(16, 3, 3, 3) };
                    link.LinkClicked += (s, e) => it.PerformClick();
                    flow.Controls.Add(link);
                }
            }
            Controls.Add(flow);
            ResumeLayout();
        }
    }
}
