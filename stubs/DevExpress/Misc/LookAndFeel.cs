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

        public string SkinName { get { return m_skinName; } set { m_skinName = value ?? ""; } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName) { Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; SkinName = skinName; }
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

    // The skins registered with this stand-in: none ship with it.
    public class SkinManager
    {
        private static readonly SkinManager s_default = new SkinManager();
        public static SkinManager Default { get { return s_default; } }

        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        public static bool AllowFormSkins { get; private set; }
        public static bool AllowMdiFormSkins { get; private set; }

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
