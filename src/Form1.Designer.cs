using System.Windows.Forms;

namespace RRU2881Demo
{
    partial class Form1
    {
        private RadioButton radioButton_band12 = new RadioButton();
        private ComboBox ComboBox_dminfre = new ComboBox();
        private ComboBox ComboBox_dmaxfre = new ComboBox();
        private ComboBox cmbReturnLossFreq = new ComboBox();
        private ComboBox cbbAnt = new ComboBox();
        private Button btReturnLoss = new Button();
        private TextBox textReturnLoss = new TextBox();
        private CustomControl.LogRichTextBox lrtxtLog = new CustomControl.LogRichTextBox();

        private void InitializeComponent()
        {
            this.radioButton_band12.Text = "902-928 MHz";
            this.radioButton_band12.SetBounds(10, 10, 110, 24);
            this.radioButton_band12.CheckedChanged += this.radioButton_band12_CheckedChanged;
            this.ComboBox_dminfre.SetBounds(130, 10, 100, 24);
            this.ComboBox_dmaxfre.SetBounds(240, 10, 100, 24);
            this.cbbAnt.Items.AddRange(new object[] { "ANT1", "ANT2", "ANT3", "ANT4" });
            this.cbbAnt.SetBounds(10, 44, 70, 24);
            this.cmbReturnLossFreq.SetBounds(90, 44, 70, 24);
            this.btReturnLoss.Text = "测量回损";
            this.btReturnLoss.SetBounds(170, 44, 90, 24);
            this.btReturnLoss.Click += this.btReturnLoss_Click;
            this.textReturnLoss.SetBounds(270, 44, 70, 24);
            this.lrtxtLog.SetBounds(10, 78, 330, 150);
            this.ClientSize = new System.Drawing.Size(350, 238);
            this.Controls.AddRange(new Control[] { this.radioButton_band12, this.ComboBox_dminfre, this.ComboBox_dmaxfre,
                this.cbbAnt, this.cmbReturnLossFreq, this.btReturnLoss, this.textReturnLoss, this.lrtxtLog });
        }
    }
}
