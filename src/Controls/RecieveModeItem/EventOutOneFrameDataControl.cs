using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using CanEditor.Src.Lib;

namespace CanEditor.Src.Controls.RecieveModeItem
{
    /// <summary>
    /// One row of eight send data bytes: the 64-bit data word m_No of a frame, byte k in bits
    /// 8k to 8k+7 and shown in box k as two hex digits.
    /// </summary>
    public partial class EventOutOneFrameDataControl : UserControl
    {
        /// <summary> Data word No (0 to 7): bytes m_No * 8 to m_No * 8 + 7 </summary>
        private int m_No;

        /// <summary> Byte boxes, index = byte within the word </summary>
        private TextBox[] m_TextBoxes;

        public EventOutOneFrameDataControl()
        {
            InitializeComponent();
            m_TextBoxes = new TextBox[] { textBoxData1, textBoxData2, textBoxData3, textBoxData4,
                                          textBoxData5, textBoxData6, textBoxData7, textBoxData8 };
        }

        public void SetNo(int no)
        {
            m_No = no;
        }

        public void ReadSettings(ulong data)
        {
            for (int i = 0; i < m_TextBoxes.Length; i++)
            {
                m_TextBoxes[i].Text = ((byte)(data >> (i * 8))).ToString("X2");
            }
        }

        /// <summary>
        /// Returns false, leaving data unchanged, when a box does not hold a hex byte.
        /// </summary>
        public bool GetData(ref ulong data)
        {
            ulong ulData = 0;
            for (int i = 0; i < m_TextBoxes.Length; i++)
            {
                byte byData = 0;
                if (!StrParse.ToNum(m_TextBoxes[i].Text, ref byData, NumberStyles.HexNumber))
                {
                    return false;
                }
                ulData |= (ulong)byData << (i * 8);
            }
            data = ulData;
            return true;
        }

        /// <summary>
        /// True when a box shows the alert colour set by the range check.
        /// </summary>
        public bool IsExistForbidden()
        {
            foreach (TextBox box in m_TextBoxes)
            {
                if (box.BackColor == LibControl.GetAlartColor())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Enables the boxes whose byte index in the frame is below dlcBytes.
        /// </summary>
        public void SetEnableData(int dlcBytes)
        {
            for (int i = 0; i < m_TextBoxes.Length; i++)
            {
                m_TextBoxes[i].Enabled = (m_No * 8 + i) < dlcBytes;
            }
        }

        private void textBoxData_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            LibControl.IsRangeCheckTxtBox(ref box, SystemColors.Window, (byte)0xFF, (byte)0x00, NumberStyles.HexNumber);
        }
    }
}
