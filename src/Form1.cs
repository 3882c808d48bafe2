/*
 * Measures antenna return loss on a reader device through UHF.RWDev and fills the frequency
 * pickers for one band. The return-loss handler reads the chosen antenna and frequency, encodes
 * the frequency as four bytes and calls the device with the shared address and port index. It then
 * shows the result or logs the error. Log output goes through WriteLog, which hops to the UI
 * thread when needed.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.Odbc;

namespace RRU2881Demo
{
    public delegate void SearchCallBack();

    public partial class Form1 : System.Windows.Forms.Form
    {
        public class ctcplist
        {
            public Socket[] tempSocket = new Socket[100];
            public string[] ip = new string[100];
            public int[] port = new int[100];
        }
        public static byte antinfo = 0;
        private static SearchCallBack searchCallBack = new SearchCallBack(searchCB);
        private byte fComAdr;
        private int fCmdRet;
        private int frmcomportindex;

        public Form1()
        {
            InitializeComponent();
        }

        private static void searchCB()
        {
        }

        /// <summary>
        /// Each pair of characters is read as one base-16 byte, so "000DF638" gives the bytes 00 0D
        /// F6 38 in that order.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        private string GetReturnCodeDesc(int cmdRet)
        {
            // Only 0xFF gets a fixed text; any other code is shown as its decimal number.
            return cmdRet == 0xFF ? "参数错误" : "错误代码 " + cmdRet;
        }

        private void btReturnLoss_Click(object sender, EventArgs e)
        {
            Byte[] fm;

            Byte ant = (Byte) cbbAnt.SelectedIndex;
            Byte returnLoss = 0;
            string f_string = cmbReturnLossFreq.Text;
            // The text is multiplied by 1000 and rounded to an int, so "915" becomes 915000.
            float ffreq_temp = Convert.ToSingle(f_string) * 1000;
            int ffreq = Convert.ToInt32(ffreq_temp);

            // The value is padded to eight hex digits to fill exactly four bytes, most significant
            // first: 915000 gives "000DF638".
            f_string = Convert.ToString(ffreq, 16).PadLeft(8, '0');
            fm = HexStringToByteArray(f_string);

            textReturnLoss.Text = "";
            // fComAdr is passed by ref, so the call may update the stored address for later
            // commands.
            fCmdRet = UHF.RWDev.MeasureReturnLoss(ref fComAdr, fm, ant, ref returnLoss, frmcomportindex);

            if (fCmdRet != 0)
            {
                string temps = "测量回损失败，原因： " + GetReturnCodeDesc(fCmdRet);
                WriteLog(lrtxtLog, temps, 1);
                return;
            }
            else
            {
                // returnLoss is filled by the device call and shown only when it returns 0.
                textReturnLoss.Text = returnLoss.ToString() + "dB";
                string temps = "测量回损成功 ";
                WriteLog(lrtxtLog, temps, 0);
            }
        }

        private void radioButton_band12_CheckedChanged(object sender, EventArgs e)
        {
            this.ComboBox_dmaxfre.Items.Clear();
            this.ComboBox_dminfre.Items.Clear();
            this.cmbReturnLossFreq.Items.Clear();

            // This adds 53 entries from 902 to 928 MHz in 0.5 steps, so index 52 is 928 and index
            // 26 is 915.
            for (int i = 0; i < 53; i++)
            {
                this.ComboBox_dminfre.Items.Add(Convert.ToString(902 + i * 0.5) + " MHz");
                this.ComboBox_dmaxfre.Items.Add(Convert.ToString(902 + i * 0.5) + " MHz");
                this.cmbReturnLossFreq.Items.Add(Convert.ToString(902 + i * 0.5));
            }
            this.ComboBox_dmaxfre.SelectedIndex = 52;
            this.ComboBox_dminfre.SelectedIndex = 0;
            this.cmbReturnLossFreq.SelectedIndex = 26;
        }

        delegate void WriteLogUnSafe(CustomControl.LogRichTextBox logRichTxt, string strLog, int nType);
        private void WriteLog(CustomControl.LogRichTextBox logRichTxt, string strLog, int nType)
        {
            // Device calls may log from another thread, and Invoke re-runs this method on the UI
            // thread before the control is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new WriteLogUnSafe(WriteLog), logRichTxt, strLog, nType);
                return;
            }
            logRichTxt.SelectionStart = logRichTxt.TextLength;
            // Type 1 is written in red as an error; any other type is written in black.
            logRichTxt.SelectionColor = nType == 1 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            logRichTxt.AppendText(DateTime.Now.ToString("HH:mm:ss ") + strLog + "\n");
        }

    }
}
