/*
 * Extends TextBox so that entering selects all text and sets the input method from imeclose, Enter
 * in a single-line box moves focus onward, and the text is trimmed on validation. When
 * MaxByteLength is non-zero, WndProc intercepts typed characters and pastes and drops any that
 * would push the byte count past the limit, with CheckByteLengthFlow doing the arithmetic.
 * RealText reads the text back, cut to the same limit.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace caltalia
{
    public class txt : TextBox
    {
        private const int WM_CONTEXTMENU = 0x7B;
        private const int WM_CHAR = 0x102;
        private const int WM_CUT = 0x300;
        private const int WM_COPY = 0x301;
        private const int WM_PASTE = 0x302;
        private const int WM_CLEAR = 0x303;
        private const int WM_UNDO = 0x304;

        /// <summary>
        /// When true, OnEnter closes the input method on each focus; otherwise it switches to
        /// Hangul.
        /// </summary>
        public bool imeclose;
        public txt()
        {
            this.ImeMode = ImeMode.Hangul;
        }//构造方法

        /// <summary>
        /// The default attribute matches the constructor's value, so the designer treats Hangul as
        /// unchanged and does not write it out.
        /// </summary>
        [DefaultValue(typeof(ImeMode), "Hangul")]
        public new ImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }




        #region 功能声明


        //失去焦点时去前后空
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Trimming happens before the base call, so Validating handlers already see the
            // trimmed text.
            this.Text = this.Text.Trim();


            base.OnValidating(e);






        }

        //录入时按回车时转成TAb
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            // The character is replaced first, so the Enter check and any KeyPress handlers see
            // the returned value.
            e.KeyChar = lf.quanbianban(e.KeyChar);

            if (e.KeyChar == 13)
            {
                // Only single-line boxes turn Enter into Tab; marking it handled stops the control
                // from acting on the Enter itself, while a multiline box keeps its line break.
                if (!this.Multiline)
                {
                    SendKeys.Send("{TAB}"); e.Handled = true;

                }

                //  e.Handled ::= 是否要中断原先的事件处理
            }

            base.OnKeyPress(e);
        }//重载KeyPress

        //获取焦点时改变输入法且全选

        protected override void OnEnter(EventArgs e)
        {


            this.SelectAll();

            if (imeclose)
            {
                ImeMode = System.Windows.Forms.ImeMode.Close;
            }
            else
            {
                ImeMode = ImeMode.Hangul;

            }

            base.OnEnter(e);
        }


        protected override void OnLeave(EventArgs e)
        {





            base.OnLeave(e);
        }


        #endregion

        //==================

        #region 字符串长度的数值设置 英文1, 汉字2
        private int m_MaxByteLength = 0;
        /// <summary>
        /// Zero turns off every byte check in WndProc and RealText.
        /// </summary>
        [Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxByteLength
        {
            get { return m_MaxByteLength; }
            set { m_MaxByteLength = value; }
        }
        [Browsable(false)]
        public string RealText
        {
            get
            {
                if (m_MaxByteLength == 0) { return this.Text; }
                if (m_MaxByteLength >= GetByteLength(this.Text)) { return this.Text; }
                string text = this.Text;
                if (string.IsNullOrEmpty(text)) { return text; }
                char[] chars = text.ToCharArray();
                StringBuilder sb = new StringBuilder();
                int len = 0;
                // Adds up each character's byte count and stops at the first one that would exceed
                // the limit; e.g. limit 3 and "a汉b" where 汉 counts 2 bytes: a gives 1, 汉 gives 3,
                // b gives 4, so the result is "a汉".
                for (int i = 0; i < chars.Length; i++)
                {
                    len += GetByteLength(chars[i].ToString());
                    if (m_MaxByteLength >= len)
                    {
                        sb.Append(chars[i]);
                    }
                    else
                    {
                        break;
                    }
                }
                return sb.ToString();
            }
        }
        protected override void WndProc(ref Message m)
        {
            if (m_MaxByteLength == 0)
            {
                base.WndProc(ref m);
                return;
            }
            switch (m.Msg)
            {
                case WM_CHAR:
                    {
                        int key = (int)m.WParam;
                        bool del = key == 8;
                        bool shiftDel = key == 46;
                        // Backspace, code 46 and the Ctrl+X, Ctrl+V, Ctrl+Z and Ctrl+C characters
                        // bypass the check; any other character is measured as the one-character
                        // string it would insert.
                        bool isControlKey = key == 0x18 || key == 0x16 || key == 0x1A || key == 3;

                        if (!del && !shiftDel && !isControlKey)
                        {
                            char c = (char)key;
                            if (CheckByteLengthFlow(c.ToString()))
                            {
                                // Returning without the base call drops the message, so the
                                // character never reaches the edit control.
                                return;
                            }
                        }
                        break;
                    }
                case WM_PASTE:
                    {
                        IDataObject iData = Clipboard.GetDataObject();
                        if (iData.GetDataPresent(DataFormats.Text))
                        {
                            string clipBoardText = (string)iData.GetData(DataFormats.Text);
                            // The whole clipboard text is judged at once: if it overflows, nothing
                            // is pasted, not even a prefix that would fit.
                            if (CheckByteLengthFlow(clipBoardText))
                            {
                                m.Result = (IntPtr)0;
                                return;
                            }
                        }
                        break;
                    }
            }
            base.WndProc(ref m);
        }


        #region 有效性验证
        private bool CheckByteLengthFlow(string text)
        {
            int textLenght = GetByteLength(text);
            int limitTextLenght = GetByteLength(this.Text);
            int selectedLenght = GetByteLength(this.SelectedText);

            // Selected text is subtracted because the insertion replaces it; e.g. limit 10, text 8
            // bytes, selection 2, incoming 3 gives 8-2+3=9, so there is no overflow and the input
            // goes through.
            return (m_MaxByteLength < (limitTextLenght - selectedLenght + textLenght));
        }
        #endregion

        #region 辅助方法
        private int GetByteLength(string text)
        {
            // Counts bytes in Encoding.Default, so a character's weight follows the runtime's
            // default encoding and can differ between systems.
            return System.Text.Encoding.Default.GetBytes(text).Length;
        }
        #endregion

        #endregion
    }
}
