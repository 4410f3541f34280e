// Stand-in for DevExpress: look-and-feel and skin settings (DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins).
// The stand-in draws with plain WinForms, so a skin is a name that is kept and reported, not painted.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel s_default = new UserLookAndFeel();
        private string m_skinName = "";

        public static UserLookAndFeel Default { get { return s_default; } }

        public string SkinName { get { return m_skinName; } set { m_skinName = value ?? ""; OnStyleChanged(); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }

        // The skin in force: this one's own, or the default's when it follows the default.
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != s_default ? s_default.ActiveSkinName : m_skinName; } }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName) { Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; SkinName = skinName; }

        private void OnStyleChanged() { if (StyleChanged != null) StyleChanged(this, EventArgs.Empty); }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; private set; }
    }

    public class SkinContainerCollection : List<SkinContainer> { }

    // The skins registered with this stand-in (none ship with it; RegisterSkin adds one by name).
    public class SkinManager
    {
        private static readonly SkinManager s_default = new SkinManager();
        public static SkinManager Default { get { return s_default; } }

        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        public static bool AllowFormSkins { get; private set; }
        public static bool AllowMdiFormSkins { get; private set; }

        public void RegisterSkin(string skinName)
        {
            if (!Skins.Exists(s => s.SkinName == skinName)) Skins.Add(new SkinContainer(skinName));
        }

        public static void EnableFormSkins() { AllowFormSkins = true; }
        public static void EnableMdiFormSkins() { AllowMdiFormSkins = true; }
    }
}

namespace DevExpress.UserSkins
{
    // The extra skin library: the stand-in has no extra skins, so registering adds none.
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
