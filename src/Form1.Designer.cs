using System.Drawing;
using System.Windows.Forms;

namespace MS5400_config
{
    partial class Form1
    {
        private NumericUpDown numericUpDown_Scale_Z, numericUpDown_Scale_S, numericUpDown_RY1_set, numericUpDown_RY1_hist, numericUpDown_RY2_set, numericUpDown_RY2_hist, numericUpDown_RY3_set, numericUpDown_RY3_hist, numericUpDown_RY4_set, numericUpDown_RY4_hist;
        private Panel panel_RY1_RY, panel_RY1_out, panel_RY2_RY, panel_RY2_out, panel_RY3_RY, panel_RY3_out, panel_RY4_RY, panel_RY4_out;
        private RadioButton radioButton_RY1_E, radioButton_RY1_Dis, radioButton_RY1_H, radioButton_RY1_L, radioButton_RY2_E, radioButton_RY2_Dis, radioButton_RY2_H, radioButton_RY2_L, radioButton_RY3_E, radioButton_RY3_Dis, radioButton_RY3_H, radioButton_RY3_L, radioButton_RY4_E, radioButton_RY4_Dis, radioButton_RY4_H, radioButton_RY4_L;
        private PictureBox pictureBox_Alarm, pictureBox_Delay;
        private ComboBox comboBox_selectNo, comboBox_No1_RY1, comboBox_No1_RY2, comboBox_No1_RY3, comboBox_No1_RY4, comboBox_No2_RY1, comboBox_No2_RY2, comboBox_No2_RY3, comboBox_No2_RY4, comboBox_dispU, comboBox_dispD;
        private Label label_Line_z, label_Text_z, label_Line_s, label_Text_s, label_RYMode_Title, label_RYMode_H, label_RYMode_L, label_RYSet_Title, label_RYHist_Title, label_Line_ryH, label_Text_ryH, label_Line_ryL, label_Text_ryL, label_Line_rsH, label_Text_rsH, label_Line_rsL, label_Text_rsL, label_Text_rmH, label_Text_rmL, label_Line_Delay_RY, label_Text_Delay_RY, label_Line_Delay_Hist, label_Text_Delay_Hist, label_Text_Delay_RYMode, label_Text_ONd, label_Text_OFFd;

