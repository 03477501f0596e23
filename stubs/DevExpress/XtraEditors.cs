// Stand-in for the DevExpress editors (DevExpress.XtraEditors and its Repository / Controls namespaces),
// which no registry serves. Each editor is the nearest System.Windows.Forms control; its Properties object
// (a repository item) passes what is set on it to the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>Items of a combo box; each change is made to the list of the ComboBox that shows them, if any.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly List<object> items = new List<object>();
        internal ComboBox Host;
        public int Count { get { lock (items) return items.Count; } }
        public object this[int index] { get { lock (items) return items[index]; } }
        public int Add(object item) { lock (items) items.Add(item); return Host != null ? Host.Items.Add(item) : Count - 1; }
        public void AddRange(object[] newItems) { lock (items) items.AddRange(newItems); Host?.Items.AddRange(newItems); }
        public void Clear() { lock (items) items.Clear(); Host?.Items.Clear(); }
        public int IndexOf(object item) { lock (items) return items.IndexOf(item); }
        internal object[] ToArray() { lock (items) return items.ToArray(); }
        public IEnumerator GetEnumerator() { return ToArray().GetEnumerator(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; ISupportInitialize because the designer brackets them with BeginInit/EndInit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        internal event Action CaptionChanged;
        public string Caption { get { return caption; } set { caption = value; CaptionChanged?.Invoke(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int min, max = 100;
        internal event Action Changed;
        public int Minimum { get { return min; } set { min = value; Changed?.Invoke(); } }
        public int Maximum { get { return max; } set { max = value; Changed?.Invoke(); } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        string onText = "On", offText = "Off";
        internal event Action Changed;
        public string OnText { get { return onText; } set { onText = value; Changed?.Invoke(); } }
        public string OffText { get { return offText; } set { offText = value; Changed?.Invoke(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    /// <summary>
    /// A Button that paints its own face, so the caption shows even when the button is lower than the
    /// font's line (Mono's Button leaves the caption out then).
    /// </summary>
    public class SimpleButton : Button
    {
        bool pressed;
        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; base.OnMouseUp(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, r);
            ControlPaint.DrawBorder3D(e.Graphics, r, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, -3, -3));
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeparatorControl : Control { }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public TextEdit() { Properties.Appearance.Changed += () => Properties.Appearance.ApplyTo(this); }
    }

    /// <summary>A combo box whose list is Properties.Items; free text may be typed as well.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties.Items.Host = this;
            Properties.Appearance.Changed += () => Properties.Appearance.ApplyTo(this);
        }

        /// <summary>The index of the shown text among the items, -1 when it is no item; an index outside the list selects nothing.</summary>
        public override int SelectedIndex
        {
            get { int i = base.SelectedIndex; return i >= 0 && Equals(base.Items[i], Text) ? i : Properties.Items.IndexOf(Text); }
            set { base.SelectedIndex = value >= 0 && value < base.Items.Count ? value : -1; }
        }

        public new object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : base.Items[i]; }
            set { SelectedIndex = Properties.Items.IndexOf(value); }
        }
    }

    /// <summary>A NumericUpDown without practical limits.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = -1000000000m;
            Maximum = 1000000000m;
        }

        /// <summary>A value outside the limits is brought to the nearest limit.</summary>
        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        /// <summary>Text set to a number sets the value too, so the box never falls back to a number it does not show.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                decimal number;
                if (decimal.TryParse(value, out number)) Value = number;
                base.Text = value;
            }
        }

        /// <summary>Left with an empty text, the box shows its value again, as a spin editor does.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (base.Text.Length == 0) base.Text = Value.ToString();
            base.OnLeave(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            Properties.CaptionChanged += () => Text = Properties.Caption;
            Properties.Appearance.Changed += () => Properties.Appearance.ApplyTo(this);
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool b ? b : value != null && Convert.ToBoolean(value); }
        }
    }

    /// <summary>A button showing the colour; clicking it opens a colour dialog.</summary>
    public class ColorEdit : Button
    {
        Color color = Color.Black;

        public Color Color
        {
            get { return color; }
            set { color = value; BackColor = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dlg = new ColorDialog { Color = color })
                if (dlg.ShowDialog(this) == DialogResult.OK) Color = dlg.Color;
        }
    }

    /// <summary>An on/off switch: a push-like check box that shows OnText or OffText.</summary>
    public class ToggleSwitch : CheckBox
    {
        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        public event EventHandler Toggled;

        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Properties.Changed += ShowState;
            ShowState();
        }

        void ShowState() { Text = Checked ? Properties.OnText : Properties.OffText; }

        public bool IsOn { get { return Checked; } set { Checked = value; } }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            Toggled?.Invoke(this, e);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public ProgressBarControl()
        {
            Properties.Changed += () =>
            {
                Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
                Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            };
        }

        /// <summary>A position outside Minimum..Maximum is brought to the nearest end.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}
