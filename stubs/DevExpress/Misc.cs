// Stand-in for the DevExpress UI suite (no registry serves it): utility types, skins and look-and-feel.
// Skins are a renderer only; registering or choosing one changes nothing here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Colours and font of an element; the owner applies each value when it is set.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        internal event Action Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; Changed?.Invoke(); } }

        internal void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// This stub has only Normal and Disabled, whereas the DevExpress enum also has states such as
    /// Hot and Pressed.
    /// </summary>
    public enum ObjectState { Normal, Disabled }

    public class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
    }
}

namespace DevExpress.Utils.Layout
{
    public class StackPanel : FlowLayoutPanel
    {
        public StackPanel() { WrapContents = false; AutoSize = true; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public void SetSkinStyle(string skinName) { }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraReports.ReportGeneration
{
    public class ReportGenerator : System.ComponentModel.Component { }
}