        private void InitializeComponent()
        {
            label_Text_z = new Label { Location = new Point(12, 14), AutoSize = true, Text = "Zero" };
            numericUpDown_Scale_Z = new NumericUpDown { Location = new Point(80, 12), Width = 80, Minimum = -9999, Maximum = 9999 };
            label_Line_z = new Label { Location = new Point(170, 22), Size = new Size(40, 2), BackColor = Color.Black };
            label_Text_s = new Label { Location = new Point(230, 14), AutoSize = true, Text = "Full scale" };
            numericUpDown_Scale_S = new NumericUpDown { Location = new Point(310, 12), Width = 80, Minimum = -9999, Maximum = 9999 };
            label_Line_s = new Label { Location = new Point(400, 22), Size = new Size(40, 2), BackColor = Color.Black };
            label_RYMode_Title = new Label { Location = new Point(160, 44), AutoSize = true, Text = "Mode" };
            label_RYMode_H = new Label { Location = new Point(165, 62), AutoSize = true, Text = "H" };
            label_RYMode_L = new Label { Location = new Point(210, 62), AutoSize = true, Text = "L" };
            label_RYSet_Title = new Label { Location = new Point(260, 62), AutoSize = true, Text = "Setpoint" };
            label_RYHist_Title = new Label { Location = new Point(350, 62), AutoSize = true, Text = "Hysteresis" };
            panel_RY1_RY = new Panel { Location = new Point(12, 82), Size = new Size(140, 24) };
            radioButton_RY1_E = new RadioButton { Location = new Point(0, 0), Size = new Size(55, 24), Text = "RY1", Checked = true };
            radioButton_RY1_Dis = new RadioButton { Location = new Point(60, 0), Size = new Size(75, 24), Text = "Disable" };
            panel_RY1_RY.Controls.AddRange(new Control[] { radioButton_RY1_E, radioButton_RY1_Dis });
            panel_RY1_out = new Panel { Location = new Point(160, 82), Size = new Size(90, 24) };
            radioButton_RY1_H = new RadioButton { Location = new Point(0, 0), Size = new Size(40, 24), Text = "H", Checked = true };
            radioButton_RY1_L = new RadioButton { Location = new Point(45, 0), Size = new Size(40, 24), Text = "L" };
            panel_RY1_out.Controls.AddRange(new Control[] { radioButton_RY1_H, radioButton_RY1_L });
            numericUpDown_RY1_set = new NumericUpDown { Location = new Point(260, 82), Width = 80, Minimum = -9999, Maximum = 9999 };
            numericUpDown_RY1_hist = new NumericUpDown { Location = new Point(350, 82), Width = 80, Maximum = 9999 };
            panel_RY2_RY = new Panel { Location = new Point(12, 108), Size = new Size(140, 24) };
            radioButton_RY2_E = new RadioButton { Location = new Point(0, 0), Size = new Size(55, 24), Text = "RY2", Checked = true };
            radioButton_RY2_Dis = new RadioButton { Location = new Point(60, 0), Size = new Size(75, 24), Text = "Disable" };
            panel_RY2_RY.Controls.AddRange(new Control[] { radioButton_RY2_E, radioButton_RY2_Dis });
            panel_RY2_out = new Panel { Location = new Point(160, 108), Size = new Size(90, 24) };
            radioButton_RY2_H = new RadioButton { Location = new Point(0, 0), Size = new Size(40, 24), Text = "H", Checked = true };
            radioButton_RY2_L = new RadioButton { Location = new Point(45, 0), Size = new Size(40, 24), Text = "L" };
            panel_RY2_out.Controls.AddRange(new Control[] { radioButton_RY2_H, radioButton_RY2_L });
            numericUpDown_RY2_set = new NumericUpDown { Location = new Point(260, 108), Width = 80, Minimum = -9999, Maximum = 9999 };
            numericUpDown_RY2_hist = new NumericUpDown { Location = new Point(350, 108), Width = 80, Maximum = 9999 };
            panel_RY3_RY = new Panel { Location = new Point(12, 134), Size = new Size(140, 24) };
            radioButton_RY3_E = new RadioButton { Location = new Point(0, 0), Size = new Size(55, 24), Text = "RY3", Checked = true };
            radioButton_RY3_Dis = new RadioButton { Location = new Point(60, 0), Size = new Size(75, 24), Text = "Disable" };
            panel_RY3_RY.Controls.AddRange(new Control[] { radioButton_RY3_E, radioButton_RY3_Dis });
            panel_RY3_out = new Panel { Location = new Point(160, 134), Size = new Size(90, 24) };
            radioButton_RY3_H = new RadioButton { Location = new Point(0, 0), Size = new Size(40, 24), Text = "H", Checked = true };
            radioButton_RY3_L = new RadioButton { Location = new Point(45, 0), Size = new Size(40, 24), Text = "L" };
            panel_RY3_out.Controls.AddRange(new Control[] { radioButton_RY3_H, radioButton_RY3_L });
            numericUpDown_RY3_set = new NumericUpDown { Location = new Point(260, 134), Width = 80, Minimum = -9999, Maximum = 9999 };
            numericUpDown_RY3_hist = new NumericUpDown { Location = new Point(350, 134), Width = 80, Maximum = 9999 };
            panel_RY4_RY = new Panel { Location = new Point(12, 160), Size = new Size(140, 24) };
            radioButton_RY4_E = new RadioButton { Location = new Point(0, 0), Size = new Size(55, 24), Text = "RY4", Checked = true };
            radioButton_RY4_Dis = new RadioButton { Location = new Point(60, 0), Size = new Size(75, 24), Text = "Disable" };
            panel_RY4_RY.Controls.AddRange(new Control[] { radioButton_RY4_E, radioButton_RY4_Dis });
            panel_RY4_out = new Panel { Location = new Point(160, 160), Size = new Size(90, 24) };
            radioButton_RY4_H = new RadioButton { Location = new Point(0, 0), Size = new Size(40, 24), Text = "H", Checked = true };
            radioButton_RY4_L = new RadioButton { Location = new Point(45, 0), Size = new Size(40, 24), Text = "L" };
            panel_RY4_out.Controls.AddRange(new Control[] { radioButton_RY4_H, radioButton_RY4_L });
            numericUpDown_RY4_set = new NumericUpDown { Location = new Point(260, 160), Width = 80, Minimum = -9999, Maximum = 9999 };
            numericUpDown_RY4_hist = new NumericUpDown { Location = new Point(350, 160), Width = 80, Maximum = 9999 };
            comboBox_dispU = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(450, 82), Width = 140, Items = { "Measured value", "RY1 setpoint", "RY2 setpoint", "RY3 setpoint", "RY4 setpoint" }, SelectedIndex = 0 };
            comboBox_dispD = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(450, 108), Width = 140, Items = { "Measured value", "RY1 setpoint", "RY2 setpoint", "RY3 setpoint", "RY4 setpoint" }, SelectedIndex = 1 };
            comboBox_selectNo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 196), Width = 60, Items = { "1", "2" }, SelectedIndex = 0 };
            comboBox_No1_RY1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 196), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No1_RY2 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(180, 196), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No1_RY3 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(260, 196), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No1_RY4 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(340, 196), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No2_RY1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 222), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No2_RY2 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(180, 222), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No2_RY3 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(260, 222), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            comboBox_No2_RY4 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(340, 222), Width = 75, Items = { "Disable", "H", "L" }, SelectedIndex = 1 };
            pictureBox_Alarm = new PictureBox { Location = new Point(12, 260), Size = new Size(200, 160) };
            label_Text_rmH = new Label { Location = new Point(250, 262), AutoSize = true, Text = "H mode" };
            label_Line_ryH = new Label { Location = new Point(216, 292), Size = new Size(30, 2), BackColor = Color.Black };
            label_Text_ryH = new Label { Location = new Point(250, 286), AutoSize = true, Text = "Setpoint H" };
            label_Line_rsH = new Label { Location = new Point(216, 308), Size = new Size(30, 2), BackColor = Color.Black };
            label_Text_rsH = new Label { Location = new Point(250, 302), AutoSize = true, Text = "Hysteresis H" };
            label_Line_rsL = new Label { Location = new Point(216, 372), Size = new Size(30, 2), BackColor = Color.Black };
            label_Text_rsL = new Label { Location = new Point(250, 366), AutoSize = true, Text = "Hysteresis L" };
            label_Line_ryL = new Label { Location = new Point(216, 388), Size = new Size(30, 2), BackColor = Color.Black };
            label_Text_ryL = new Label { Location = new Point(250, 382), AutoSize = true, Text = "Setpoint L" };
            label_Text_rmL = new Label { Location = new Point(250, 402), AutoSize = true, Text = "L mode" };
            pictureBox_Delay = new PictureBox { Location = new Point(350, 260), Size = new Size(200, 160) };
            label_Text_Delay_RYMode = new Label { Location = new Point(588, 262), AutoSize = true, Text = "Mode" };
            label_Line_Delay_RY = new Label { Location = new Point(554, 300), Size = new Size(30, 2), BackColor = Color.Black };
            label_Text_Delay_RY = new Label { Location = new Point(588, 294), AutoSize = true, Text = "Setpoint" };
            label_Line_Delay_Hist = new Label { Location = new Point(554, 316), Size = new Size(30, 2), BackColor = Color.Black };
            label_Text_Delay_Hist = new Label { Location = new Point(588, 310), AutoSize = true, Text = "Hysteresis" };
            label_Text_ONd = new Label { Location = new Point(588, 374), AutoSize = true, Text = "ON delay" };
            label_Text_OFFd = new Label { Location = new Point(588, 390), AutoSize = true, Text = "OFF delay" };
            Controls.AddRange(new Control[] {
                label_Text_z, numericUpDown_Scale_Z, label_Line_z, label_Text_s, numericUpDown_Scale_S, label_Line_s,
                label_RYMode_Title, label_RYMode_H, label_RYMode_L, label_RYSet_Title, label_RYHist_Title, panel_RY1_RY,
                panel_RY1_out, numericUpDown_RY1_set, numericUpDown_RY1_hist, panel_RY2_RY, panel_RY2_out, numericUpDown_RY2_set,
                numericUpDown_RY2_hist, panel_RY3_RY, panel_RY3_out, numericUpDown_RY3_set, numericUpDown_RY3_hist, panel_RY4_RY,
                panel_RY4_out, numericUpDown_RY4_set, numericUpDown_RY4_hist, comboBox_dispU, comboBox_dispD, comboBox_selectNo,
                comboBox_No1_RY1, comboBox_No1_RY2, comboBox_No1_RY3, comboBox_No1_RY4, comboBox_No2_RY1, comboBox_No2_RY2,
                comboBox_No2_RY3, comboBox_No2_RY4, pictureBox_Alarm, label_Text_rmH, label_Line_ryH, label_Text_ryH,
                label_Line_rsH, label_Text_rsH, label_Line_rsL, label_Text_rsL, label_Line_ryL, label_Text_ryL,
                label_Text_rmL, pictureBox_Delay, label_Text_Delay_RYMode, label_Line_Delay_RY, label_Text_Delay_RY, label_Line_Delay_Hist,
                label_Text_Delay_Hist, label_Text_ONd, label_Text_OFFd });
            numericUpDown_Scale_Z.Enter += numericUpDown_Scale_Z_Enter;
            numericUpDown_Scale_Z.Leave += numericUpDown_Scale_Z_Leave;
            numericUpDown_Scale_S.Enter += numericUpDown_Scale_S_Enter;
            numericUpDown_Scale_S.Leave += numericUpDown_Scale_S_Leave;
            numericUpDown_RY1_set.Enter += numericUpDown_RY1_set_Enter;
            numericUpDown_RY1_set.Leave += numericUpDown_RY1_set_Leave;
            numericUpDown_RY1_hist.Enter += numericUpDown_RY1_hist_Enter;
            numericUpDown_RY1_hist.Leave += numericUpDown_RY1_hist_Leave;
            radioButton_RY1_H.Enter += radioButton_RY_H_Enter;
            radioButton_RY1_H.Leave += radioButton_RY_H_Leave;
            radioButton_RY1_L.Enter += radioButton_RY_L_Enter;
            radioButton_RY1_L.Leave += radioButton_RY_L_Leave;
            radioButton_RY1_Dis.CheckedChanged += radioButton_RY1_Dis_CheckedChanged;
            numericUpDown_RY2_set.Enter += numericUpDown_RY2_set_Enter;
            numericUpDown_RY2_set.Leave += numericUpDown_RY2_set_Leave;
            numericUpDown_RY2_hist.Enter += numericUpDown_RY2_hist_Enter;
            numericUpDown_RY2_hist.Leave += numericUpDown_RY2_hist_Leave;
            radioButton_RY2_H.Enter += radioButton_RY_H_Enter;
            radioButton_RY2_H.Leave += radioButton_RY_H_Leave;
            radioButton_RY2_L.Enter += radioButton_RY_L_Enter;
            radioButton_RY2_L.Leave += radioButton_RY_L_Leave;
            radioButton_RY2_Dis.CheckedChanged += radioButton_RY2_Dis_CheckedChanged;
            numericUpDown_RY3_set.Enter += numericUpDown_RY3_set_Enter;
            numericUpDown_RY3_set.Leave += numericUpDown_RY3_set_Leave;
            numericUpDown_RY3_hist.Enter += numericUpDown_RY3_hist_Enter;
            numericUpDown_RY3_hist.Leave += numericUpDown_RY3_hist_Leave;
            radioButton_RY3_H.Enter += radioButton_RY_H_Enter;
            radioButton_RY3_H.Leave += radioButton_RY_H_Leave;
            radioButton_RY3_L.Enter += radioButton_RY_L_Enter;
            radioButton_RY3_L.Leave += radioButton_RY_L_Leave;
            radioButton_RY3_Dis.CheckedChanged += radioButton_RY3_Dis_CheckedChanged;
            numericUpDown_RY4_set.Enter += numericUpDown_RY4_set_Enter;
            numericUpDown_RY4_set.Leave += numericUpDown_RY4_set_Leave;
            numericUpDown_RY4_hist.Enter += numericUpDown_RY4_hist_Enter;
            numericUpDown_RY4_hist.Leave += numericUpDown_RY4_hist_Leave;
            radioButton_RY4_H.Enter += radioButton_RY_H_Enter;
            radioButton_RY4_H.Leave += radioButton_RY_H_Leave;
            radioButton_RY4_L.Enter += radioButton_RY_L_Enter;
            radioButton_RY4_L.Leave += radioButton_RY_L_Leave;
            radioButton_RY4_Dis.CheckedChanged += radioButton_RY4_Dis_CheckedChanged;
            label_Text_rmH.MouseEnter += label_Text_rmH_MouseEnter;
            label_Text_rmH.MouseLeave += label_Text_rmH_MouseLeave;
            label_Text_rmL.MouseEnter += label_Text_rmL_MouseEnter;
            label_Text_rmL.MouseLeave += label_Text_rmL_MouseLeave;
            label_Text_ryH.MouseEnter += label_Text_ryH_MouseEnter;
            label_Text_ryH.MouseLeave += label_Text_ryH_MouseLeave;
            label_Text_ryL.MouseEnter += label_Text_ryL_MouseEnter;
            label_Text_ryL.MouseLeave += label_Text_ryL_MouseLeave;
            label_Text_rsH.MouseEnter += label_Text_rsH_MouseEnter;
            label_Text_rsH.MouseLeave += label_Text_rsH_MouseLeave;
            comboBox_dispU.SelectedIndexChanged += comboBox_dispU_SelectedIndexChanged;
            comboBox_dispD.SelectedIndexChanged += comboBox_dispD_SelectedIndexChanged;
            ClientSize = new Size(660, 432);
            Text = "Configuration";
        }
    }
}
