/*
 * A user control that converts the text typed into rtbin and writes the result to rtbresult. Six
 * radio buttons choose the mode: MD5, URL decode, URL encode, two conversions done by
 * EcanConvertToCh, and ASCII codes. Choosing a button runs its handler, and every edit of the text
 * re-runs the checked button's handler through rtbin_TextChanged. Each handler catches any
 * exception and shows its message in place of a result.
 */
using System;
using System.Windows.Forms;
using torlaRel.csfunction;

namespace torlaRel.tool
{
    public partial class Md5tool : UserControl
    {
        public Md5tool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This also runs when the button is unchecked, since CheckedChanged is raised on both
        /// transitions.
        /// </summary>
        private void rbmd5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This mode and the other text modes trim leading and trailing whitespace first,
                // while the ASCII mode reads the untrimmed text.
                rtbresult.Text = Function.ToMD5(rtbin.Text.Trim());
            }
            catch (System.Exception ex)
            {
                rtbresult.Text = ex.Message;
            }
        }

        private void rbURLDecode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                rtbresult.Text = Function.URLDecode(rtbin.Text.Trim());
            }
            catch (System.Exception ex)
            {
                rtbresult.Text = ex.Message;
            }
        }

        private void rbURLEncode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                rtbresult.Text = Function.URLEncode(rtbin.Text.Trim());
            }
            catch (System.Exception ex)
            {
                rtbresult.Text = ex.Message;
            }
        }

        private void rbhtop_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                EcanConvertToCh ec = new EcanConvertToCh();
                rtbresult.Text = ec.convertCh(rtbin.Text.Trim());
            }
            catch (System.Exception ex)
            {
                rtbresult.Text = ex.Message;
            }
        }

        private void rbptoh_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                rtbresult.Text = EcanConvertToCh.GetFirstLetter(rtbin.Text.Trim());
            }
            catch (System.Exception ex)
            {
                rtbresult.Text = ex.Message;
            }
        }

        private void rbascii_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // With empty input, the result box keeps its previous text.
                if (rtbin.Text.Length > 0)
                {
                    rtbresult.Text = string.Empty;
                    for (int i = 0; i < rtbin.Text.Length; i++)
                    {
                        // Each char is appended as its code and two spaces, so "Ab" gives "65  98
                        // ".
                        rtbresult.Text += Function.Asc(rtbin.Text.Substring(i, 1)) + "  ";
                    }
                }
            }
            catch (System.Exception ex)
            {
                rtbresult.Text = ex.Message;
            }
        }

        private void rtbin_TextChanged(object sender, EventArgs e)
        {
            // Only the first checked button in this chain runs. Since rbmd5 starts checked, typing
            // shows MD5 output at once.
            if (rbmd5.Checked == true)
            {
                rbmd5_CheckedChanged(sender, e);
            }
            else if (rbURLDecode.Checked == true)
            {
                rbURLDecode_CheckedChanged(sender, e);
            }
            else if (rbURLEncode.Checked == true)
            {
                rbURLEncode_CheckedChanged(sender, e);
            }
            else if (rbhtop.Checked == true)
            {
                rbhtop_CheckedChanged(sender, e);
            }
            else if (rbptoh.Checked == true)
            {
                rbptoh_CheckedChanged(sender, e);
            }
            else if (rbascii.Checked == true)
            {
                rbascii_CheckedChanged(sender, e);
            }
        }
    }
}
