/*
 * A TextBox for numeric entry: OnKeyPress accepts digits, one leading minus and at most one point,
 * and limits total length with tnn and decimal places with dnn. Entering or clicking selects all
 * text, which lets the next key replace the value. getvalue turns the text into a decimal, giving
 * 0 when it is empty or cannot be parsed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime;

namespace caltalia
{
    /// <summary>
    /// 定义只录入数字的文本框
    /// </summary>
    public class txtn : TextBox
    {

        private int intis;
        private int dis;

        [DefaultValue(typeof(System.Windows.Forms.ImeMode), "Close")]
        public new System.Windows.Forms.ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {
                base.ImeMode = value;
            }
        }



        //失去焦点时去前后空
        protected override void OnValidating(CancelEventArgs e)
        {
            this.Text = this.Text.Trim();
            base.OnValidating(e);
        }

        //键盘事件
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.KeyChar = lf.quanbianban(e.KeyChar);

            if (e.KeyChar == 13)
            {
                // Enter moves focus onward; the method does not return here, but the character is
                // already marked handled.
                SendKeys.Send("{TAB}"); e.Handled = true;
            }
            // Backspace returns before any rule, so deleting is always allowed.
            if (e.KeyChar == 8) return;//按退格键


            string n = this.Text.Trim();
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 45)
            {

                e.Handled = true;
            }

            // When the selection is as long as the trimmed text, the key replaces it all and the
            // rules below are skipped; an empty box also matches (0 == 0), so its first character
            // skips them too.
            if (this.SelectionLength == n.Length) return;

            //输入为"."  字符中存在"."
            if (e.KeyChar == 46 && n.IndexOf(".", System.StringComparison.Ordinal) > -1 )
                e.Handled = true;


            // With dnn at 0, no decimal point is accepted once the box has text.
            if (e.KeyChar == 46 && dnn == 0)
                e.Handled = true;

            //录入指定长度控制
            if (this.Text.Length - this.SelectionLength >= tnn) e.Handled = true;

            //录入为-
            if (e.KeyChar == 45)
            {
                // A minus is refused if one already exists or the caret is not at the start, so it
                // stays single and leading.
                if (n.IndexOf("-", System.StringComparison.Ordinal) > -1 ||  this.SelectionStart > 0)
                {
                    e.Handled = true;
                }
            }

            //光标处于-号之前
            if (n.IndexOf("-", System.StringComparison.Ordinal) > -1 && this.SelectionStart <= n.IndexOf("-", System.StringComparison.Ordinal) && this.SelectionLength == 0)
                e.Handled = true;

            int point = n.IndexOf(".", System.StringComparison.Ordinal);
            // 存在点号
            if (point > -1)
            {

                // The substring from the point includes the point itself; e.g. dnn 2 with "1.23"
                // gives ".23", length 3 > 2, so a third decimal is refused, while "1.2" (length 2)
                // still takes one more.
                if (this.SelectionStart > point)
                {
                    //点号后小数位已满
                    if (n.Substring(point).Length > dnn) e.Handled = true;

                }
            }





        }//重载KeyPress
        /// <summary>
        /// 设置或返回输入字符的长度
        /// </summary>
        [DefaultValue(10), Description("设置可录入长度,包括小数点")]
        public int tnn
        {
            // Set to 10 by the constructor; a key is refused once the untrimmed text length minus
            // the selection reaches this value.
            get
            {
                return intis;
            }
            set
            {
                intis = value;
            }
        }

        /// <summary>
        /// 设置小数位
        /// </summary>
        [DefaultValue(0), Description("设置数值的小数位")]
        public int dnn
        {
            get
            {
                return dis;
            }
            set
            {
                dis = value;
            }
        }

        /// <summary>
        /// The base control enforces MaxLength alongside tnn; the constructor sets both to 10.
        /// </summary>
        [DefaultValue(10)]
        public new int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                base.MaxLength = value;
            }
        }

        [DefaultValue(typeof(HorizontalAlignment), "Right")]
        public new HorizontalAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }
            set
            {
                base.TextAlign = value;
            }
        }

        //获取焦点时改变输入法且全选

        protected override void OnEnter(EventArgs e)
        {

            ImeMode = ImeMode.Close;


            this.SelectAll();
            base.OnEnter(e);
        }
        //点击时全选
        protected override void OnClick(EventArgs e)
        {
            // Each click selects all text, so the next key takes the early return in OnKeyPress
            // and replaces the value.
            this.SelectAll();

            base.OnClick(e);
        }



        public txtn()
        {

            this.TextAlign = HorizontalAlignment.Right;
            this.MaxLength = 10;
            tnn = 10;

            ImeMode = ImeMode.Close;

        }


        /// <summary>
        /// Empty text returns 0 without parsing; decimal.Parse uses the current culture, and any
        /// failure, e.g. a lone "-" or ".", is caught and also returns 0.
        /// </summary>
        public decimal getvalue()
        {
            if (this.Text == "") return 0;
            try
            {
                return decimal.Parse(this.Text);
            }
            catch (Exception err)
            {
                err.ToString();
                return 0;
            }

        }




    }
}
