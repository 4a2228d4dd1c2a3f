/*
 * Keeps an ordered, typed list of BitmapButton items for a CaptionBar and ties each added button
 * to that bar. Once SetOwner has linked the collection to its bar, Add and Insert also route each
 * button's mouse move, down and up events to the bar's handlers, make the button a child control
 * of the bar and repaint the bar at once.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace BrataRex
{
    public class ButtonCollection : CollectionBase
    {
        /// <summary>
        /// Stays null until SetOwner is called, so buttons added before that are only stored in the
        /// list, with no events wired and no child control added.
        /// </summary>
        private CaptionBar m_Parent = null;

        public ButtonCollection() : base()
        {
        }

        public BitmapButton this[int index]
        {
            get { return ((BitmapButton)List[index]); }
            // Replacing an entry here only swaps the list item; it wires no events and adds no
            // control.
            set { List[index] = value; }
        }

        public void SetOwner(CaptionBar oParent)
        {
            m_Parent = oParent;
        }
        public int Add(BitmapButton oButton)
        {
            if (m_Parent != null)
            {
                oButton.MouseMove += new System.Windows.Forms.MouseEventHandler(m_Parent.Button_MouseMove);
                m_Parent.Controls.Add(oButton);
                if (m_Parent != null)
                {
                    oButton.MouseDown += new System.Windows.Forms.MouseEventHandler(m_Parent.Button_MouseDown);
                    oButton.MouseUp += new System.Windows.Forms.MouseEventHandler(m_Parent.Button_MouseUp);
                    m_Parent.Invalidate();
                    m_Parent.Update();
                }
            }
            return List.Add(oButton);
        }
        public int IndexOf(BitmapButton oButton)
        {
            return List.IndexOf(oButton);
        }
        public void Insert(int index, BitmapButton oButton)
        {
            List.Insert(index, oButton);

            if (m_Parent != null)
            {
                oButton.MouseMove += new System.Windows.Forms.MouseEventHandler(m_Parent.Button_MouseMove);
                m_Parent.Controls.Add(oButton);
                if (m_Parent != null)
                {
                    oButton.MouseDown += new System.Windows.Forms.MouseEventHandler(m_Parent.Button_MouseDown);
                    oButton.MouseUp += new System.Windows.Forms.MouseEventHandler(m_Parent.Button_MouseUp);
                    m_Parent.Invalidate();
                    m_Parent.Update();
                }
            }
        }
    }
}
