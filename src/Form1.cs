/*
 * Drives a relay configuration form's highlighting and its two diagrams. When a numeric field or
 * mode radio gets focus, its matching labels and lines turn red, and they go back to black when
 * focus or the mouse leaves. The label colors also act as state: the alarm and delay pictures are
 * redrawn with pens taken from those labels, so each handler sets the colors before it redraws.
 * The delay chart is drawn through pictureBox_Delay_drawing, which also saves the relay's L-mode
 * and enable flags in Module1 for the hysteresis Leave handlers, since those handlers do not know
 * which relay was edited. Small lookups map relay numbers 1 to 4 to their controls so that shared
 * handlers can serve every relay, and disabling a relay also updates the number rows and the
 * display selectors.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace MS5400_config
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            // Must run before the drawing calls below, because they read picture box sizes and
            // label colors from controls that exist only after this call.
            InitializeComponent();

            // Draw both pictures once so the window opens with them, the delay chart for relay 1.
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);
            // Besides drawing, this stores relay 1's flags in Module1, so a hysteresis Leave
            // handler has values to redraw with even before any other chart call.
            pictureBox_Delay_drawing(radioButton_ry_l(1).Checked, radioButton_ry_e(1).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }

        //---------------------------------------------------------
        //原点
        private void numericUpDown_Scale_Z_Enter(object sender, EventArgs e)
        {
            // Selecting all the text lets typing replace the old number instead of inserting into
            // it.
            numericUpDown_SelectAll((NumericUpDown)sender);
            // Red marks the z line and label that this field sets in the diagram; the Leave
            // handler turns them black again.
            label_Line_z.BackColor = System.Drawing.Color.Red;
            label_Text_z.ForeColor = System.Drawing.Color.Red;
        }
        private void numericUpDown_Scale_Z_Leave(object sender, EventArgs e)
        {
            label_Line_z.BackColor = System.Drawing.Color.Black;
            label_Text_z.ForeColor = System.Drawing.Color.Black;

            // Reading Value and writing its text back makes the box show the number the control
            // holds, replacing any leftover typed text.
            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();
        }

        //フルスケール
        private void numericUpDown_Scale_S_Enter(object sender, EventArgs e)
        {
            // Same pattern as the Scale_Z handlers, applied to the s line and label.
            numericUpDown_SelectAll((NumericUpDown)sender);
            label_Line_s.BackColor = System.Drawing.Color.Red;
            label_Text_s.ForeColor = System.Drawing.Color.Red;
        }
        private void numericUpDown_Scale_S_Leave(object sender, EventArgs e)
        {
            label_Line_s.BackColor = System.Drawing.Color.Black;
            label_Text_s.ForeColor = System.Drawing.Color.Black;

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();
        }

        //出力：RY1設定値
        private void numericUpDown_RY1_set_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // Lights the H setpoint pair when relay 1 is in H mode; in every other case, including
            // neither radio checked, the L pair is lit.
            if (radioButton_RY1_H.Checked)
            {
                label_Line_ryH.BackColor = System.Drawing.Color.Red;
                label_Text_ryH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_ryL.BackColor = System.Drawing.Color.Red;
                label_Text_ryL.ForeColor = System.Drawing.Color.Red;
            }

            // These delay chart labels are plain labels and not part of the drawn bitmap, so
            // changing their colors needs no redraw.
            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Red;

            // Redraws the delay chart from relay 1's L and E radios and stores those flags in
            // Module1; the ON and OFF delay bars take the current colors of their labels.
            pictureBox_Delay_drawing(radioButton_ry_l(1).Checked, radioButton_ry_e(1).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY1_set_Leave(object sender, EventArgs e)
        {
            // Both the H and L pairs are reset without checking the mode, so whichever pair the
            // Enter handler lit is cleared.
            label_Line_ryH.BackColor = System.Drawing.Color.Black;
            label_Text_ryH.ForeColor = System.Drawing.Color.Black;
            label_Line_ryL.BackColor = System.Drawing.Color.Black;
            label_Text_ryL.ForeColor = System.Drawing.Color.Black;

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Black;

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();
        }

        //出力：RY2設定値
        private void numericUpDown_RY2_set_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // Relay 2 version of the relay 1 setpoint handler: it reads relay 2's H radio and
            // draws relay 2's chart.
            if (radioButton_RY2_H.Checked)
            {
                label_Line_ryH.BackColor = System.Drawing.Color.Red;
                label_Text_ryH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_ryL.BackColor = System.Drawing.Color.Red;
                label_Text_ryL.ForeColor = System.Drawing.Color.Red;
            }

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(2).Checked, radioButton_ry_e(2).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY2_set_Leave(object sender, EventArgs e)
        {
            label_Line_ryH.BackColor = System.Drawing.Color.Black;
            label_Text_ryH.ForeColor = System.Drawing.Color.Black;
            label_Line_ryL.BackColor = System.Drawing.Color.Black;
            label_Text_ryL.ForeColor = System.Drawing.Color.Black;

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Black;

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();
        }

        //出力：RY3設定値
        private void numericUpDown_RY3_set_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // Relay 3 version of the same setpoint highlight.
            if (radioButton_RY3_H.Checked)
            {
                label_Line_ryH.BackColor = System.Drawing.Color.Red;
                label_Text_ryH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_ryL.BackColor = System.Drawing.Color.Red;
                label_Text_ryL.ForeColor = System.Drawing.Color.Red;
            }

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(3).Checked, radioButton_ry_e(3).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY3_set_Leave(object sender, EventArgs e)
        {
            label_Line_ryH.BackColor = System.Drawing.Color.Black;
            label_Text_ryH.ForeColor = System.Drawing.Color.Black;
            label_Line_ryL.BackColor = System.Drawing.Color.Black;
            label_Text_ryL.ForeColor = System.Drawing.Color.Black;

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Black;

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();
        }

        //出力：RY4設定値
        private void numericUpDown_RY4_set_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // Relay 4 version of the same setpoint highlight.
            if (radioButton_RY4_H.Checked)
            {
                label_Line_ryH.BackColor = System.Drawing.Color.Red;
                label_Text_ryH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_ryL.BackColor = System.Drawing.Color.Red;
                label_Text_ryL.ForeColor = System.Drawing.Color.Red;
            }

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(4).Checked, radioButton_ry_e(4).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY4_set_Leave(object sender, EventArgs e)
        {
            label_Line_ryH.BackColor = System.Drawing.Color.Black;
            label_Text_ryH.ForeColor = System.Drawing.Color.Black;
            label_Line_ryL.BackColor = System.Drawing.Color.Black;
            label_Text_ryL.ForeColor = System.Drawing.Color.Black;

            label_Text_Delay_RY.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_RY.BackColor = System.Drawing.Color.Black;
            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();
        }

        //出力：RY1動作ヒステリシス
        private void numericUpDown_RY1_hist_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // The hysteresis pair follows the same H/L choice as the setpoint handlers.
            if (radioButton_RY1_H.Checked)
            {
                label_Line_rsH.BackColor = System.Drawing.Color.Red;
                label_Text_rsH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_rsL.BackColor = System.Drawing.Color.Red;
                label_Text_rsL.ForeColor = System.Drawing.Color.Red;
            }
            // panel_drawing2 takes its pen colors from label_Line_rsH and label_Line_rsL, so it
            // has to run after they change; the lit side's band is then drawn red.
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            // Set before the chart call below, because panel_drawing3 draws the hysteresis level
            // in this label's color.
            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(1).Checked, radioButton_ry_e(1).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY1_hist_Leave(object sender, EventArgs e)
        {
            label_Line_rsH.BackColor = System.Drawing.Color.Black;
            label_Text_rsH.ForeColor = System.Drawing.Color.Black;
            label_Line_rsL.BackColor = System.Drawing.Color.Black;
            label_Text_rsL.ForeColor = System.Drawing.Color.Black;
            // Redraws the alarm picture so its bands go black together with the labels.
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();

            // Must go black before the redraw below, which takes the hysteresis pen color from
            // this label.
            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Black;

            // This handler does not know the relay, so it reuses the mode and enable flags that
            // the last pictureBox_Delay_drawing call stored. Calling panel_drawing3 directly
            // leaves those stored flags untouched.
            panel_drawing3(pictureBox_Delay, Module1.pictureBox_delay_L, Module1.pictureBox_delay_E, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor, label_Text_Delay_Hist.ForeColor);
        }

        //出力：RY2動作ヒステリシス
        private void numericUpDown_RY2_hist_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // Relay 2 version of the relay 1 hysteresis handlers; the Leave handler below redraws
            // from the stored flags in the same way.
            if (radioButton_RY2_H.Checked)
            {
                label_Line_rsH.BackColor = System.Drawing.Color.Red;
                label_Text_rsH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_rsL.BackColor = System.Drawing.Color.Red;
                label_Text_rsL.ForeColor = System.Drawing.Color.Red;
            }
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(2).Checked, radioButton_ry_e(2).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY2_hist_Leave(object sender, EventArgs e)
        {
            label_Line_rsH.BackColor = System.Drawing.Color.Black;
            label_Text_rsH.ForeColor = System.Drawing.Color.Black;
            label_Line_rsL.BackColor = System.Drawing.Color.Black;
            label_Text_rsL.ForeColor = System.Drawing.Color.Black;
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();

            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Black;

            panel_drawing3(pictureBox_Delay, Module1.pictureBox_delay_L, Module1.pictureBox_delay_E, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor, label_Text_Delay_Hist.ForeColor);
        }

        //出力：RY3動作ヒステリシス
        private void numericUpDown_RY3_hist_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);
            // Relay 3 version of the hysteresis highlight and redraws.
            if (radioButton_RY3_H.Checked)
            {
                label_Line_rsH.BackColor = System.Drawing.Color.Red;
                label_Text_rsH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_rsL.BackColor = System.Drawing.Color.Red;
                label_Text_rsL.ForeColor = System.Drawing.Color.Red;
            }
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(3).Checked, radioButton_ry_e(3).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY3_hist_Leave(object sender, EventArgs e)
        {
            label_Line_rsH.BackColor = System.Drawing.Color.Black;
            label_Text_rsH.ForeColor = System.Drawing.Color.Black;
            label_Line_rsL.BackColor = System.Drawing.Color.Black;
            label_Text_rsL.ForeColor = System.Drawing.Color.Black;
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();

            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Black;

            panel_drawing3(pictureBox_Delay, Module1.pictureBox_delay_L, Module1.pictureBox_delay_E, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor, label_Text_Delay_Hist.ForeColor);
        }

        //出力：RY4動作ヒステリシス
        private void numericUpDown_RY4_hist_Enter(object sender, EventArgs e)
        {
            numericUpDown_SelectAll((NumericUpDown)sender);

            // Relay 4 version of the hysteresis highlight and redraws.
            if (radioButton_RY4_H.Checked)
            {
                label_Line_rsH.BackColor = System.Drawing.Color.Red;
                label_Text_rsH.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_Line_rsL.BackColor = System.Drawing.Color.Red;
                label_Text_rsL.ForeColor = System.Drawing.Color.Red;
            }
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Red;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Red;

            pictureBox_Delay_drawing(radioButton_ry_l(4).Checked, radioButton_ry_e(4).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void numericUpDown_RY4_hist_Leave(object sender, EventArgs e)
        {
            label_Line_rsH.BackColor = System.Drawing.Color.Black;
            label_Text_rsH.ForeColor = System.Drawing.Color.Black;
            label_Line_rsL.BackColor = System.Drawing.Color.Black;
            label_Text_rsL.ForeColor = System.Drawing.Color.Black;
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);

            decimal value = ((NumericUpDown)sender).Value;

            ((NumericUpDown)sender).Text = value.ToString();

            label_Text_Delay_Hist.ForeColor = System.Drawing.Color.Black;
            label_Line_Delay_Hist.BackColor = System.Drawing.Color.Black;

            panel_drawing3(pictureBox_Delay, Module1.pictureBox_delay_L, Module1.pictureBox_delay_E, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor, label_Text_Delay_Hist.ForeColor);
        }

        //出力：RY設定モード
        private void radioButton_RY_H_Enter(object sender, EventArgs e)
        {
            int i;
            label_Text_rmH.ForeColor = System.Drawing.Color.Red;
            label_Text_Delay_RYMode.ForeColor = System.Drawing.Color.Red;

            // Finds which relay's H radio the sender is; for example, radioButton_RY3_H stops the
            // loop with i = 3.
            for (i = 1; i <= 4; i++)
            {
                if (sender == radioButton_ry_h(i))
                {
                    break;
                }
            }
            // A sender that is none of the four leaves i at 5 after the loop, and it is turned
            // into relay 1.
            if (i > 4)
            {
                i = 1;
            }

            // H mode is passed as the constant false rather than read from the radios. The enable
            // flag comes from the found relay's E radio.
            pictureBox_Delay_drawing(false, radioButton_ry_e(i).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void radioButton_RY_H_Leave(object sender, EventArgs e)
        {
            // Only the labels are reset; the delay chart keeps its H layout until another handler
            // redraws it.
            label_Text_rmH.ForeColor = System.Drawing.Color.Black;

            label_Text_Delay_RYMode.ForeColor = System.Drawing.Color.Black;
        }
        private void radioButton_RY_L_Enter(object sender, EventArgs e)
        {
            int i;
            label_Text_rmL.ForeColor = System.Drawing.Color.Red;

            label_Text_Delay_RYMode.ForeColor = System.Drawing.Color.Red;

            // Same search over the L radios, with the same fallback to relay 1.
            for (i = 1; i <= 4; i++)
            {
                if (sender == radioButton_ry_l(i))
                {
                    break;
                }
            }
            if (i > 4)
            {
                i = 1;
            }

            // Draws the L layout for the found relay and stores true as the L flag.
            pictureBox_Delay_drawing(true, radioButton_ry_e(i).Checked, label_Text_ONd.ForeColor, label_Text_OFFd.ForeColor);
        }
        private void radioButton_RY_L_Leave(object sender, EventArgs e)
        {
            label_Text_rmL.ForeColor = System.Drawing.Color.Black;

            label_Text_Delay_RYMode.ForeColor = System.Drawing.Color.Black;
        }

        //出力：リレー接点
        private Panel panel_ry_ry(int ry)
        {
            Panel Obj;
            // Maps relay numbers 1 to 4 to their controls, and any other number, such as 0 or 5,
            // to relay 1's. The lookups below follow the same rule.
            switch (ry)
            {
                case 1: Obj = panel_RY1_RY; break;
                case 2: Obj = panel_RY2_RY; break;
                case 3: Obj = panel_RY3_RY; break;
                case 4: Obj = panel_RY4_RY; break;
                default: Obj = panel_RY1_RY; break;
            }
            return Obj;
        }

        //出力：出力
        private Panel panel_ry_out(int ry)
        {
            Panel Obj;
            switch (ry)
            {
                case 1: Obj = panel_RY1_out; break;
                case 2: Obj = panel_RY2_out; break;
                case 3: Obj = panel_RY3_out; break;
                case 4: Obj = panel_RY4_out; break;
                default: Obj = panel_RY1_out; break;
            }
            return Obj;
        }

        //出力：H
        private RadioButton radioButton_ry_h(int ry)
        {
            RadioButton Obj;
            switch (ry)
            {
                case 1: Obj = radioButton_RY1_H; break;
                case 2: Obj = radioButton_RY2_H; break;
                case 3: Obj = radioButton_RY3_H; break;
                case 4: Obj = radioButton_RY4_H; break;
                default: Obj = radioButton_RY1_H; break;
            }
            return Obj;
        }

        //出力：L
        private RadioButton radioButton_ry_l(int ry)
        {
            RadioButton Obj;
            switch (ry)
            {
                case 1: Obj = radioButton_RY1_L; break;
                case 2: Obj = radioButton_RY2_L; break;
                case 3: Obj = radioButton_RY3_L; break;
                case 4: Obj = radioButton_RY4_L; break;
                default: Obj = radioButton_RY1_L; break;
            }
            return Obj;
        }

        //出力：有効
        private RadioButton radioButton_ry_e(int ry)
        {
            // Its Checked state is passed as the enable flag of the delay chart, which decides
            // whether the output is drawn switching.
            RadioButton Obj;
            switch (ry)
            {
                case 1: Obj = radioButton_RY1_E; break;
                case 2: Obj = radioButton_RY2_E; break;
                case 3: Obj = radioButton_RY3_E; break;
                case 4: Obj = radioButton_RY4_E; break;
                default: Obj = radioButton_RY1_E; break;
            }
            return Obj;
        }

        //出力：無効
        private RadioButton radioButton_ry_dis(int ry)
        {
            // Its Checked state also decides whether a display selector may show that relay's
            // setpoint.
            RadioButton Obj;
            switch (ry)
            {
                case 1: Obj = radioButton_RY1_Dis; break;
                case 2: Obj = radioButton_RY2_Dis; break;
                case 3: Obj = radioButton_RY3_Dis; break;
                case 4: Obj = radioButton_RY4_Dis; break;
                default: Obj = radioButton_RY1_Dis; break;
            }
            return Obj;
        }

        //出力：設定値
        private NumericUpDown numericUpDown_ry_set(int ry)
        {
            NumericUpDown Obj;
            switch (ry)
            {
                case 1: Obj = numericUpDown_RY1_set; break;
                case 2: Obj = numericUpDown_RY2_set; break;
                case 3: Obj = numericUpDown_RY3_set; break;
                case 4: Obj = numericUpDown_RY4_set; break;
                default: Obj = numericUpDown_RY1_set; break;
            }
            return Obj;
        }

        //番号別リレー：no番の行のry
        private ComboBox comboBox_ry_no_ry(int ry, int no)
        {
            ComboBox Obj;
            switch (ry)
            {
                // no == 2 picks the No2 row, and any other no picks No1; for example, ry 3 with no
                // 2 gives comboBox_No2_RY3, and no 0 from an empty selection gives
                // comboBox_No1_RY3.
                case 1: Obj = (no == 2) ? comboBox_No2_RY1 : comboBox_No1_RY1; break;
                case 2: Obj = (no == 2) ? comboBox_No2_RY2 : comboBox_No1_RY2; break;
                case 3: Obj = (no == 2) ? comboBox_No2_RY3 : comboBox_No1_RY3; break;
                case 4: Obj = (no == 2) ? comboBox_No2_RY4 : comboBox_No1_RY4; break;
                default: Obj = (no == 2) ? comboBox_No2_RY1 : comboBox_No1_RY1; break;
            }
            return Obj;
        }

        private void numericUpDown_SelectAll(NumericUpDown numericUpDown)
        {
            // Select(0, length) covers the entire current text.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        void radioButton_ry_dis_CheckedChanged(Object sender, EventArgs e, int ry)
        {
            // Only an event from this relay's Dis radio acts. CheckedChanged fires both when the
            // radio becomes checked and when it becomes unchecked, and both cases are handled
            // below.
            if (sender == radioButton_ry_dis(ry))
            {
                // A disabled relay's setpoint box and output panel are disabled, and they are
                // enabled again when Dis is unchecked.
                numericUpDown_ry_set(ry).Enabled = !radioButton_ry_dis(ry).Checked;
                panel_ry_out(ry).Enabled = !radioButton_ry_dis(ry).Checked;

                if (radioButton_ry_dis(ry).Checked == false)
                {
                    // The row is comboBox_selectNo's index plus one. When the relay is enabled,
                    // its entry becomes item 2 in L mode and item 1 otherwise; for example, relay
                    // 2 in H mode with the first number selected writes 1 into comboBox_No1_RY2.
                    if (radioButton_ry_l(ry).Checked)
                    {
                        comboBox_ry_no_ry(ry, comboBox_selectNo.SelectedIndex + 1).SelectedIndex = 2;
                    }
                    else
                    {
                        comboBox_ry_no_ry(ry, comboBox_selectNo.SelectedIndex + 1).SelectedIndex = 1;
                    }
                }
                else
                {
                    // A disabled relay's entry in the selected row becomes item 0.
                    comboBox_ry_no_ry(ry, comboBox_selectNo.SelectedIndex + 1).SelectedIndex = 0;
                }

                // Re-runs both display checks so that a selector showing this relay's setpoint
                // drops to item 0 once the relay is disabled; those handlers ignore the sender
                // passed.
                comboBox_dispU_SelectedIndexChanged(sender, e);
                comboBox_dispD_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Each relay's Dis radio forwards to the shared handler with its own relay number.
        /// </summary>
        private void radioButton_RY1_Dis_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_ry_dis_CheckedChanged(sender, e, 1);
        }

        private void radioButton_RY2_Dis_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_ry_dis_CheckedChanged(sender, e, 2);
        }

        private void radioButton_RY3_Dis_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_ry_dis_CheckedChanged(sender, e, 3);
        }

        private void radioButton_RY4_Dis_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_ry_dis_CheckedChanged(sender, e, 4);
        }

        //リレーモード
        private void label_Text_rmH_MouseEnter(object sender, EventArgs e)
        {
            label_Text_rmH.ForeColor = System.Drawing.Color.Red;
            label_RYMode_H.ForeColor = System.Drawing.Color.Red;
            label_RYMode_Title.ForeColor = System.Drawing.Color.Red;
        }

        private void label_Text_rmH_MouseLeave(object sender, EventArgs e)
        {
            // The text label stays red while any H radio has focus, because that radio's Enter
            // handler lit it. The mode labels and title always go black.
            if ((this.ActiveControl != radioButton_RY1_H) &&
               (this.ActiveControl != radioButton_RY2_H) &&
               (this.ActiveControl != radioButton_RY3_H) &&
               (this.ActiveControl != radioButton_RY4_H))
            {
                label_Text_rmH.ForeColor = System.Drawing.Color.Black;
            }
            label_RYMode_H.ForeColor = System.Drawing.Color.Black;
            label_RYMode_L.ForeColor = System.Drawing.Color.Black;
            label_RYMode_Title.ForeColor = System.Drawing.Color.Black;
        }

        private void label_Text_rmL_MouseEnter(object sender, EventArgs e)
        {
            label_Text_rmL.ForeColor = System.Drawing.Color.Red;
            label_RYMode_L.ForeColor = System.Drawing.Color.Red;
            label_RYMode_Title.ForeColor = System.Drawing.Color.Red;
        }

        private void label_Text_rmL_MouseLeave(object sender, EventArgs e)
        {
            // Same rule for the L radios.
            if ((this.ActiveControl != radioButton_RY1_L) &&
               (this.ActiveControl != radioButton_RY2_L) &&
               (this.ActiveControl != radioButton_RY3_L) &&
               (this.ActiveControl != radioButton_RY4_L))
            {
                label_Text_rmL.ForeColor = System.Drawing.Color.Black;
            }
            label_RYMode_H.ForeColor = System.Drawing.Color.Black;
            label_RYMode_L.ForeColor = System.Drawing.Color.Black;
            label_RYMode_Title.ForeColor = System.Drawing.Color.Black;
        }

        //RY設定値
        private void label_Text_ryH_MouseEnter(object sender, EventArgs e)
        {
            label_Text_ryH.ForeColor = System.Drawing.Color.Red;
            label_Line_ryH.BackColor = System.Drawing.Color.Red;
            label_RYSet_Title.ForeColor = System.Drawing.Color.Red;
        }

        private void label_Text_ryH_MouseLeave(object sender, EventArgs e)
        {
            // Each term is false only when that relay's setpoint box has focus and the relay is in
            // H mode, the case its Enter handler lights. For example, focus in
            // numericUpDown_RY2_set with RY2 in H keeps both red. The title goes black in every
            // case.
            if ((this.ActiveControl != numericUpDown_RY1_set || !radioButton_RY1_H.Checked) &&
               (this.ActiveControl != numericUpDown_RY2_set || !radioButton_RY2_H.Checked) &&
               (this.ActiveControl != numericUpDown_RY3_set || !radioButton_RY3_H.Checked) &&
               (this.ActiveControl != numericUpDown_RY4_set || !radioButton_RY4_H.Checked))
            {
                label_Text_ryH.ForeColor = System.Drawing.Color.Black;
                label_Line_ryH.BackColor = System.Drawing.Color.Black;
            }
            label_RYSet_Title.ForeColor = System.Drawing.Color.Black;
        }

        private void label_Text_ryL_MouseEnter(object sender, EventArgs e)
        {
            label_Text_ryL.ForeColor = System.Drawing.Color.Red;
            label_Line_ryL.BackColor = System.Drawing.Color.Red;
            label_RYSet_Title.ForeColor = System.Drawing.Color.Red;
        }

        private void label_Text_ryL_MouseLeave(object sender, EventArgs e)
        {
            // Same rule as the H hover, checked against the L radios.
            if ((this.ActiveControl != numericUpDown_RY1_set || !radioButton_RY1_L.Checked) &&
               (this.ActiveControl != numericUpDown_RY2_set || !radioButton_RY2_L.Checked) &&
               (this.ActiveControl != numericUpDown_RY3_set || !radioButton_RY3_L.Checked) &&
               (this.ActiveControl != numericUpDown_RY4_set || !radioButton_RY4_L.Checked))
            {
                label_Text_ryL.ForeColor = System.Drawing.Color.Black;
                label_Line_ryL.BackColor = System.Drawing.Color.Black;
            }
            label_RYSet_Title.ForeColor = System.Drawing.Color.Black;
        }

        //RY動作ヒステリシス
        private void label_Text_rsH_MouseEnter(object sender, EventArgs e)
        {
            label_Text_rsH.ForeColor = System.Drawing.Color.Red;
            label_Line_rsH.BackColor = System.Drawing.Color.Red;
            label_RYHist_Title.ForeColor = System.Drawing.Color.Red;

            // Redraws so that the H band in the alarm picture follows the label's new color.
            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);
        }

        private void label_Text_rsH_MouseLeave(object sender, EventArgs e)
        {
            // Same focus rule as the setpoint hover, applied to the hysteresis boxes. The picture
            // is then redrawn with whatever color remains.
            if ((this.ActiveControl != numericUpDown_RY1_hist || !radioButton_RY1_H.Checked) &&
               (this.ActiveControl != numericUpDown_RY2_hist || !radioButton_RY2_H.Checked) &&
               (this.ActiveControl != numericUpDown_RY3_hist || !radioButton_RY3_H.Checked) &&
               (this.ActiveControl != numericUpDown_RY4_hist || !radioButton_RY4_H.Checked))
            {
                label_Text_rsH.ForeColor = System.Drawing.Color.Black;
                label_Line_rsH.BackColor = System.Drawing.Color.Black;
            }
            label_RYHist_Title.ForeColor = System.Drawing.Color.Black;

            panel_drawing2(pictureBox_Alarm, label_Line_rsH.BackColor, label_Line_rsL.BackColor);
        }

        //警報図
        private void panel_drawing2(PictureBox pictureBox, Color colorH, Color colorL)
        {
            int w = pictureBox.Width;
            int h = pictureBox.Height;
            // A new bitmap sized to the box is made on each call. A zero width or height makes the
            // Bitmap constructor throw ArgumentException.
            Bitmap bmp = new Bitmap(w, h);

            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen penH = new Pen(colorH, 2))
            using (Pen penL = new Pen(colorL, 2))
            {
                g.Clear(Color.White);

                // H alarm: the setpoint in the upper part, its hysteresis band (setpoint less
                // hysteresis) just under it.
                g.DrawLine(Pens.Black, 0, h * 2 / 10, w, h * 2 / 10);
                // Integer math: with h = 100 the H setpoint is at y 20 and its band at y 30,
                // joined by a vertical line at mid width. penH colors both the band and the joint.
                g.DrawLine(penH, 0, h * 3 / 10, w, h * 3 / 10);
                g.DrawLine(penH, w / 2, h * 2 / 10, w / 2, h * 3 / 10);

                // L alarm: the setpoint in the lower part, its band (setpoint plus hysteresis) just
                // above it.
                g.DrawLine(Pens.Black, 0, h * 8 / 10, w, h * 8 / 10);
                // With h = 100 the L band is at y 70 and the L setpoint at y 80.
                g.DrawLine(penL, 0, h * 7 / 10, w, h * 7 / 10);
                g.DrawLine(penL, w / 2, h * 7 / 10, w / 2, h * 8 / 10);
            }

            // The previous image is disposed before it is replaced, so repeated redraws do not
            // keep old bitmaps alive. The new bitmap is not disposed here because the box keeps
            // showing it.
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
            }
            pictureBox.Image = bmp;
        }

        //遅延図
        private void panel_drawing3(PictureBox pictureBox, bool l, bool e, Color colorON, Color colorOFF, Color colorHist)
        {
            // The box is cut into 20 steps each way. The upper half shows the measured value, the
            // lower half the relay output.
            int x = pictureBox.Width / 20;
            // Integer division: a 205 by 160 box gives x = 10 and y = 8, so the grid spans 200 by
            // 160 and the 5 leftover columns on the right stay blank.
            int y = pictureBox.Height / 20;
            Bitmap bmp = new Bitmap(pictureBox.Width, pictureBox.Height);

            // H mode: the value rises through the setpoint (step 5) at x step 4 and falls back past
            // the hysteresis level below it at x step 13. L mode is the same upside down.
            int low = l ? 1 : 9;
            // Screen y grows downward, so in H mode the trace starts low at step 9 and peaks at
            // step 1, and the hysteresis level at step 7 lies below the setpoint.
            int high = l ? 9 : 1;
            int hist = l ? 3 : 7;
            // The output turns on one ON delay (2 steps) after the setpoint is crossed and off one
            // OFF delay after the hysteresis level is crossed. A disabled relay stays off.
            int off = 18;
            // When e is false, on equals off, so the output trace is one flat line at step 18.
            int on = e ? 12 : off;

            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen penON = new Pen(colorON, 2))
            using (Pen penOFF = new Pen(colorOFF, 2))
            using (Pen penHist = new Pen(colorHist, 2))
            {
                g.Clear(Color.White);

                // The setpoint line is at step 5 in both modes; only the trace and the hysteresis
                // level are mirrored.
                g.DrawLine(Pens.Black, 0, 5 * y, 20 * x, 5 * y);
                g.DrawLine(penHist, 0, hist * y, 20 * x, hist * y);
                // The trace is flat, ramps from x step 2 to 6, stays flat, then ramps back from 10
                // to 14. Each ramp moves 8 steps over 4, so it crosses step 5 at x step 4 and the
                // hysteresis level (7 or 3) at x step 13.
                g.DrawLines(Pens.Blue, new Point[] { new Point(0, low * y), new Point(2 * x, low * y), new Point(6 * x, high * y), new Point(10 * x, high * y), new Point(14 * x, low * y), new Point(20 * x, low * y) });

                // The output is off until x step 6, on until 15, then off again. With x = 10 and y
                // = 8, the on part runs from pixel 60 to 150 at y 96, and the off parts lie at y
                // 144.
                g.DrawLines(Pens.Black, new Point[] { new Point(0, off * y), new Point(6 * x, off * y), new Point(6 * x, on * y), new Point(15 * x, on * y), new Point(15 * x, off * y), new Point(20 * x, off * y) });
                // The delay marks are drawn only for an enabled relay: gray drops run from each
                // crossing down to the output baseline, and ON and OFF colored bars at step 15
                // span the two delays.
                if (e)
                {
                    g.DrawLine(Pens.Gray, 4 * x, 5 * y, 4 * x, off * y);
                    g.DrawLine(Pens.Gray, 13 * x, hist * y, 13 * x, off * y);
                    g.DrawLine(penON, 4 * x, 15 * y, 6 * x, 15 * y);
                    g.DrawLine(penOFF, 13 * x, 15 * y, 15 * x, 15 * y);
                }
            }

            // Same disposal of the old image as in the alarm picture.
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
            }
            pictureBox.Image = bmp;
        }

        private void pictureBox_Delay_drawing(bool l, bool e, Color colorON, Color colorOFF)
        {
            // Keep the mode and enable state so the hysteresis Leave handlers can redraw with them.
            Module1.pictureBox_delay_L = l;
            Module1.pictureBox_delay_E = e;

            // The hysteresis pen uses this label's current color, so callers set
            // label_Text_Delay_Hist before calling.
            panel_drawing3(pictureBox_Delay, l, e, colorON, colorOFF, label_Text_Delay_Hist.ForeColor);
        }

        //表示選択
        private void comboBox_disp_SelectedIndexChanged(ComboBox comboBox)
        {
            // Item n is relay n's setpoint. A disabled relay's setpoint is not shown: the display
            // goes back to the measured value.
            if (comboBox.SelectedIndex > 0 && radioButton_ry_dis(comboBox.SelectedIndex).Checked)
            {
                // Setting the index to 0 raises SelectedIndexChanged again; the nested call sees 0
                // and stops. An index above 4 is checked against relay 1 through the lookup
                // fallback, and -1 from an empty selection is left alone.
                comboBox.SelectedIndex = 0;
            }
        }

        private void comboBox_dispU_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called both when the user changes the upper selector and from the Dis handler;
            // sender and e are not used.
            comboBox_disp_SelectedIndexChanged(comboBox_dispU);
        }

        private void comboBox_dispD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same check for the lower selector.
            comboBox_disp_SelectedIndexChanged(comboBox_dispD);
        }

    }
}
