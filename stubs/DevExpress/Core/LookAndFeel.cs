// Stand-in for DevExpress: look-and-feel and skins. Skins are inert: values are stored, nothing is drawn from them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel s_default = new UserLookAndFeel(null);

        public UserLookAndFeel(object owner) { Owner = owner; }

        public static UserLookAndFeel Default { get { return s_default; } }

        public object Owner { get; private set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "DevExpress Style";

        /// <summary>The skin name in force: own one, or the default's.</summary>
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != s_default ? s_default.SkinName : SkinName; } }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = this == s_default;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;

    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static bool MdiFormSkinsEnabled { get; private set; }
        /// <summary>
        /// This only records the flag; in DevExpress the call turns on skinned title bars and
        /// borders for its forms.
        /// </summary>
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void EnableMdiFormSkins() { MdiFormSkinsEnabled = true; }
    }

    /// <summary>Named colours of a skin; an unknown name gives Color.Empty.</summary>
    public class SkinColors
    {
        private readonly Dictionary<string, Color> m_colors = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase);

        public Color this[string name]
        {
            get { Color c; return name != null && m_colors.TryGetValue(name, out c) ? c : Color.Empty; }
            set { m_colors[name] = value; }
        }

        public Color GetColor(string name) { return this[name]; }
    }

    public class Skin
    {
        public Skin(string name)
        {
            Name = name;
            Colors = new SkinColors();
            // Every skin name gets the same palette here, made of the system colours plus four
            // fixed ones, whereas each DevExpress skin carries its own colours.
            Colors["Control"] = SystemColors.Control;
            Colors["ControlText"] = SystemColors.ControlText;
            Colors["Window"] = SystemColors.Window;
            Colors["WindowText"] = SystemColors.WindowText;
            Colors["Highlight"] = SystemColors.Highlight;
            Colors["HighlightText"] = SystemColors.HighlightText;
            Colors["DisabledText"] = SystemColors.GrayText;
            Colors["Info"] = SystemColors.Info;
            Colors["InfoText"] = SystemColors.InfoText;
            Colors["Question"] = Color.FromArgb(0, 114, 198);
            Colors["Warning"] = Color.FromArgb(255, 140, 0);
            Colors["Critical"] = Color.FromArgb(226, 54, 66);
            Colors["Information"] = Color.FromArgb(0, 114, 198);
        }

        public string Name { get; private set; }
        public SkinColors Colors { get; private set; }
    }

    public static class CommonSkins
    {
        private static readonly Dictionary<string, Skin> s_skins = new Dictionary<string, Skin>();

        public const string SkinForm = "Form";
        public const string SkinButton = "Button";
        public const string SkinLabel = "Label";

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            string name = lookAndFeel != null ? lookAndFeel.ActiveSkinName : UserLookAndFeel.Default.SkinName;
            lock (s_skins)
            {
                Skin s;
                if (!s_skins.TryGetValue(name ?? "", out s)) { s = new Skin(name); s_skins[name ?? ""] = s; }
                return s;
            }
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        /// <summary>
        /// This only records the flag; in DevExpress the call registers the bonus skins so that
        /// their names can be used as skin names.
        /// </summary>
        public static void Register() { Registered = true; }
    }
}
