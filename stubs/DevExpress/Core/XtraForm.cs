// Stand-in for DevExpress: XtraForm, XtraUserControl and the shared editor enums/settings, written from what src calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>Application-wide settings. DefaultFont becomes the font of new XtraForms and XtraUserControls.</summary>
    public static class WindowsFormsSettings
    {
        /// <summary>
        /// Null until the program sets it, and XtraForm and XtraUserControl then keep the WinForms
        /// default font. DevExpress gives its own default font here when none has been set.
        /// </summary>
        public static Font DefaultFont { get; set; }
        public static bool AllowDpiScale { get; set; }
        public static bool AllowFormSkins { get; set; }

        public static void EnableFormSkins() { DevExpress.Skins.SkinManager.EnableFormSkins(); }
    }

    internal static class AppearanceBinder
    {
        /// <summary>Applies the appearance to the control now and whenever it changes.</summary>
        public static void Bind(AppearanceObject appearance, Control control)
        {
            appearance.Changed += (s, e) => appearance.ApplyTo(control);
        }
    }

    /// <summary>The base of every form: a Form with an Appearance whose colours and font apply to the form.</summary>
    public class XtraForm : Form
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly UserLookAndFeel m_look_and_feel;
        private bool m_close_box = true;

        public XtraForm()
        {
            m_look_and_feel = new UserLookAndFeel(this);
            if (WindowsFormsSettings.DefaultFont != null) base.Font = WindowsFormsSettings.DefaultFont;
            AppearanceBinder.Bind(m_appearance, this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }

        /// <summary>false hides the caption's close button (the form can still be closed from code).</summary>
        [DefaultValue(true)]
        public bool CloseBox
        {
            get { return m_close_box; }
            set
            {
                if (m_close_box == value) return;
                m_close_box = value;
                if (IsHandleCreated) RecreateHandle();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_NOCLOSE = 0x200;
                CreateParams cp = base.CreateParams;
                if (!m_close_box) cp.ClassStyle |= CS_NOCLOSE;
                return cp;
            }
        }
    }

    /// <summary>A UserControl with Appearance and LookAndFeel.</summary>
    public class XtraUserControl : UserControl
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly UserLookAndFeel m_look_and_feel;

        public XtraUserControl()
        {
            m_look_and_feel = new UserLookAndFeel(this);
            if (WindowsFormsSettings.DefaultFont != null) base.Font = WindowsFormsSettings.DefaultFont;
            AppearanceBinder.Bind(m_appearance, this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }
    }
}
