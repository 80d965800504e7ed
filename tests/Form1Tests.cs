/*
 * Drives Form1 through its private controls, reached by reflection: each test moves focus, types
 * into number boxes, checks radio buttons or raises mouse events, then asserts on highlight
 * colours, clamped values, enabled states, list selections and the two chart bitmaps. Module1's
 * flags are static and outlive a test, so a test that reads them sets them first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MS5400_config.Tests
{
    // One class, so the tests run one at a time: they share Module1 and the display.
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        /// <summary>
        /// Control.Focus does nothing on a hidden form, so the form is shown and its queued
        /// messages handled before any test runs.
        /// </summary>
        public Form1Tests()
        {
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        Label Label(string name) { return Get<Label>(name); }

        /// <summary>
        /// Pumps messages after the move so the Leave handler of the old control and the Enter
        /// handler of the new one have finished before any assertion.
        /// </summary>
        void Focus(string name)
        {
            Get<Control>(name).Focus();
            Application.DoEvents();
        }

        // A typed entry: the text a key press leaves, with UserEdit set as it sets it.
        void Type(string name, string text)
        {
            NumericUpDown box = Get<NumericUpDown>(name);
            box.Text = text;
            // Setting Text alone is not treated as typing; marking UserEdit makes the box parse
            // and clamp the text when focus leaves it.
            typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(box, true);
        }

        void Check(string name)
        {
            Get<RadioButton>(name).Checked = true;
            Application.DoEvents();
        }

        void Raise(string label, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Label>(label), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Compares packed ARGB values because a named Color.Red never equals a colour read back
        /// from a bitmap, even with the same components.
        /// </summary>
        static bool HasRed(PictureBox box)
        {
            Bitmap bmp = (Bitmap)box.Image;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) return true;
            return false;
        }

        static byte[] Pixels(PictureBox box)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                box.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        [Fact]
        public void ScalingEntry()
        {
            Focus("numericUpDown_Scale_S");
            Assert.Equal(Color.Red, Label("label_Line_s").BackColor);
            // The box starts at 0, whose text is one character, so a selection length of 1 shows
            // the whole text is selected on entry.
            Assert.Equal(1, Get<NumericUpDown>("numericUpDown_Scale_S").Controls.OfType<TextBox>().Single().SelectionLength);

            // 123456 exceeds Maximum 9999, so leaving the box clamps it to 9999.
            Type("numericUpDown_Scale_S", "123456");
            Focus("numericUpDown_Scale_Z");
            Assert.Equal("9999", Get<NumericUpDown>("numericUpDown_Scale_S").Text);
            Assert.Equal(Color.Black, Label("label_Line_s").BackColor);
            Assert.Equal(Color.Black, Label("label_Text_s").ForeColor);
            Assert.Equal(Color.Red, Label("label_Line_z").BackColor);

            Focus("numericUpDown_Scale_S");
            // Empty text is not parsed: the value stays 9999 and the text is rewritten from it.
            Type("numericUpDown_Scale_S", "");
            Focus("numericUpDown_Scale_Z");
            Assert.Equal(9999m, Get<NumericUpDown>("numericUpDown_Scale_S").Value);
            Assert.Equal("9999", Get<NumericUpDown>("numericUpDown_Scale_S").Text);
        }

        [Fact]
        public void RelaySetpointEntry()
        {
            // With RY2 in L mode, focusing its setpoint is expected to light the L line of the
            // alarm chart, not the H line.
            Check("radioButton_RY2_L");
            Focus("numericUpDown_RY2_set");
            Assert.Equal(Color.Red, Label("label_Line_ryL").BackColor);
            Assert.Equal(Color.Black, Label("label_Line_ryH").BackColor);
            Assert.Equal(Color.Red, Label("label_Line_Delay_RY").BackColor);

            Type("numericUpDown_RY2_set", "-42");
            Focus("numericUpDown_RY3_hist");
            Assert.Equal(Color.Black, Label("label_Line_ryL").BackColor);
            Assert.Equal(Color.Black, Label("label_Line_Delay_RY").BackColor);
            Assert.Equal(-42m, Get<NumericUpDown>("numericUpDown_RY2_set").Value);
        }

        [Fact]
        public void RelayDisable()
        {
            // Disabling RY3 greys its setpoint and mode buttons and sets its table 1 entry to
            // index 0, Disable.
            Check("radioButton_RY3_Dis");
            Assert.False(Get<NumericUpDown>("numericUpDown_RY3_set").Enabled);
            Assert.False(Get<Panel>("panel_RY3_out").Enabled);
            Assert.Equal(0, Get<ComboBox>("comboBox_No1_RY3").SelectedIndex);

            // With table 2 selected, re-enabling RY3 in L mode updates only the table 2 entry, to
            // index 2, L.
            Get<ComboBox>("comboBox_selectNo").SelectedIndex = 1;
            Check("radioButton_RY3_L");
            Check("radioButton_RY3_E");
            Assert.True(Get<NumericUpDown>("numericUpDown_RY3_set").Enabled);
            Assert.Equal(2, Get<ComboBox>("comboBox_No2_RY3").SelectedIndex);
            Assert.Equal(0, Get<ComboBox>("comboBox_No1_RY3").SelectedIndex);
        }

        [Fact]
        public void DiagramLabelHover()
        {
            Raise("label_Text_ryH", "OnMouseEnter");
            Assert.Equal(Color.Red, Label("label_Text_ryH").ForeColor);
            Assert.Equal(Color.Red, Label("label_RYSet_Title").ForeColor);

            // While the setpoint box has focus, leaving the label keeps the label red but returns
            // the title to black.
            Focus("numericUpDown_RY1_set");
            Raise("label_Text_ryH", "OnMouseLeave");
            Assert.Equal(Color.Red, Label("label_Text_ryH").ForeColor);
            Assert.Equal(Color.Black, Label("label_RYSet_Title").ForeColor);
        }

        [Fact]
        public void RelayHysteresisEntry()
        {
            Focus("numericUpDown_RY1_hist");
            Assert.Equal(Color.Red, Label("label_Line_rsH").BackColor);
            Assert.Equal(Color.Red, Label("label_Line_Delay_Hist").BackColor);
            Assert.True(HasRed(Get<PictureBox>("pictureBox_Alarm")));
            Assert.True(HasRed(Get<PictureBox>("pictureBox_Delay")));

            // The shared flag is set before the redraw on leaving, so that drawing is expected in
            // L mode; focusing RY1's L button must match it.
            Module1.pictureBox_delay_L = true;
            Focus("numericUpDown_Scale_Z");
            Assert.Equal(Color.Black, Label("label_Line_rsH").BackColor);
            Assert.Equal(Color.Black, Label("label_Line_Delay_Hist").BackColor);
            Assert.False(HasRed(Get<PictureBox>("pictureBox_Alarm")));
            Assert.False(HasRed(Get<PictureBox>("pictureBox_Delay")));
            byte[] fromModule1 = Pixels(Get<PictureBox>("pictureBox_Delay"));
            Focus("radioButton_RY1_L");
            Assert.Equal(fromModule1, Pixels(Get<PictureBox>("pictureBox_Delay")));
        }

        [Fact]
        public void RelayModeChoice()
        {
            // Reset first, as the static flag keeps whatever an earlier test left.
            Module1.pictureBox_delay_L = false;
            Focus("radioButton_RY4_H");
            byte[] h = Pixels(Get<PictureBox>("pictureBox_Delay"));
            Focus("radioButton_RY4_L");
            Assert.Equal(Color.Red, Label("label_Text_rmL").ForeColor);
            Assert.Equal(Color.Red, Label("label_Text_Delay_RYMode").ForeColor);
            Assert.True(Module1.pictureBox_delay_L);
            Assert.NotEqual(h, Pixels(Get<PictureBox>("pictureBox_Delay")));

            Focus("numericUpDown_RY2_hist");
            byte[] enabled = Pixels(Get<PictureBox>("pictureBox_Delay"));
            Check("radioButton_RY2_Dis");
            // Focus goes away and back so that entering the RY2 box again redraws the delay chart
            // with RY2 disabled.
            Focus("numericUpDown_RY1_hist");
            Focus("numericUpDown_RY2_hist");
            Assert.False(Module1.pictureBox_delay_E);
            Assert.NotEqual(enabled, Pixels(Get<PictureBox>("pictureBox_Delay")));
        }

        [Fact]
        public void DisplayChoice()
        {
            ComboBox upper = Get<ComboBox>("comboBox_dispU");
            ComboBox lower = Get<ComboBox>("comboBox_dispD");
            // Index 2 is the RY2 setpoint; disabling RY2 is expected to reset the upper display to
            // the measured value and leave the lower one alone.
            upper.SelectedIndex = 2;
            Check("radioButton_RY2_Dis");
            Assert.Equal(0, upper.SelectedIndex);
            Assert.Equal(1, lower.SelectedIndex);

            // While RY2 is disabled its setpoint cannot be chosen, so the selection falls back to
            // index 0.
            upper.SelectedIndex = 2;
            Assert.Equal(0, upper.SelectedIndex);

            Check("radioButton_RY2_E");
            upper.SelectedIndex = 2;
            Assert.Equal(2, upper.SelectedIndex);
        }
    }
}
