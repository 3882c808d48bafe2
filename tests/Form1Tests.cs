/*
 * Drives Form1 through its controls and counts the checks that pass and fail: it selects the
 * 902-928 MHz band, measures return loss on ANT1, and clears the antenna to expect a parameter
 * error.
 */
using System;

namespace RRU2881Demo
{
    public partial class Form1
    {
        static int passed, failed;

        static void Check(bool ok, string name)
        {
            if (ok) passed++; else { failed++; Console.WriteLine("FAIL " + name); }
        }

        public static int Main()
        {
            Form1 f = new Form1();
            f.Show();
            f.radioButton_band12.Checked = true;
            Check(f.cmbReturnLossFreq.Items.Count == 53 && f.ComboBox_dminfre.Text == "902 MHz"
                && f.ComboBox_dmaxfre.Text == "928 MHz" && f.cmbReturnLossFreq.Text == "915", "band");

            f.cbbAnt.SelectedIndex = 0;
            f.cmbReturnLossFreq.SelectedIndex = 4; // 904 MHz
            // The SDK call gives 30 dB less one per MHz away from 915 MHz, so 904 MHz yields 30 -
            // 11 = 19.
            f.btReturnLoss.PerformClick();
            Check(f.textReturnLoss.Text == "19dB" && f.lrtxtLog.Text.Contains("测量回损成功"), "return loss");

            f.cbbAnt.SelectedIndex = -1;
            f.btReturnLoss.PerformClick();
            Check(f.textReturnLoss.Text == "" && f.lrtxtLog.Text.Contains("测量回损失败，原因： 参数错误"), "no antenna");

            Console.WriteLine(passed + " passed, " + failed + " failed");
            // A nonzero exit code reports how many checks failed.
            return failed;
        }
    }
}
