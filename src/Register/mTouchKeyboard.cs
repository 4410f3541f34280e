/*
 * Builds an on-screen touch keypad of DevExpress buttons inside a given control, through one
 * lazily created shared instance. Init stores the target control and click handler, then lays
 * buttons out on a grid of 60-pixel cells. Each button goes through CreateButton, which wires it
 * to the stored handler and records it in DictButtons under its text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace eldaVex.Register
{
    public class mTouchKeyboard
    {
        /// <summary>
        /// Null until Init runs; Init replaces it with a new dictionary on each call.
        /// </summary>
        public Dictionary<string, SimpleButton> DictButtons;

        static mTouchKeyboard m_instance;

        /// <summary>
        /// Creates the instance on first access and returns that same object afterwards.
        /// </summary>
        public static mTouchKeyboard Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new mTouchKeyboard();
                }
                return m_instance;
            }
        }

        Control m_ctrl;
        EventHandler m_handler;

        private mTouchKeyboard()
        {
        }

        public void Init(Control ctrl, EventHandler handler)
        {
            m_ctrl = ctrl;
            // Must be set before any CreateButton call, since each button subscribes to this
            // handler.
            m_handler = handler;
            DictButtons = new Dictionary<string, SimpleButton>();

            // iW is the cell size and iW2 and iH are the left and top margins; for example Enter
            // sits at (5+180, 5+60) and is 60 wide by 120 tall, spanning two rows.
            int iW = 60;
            int iW2 = 5;
            int iH = 5;

            CreateButton(m_ctrl, iW2, iH, iW * 2, iW, "Backspace");
            CreateButton(m_ctrl, iW2 + iW * 3, iH + iW, iW, iW * 2, "Enter");

            CreateButton(m_ctrl, iW2 + iW, iH + iW * 2, iW, iW, "7");
            CreateButton(m_ctrl, iW2 + iW * 2, iH + iW * 2, iW, iW, "8");
            CreateButton(m_ctrl, iW2 + iW, iH + iW * 3, iW, iW, "4");
           
            CreateButton(m_ctrl, iW2 + iW, iH + iW, iW, iW, "1");
            CreateButton(m_ctrl, iW2 + iW * 2, iH + iW, iW, iW, "2");
            
            CreateButton(m_ctrl, iW2, iH + iW * 2, iW, iW, "0");
            CreateButton(m_ctrl, iW2 + iW * 2, iH + iW * 4, iW, iW, ".");
            
            CreateButton(m_ctrl, iW2 + iW * 2, iH + iW * 3, iW, iW, "3");
            CreateButton(m_ctrl, iW2 + iW * 3, iH + iW * 3, iW, iW * 2, "清空");
            CreateButton(m_ctrl, iW2 + iW * 2, iH, iW, iW, "的");

            CreateButton(m_ctrl, iW2, iH + iW, iW, iW, "5");
            CreateButton(m_ctrl, iW2, iH + iW * 3, iW, iW, "6");
            CreateButton(m_ctrl, iW2 + iW, iH + iW * 4, iW, iW, "9");
            CreateButton(m_ctrl, iW2, iH + iW * 4, iW, iW, "Delete");

            CreateButton(m_ctrl, iW2 + iW * 3, iH, iW, iW, "返回");

        }

        SimpleButton CreateButton(Control parent, int left, int top, 
            int width, int height, string text)
        {
            SimpleButton tb = new SimpleButton();
            tb.Location = new Point(left, top);
            tb.Width = width;
            tb.Height = height;
            tb.Text = text;
            tb.Font = new Font(tb.Font.Name, 30);
            // Every button raises the same handler, with the clicked button as sender.
            tb.Click += new EventHandler(m_handler.Invoke);;
            parent.Controls.Add(tb);
            // Dictionary.Add throws on a repeated key, so no two buttons may share a text.
            DictButtons.Add(text, tb);
            return tb;
        }
    }
}
