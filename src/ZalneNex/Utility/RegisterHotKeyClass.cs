/*
 * Raises an event when a chosen key and modifier set is pressed while a given window is in front
 * within the application. Callers set the key, the modifiers and WindowHandle, and then
 * RegisterHotKey adds this object as an application message filter. PreFilterMessage checks every
 * key-down message against those settings. UnregisterHotKey removes the filter, and the flag keeps
 * it from being added or removed twice.
 */
using System;
using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 快捷键：在 WindowHandle 所指窗口（含其中的控件）有焦点时按下 修饰键+键，引发 HotKeyPressed。
    /// 用程序的消息过滤实现，只在本程序里有效。
    /// </summary>
    public class RegisterHotKeyClass : IMessageFilter
    {
        [Flags]
        public enum MODKEY
        {
            MOD_ALT = 1,
            MOD_CONTROL = 2,
            MOD_SHIFT = 4,
        }

        public delegate void HotKeyPass();

        public event HotKeyPass HotKeyPressed;

        /// <summary>接收快捷键的窗口</summary>
        public IntPtr WindowHandle { get; set; }

        private Keys m_Key;
        private MODKEY m_ModKey;
        private bool m_bRegistered;

        /// <summary>设定修饰键</summary>
        public void CustMODKEY(MODKEY modKey)
        {
            m_ModKey = modKey;
        }

        /// <summary>取消已登记的快捷键，并设定以后登记的键</summary>
        public void UnregisterHotKey(Keys key)
        {
            UnregisterHotKey();
            m_Key = key;
        }

        /// <summary>取消已登记的快捷键</summary>
        public void UnregisterHotKey()
        {
            if (m_bRegistered)
                Application.RemoveMessageFilter(this);
            m_bRegistered = false;
        }

        /// <summary>登记快捷键</summary>
        public void RegisterHotKey()
        {
            if (!m_bRegistered)
                Application.AddMessageFilter(this);
            m_bRegistered = true;
        }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x0100;
            // The low 16 bits of WParam hold the virtual key code. This test ignores modifiers,
            // which are checked next.
            if (m.Msg != WM_KEYDOWN || (Keys)((int)(long)m.WParam & 0xFFFF) != m_Key)
                return false;
            Keys mods = Keys.None;
            if ((m_ModKey & MODKEY.MOD_ALT) != 0) mods |= Keys.Alt;
            if ((m_ModKey & MODKEY.MOD_CONTROL) != 0) mods |= Keys.Control;
            if ((m_ModKey & MODKEY.MOD_SHIFT) != 0) mods |= Keys.Shift;
            // The modifiers must match exactly, so with MOD_CONTROL alone, Ctrl+Shift+key does not
            // fire.
            if (Control.ModifierKeys != mods)
                return false;
            Control c = Control.FromHandle(m.HWnd);
            // The message goes to the control with focus, so its top-level form is compared with
            // WindowHandle. A handle that no WinForms control owns ends the check.
            Control top = c == null ? null : c.TopLevelControl ?? c;
            if (top == null || top.Handle != WindowHandle)
                return false;
            HotKeyPass handler = HotKeyPressed;
            if (handler != null)
                handler();
            // Returning true swallows the key press, so the focused control never sees it.
            return true;
        }
    }
}
