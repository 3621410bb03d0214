using System.Linq;
using System.Windows.Forms;
using CustomFrequenciesControl;
using Xunit;

namespace Tests.Tabs
{
    public class CustomFrequenciesTests
    {
        [Fact]
        public void RangesFollowLineCdAndThe440HzWarningCanBeDeclined()
        {
            using var form = new Form();
            var control = new CustomFrequencies();
            form.Controls.Add(control);
            form.Show(); // Load builds the five rows

            Assert.False(control.SetFrequency(1, 49));
            Assert.True(control.SetFrequency(1, 1000));
            Assert.False(control.SetFrequency(1, 1001));

            // CD in line mode narrows the range to 220-679 and clamps the value
            control.SetLineOrSonde(1, CustomFrequencies.LineOrSonde.line);
            control.EnableCD(1, true);
            control.UpdateCD(1);
            Assert.Equal(679u, control.GetFrequency(1));
            Assert.False(control.SetFrequency(1, 219));
            Assert.True(control.SetFrequency(1, 220));

            // In sonde mode CD is dropped and the full range is back
            control.SetLineOrSonde(1, CustomFrequencies.LineOrSonde.sonde);
            control.UpdateCD(1);
            Assert.False(control.IsCheckedCD(1));
            Assert.True(control.SetFrequency(1, 50));

            // Switching a row with CD to sonde drops CD by itself
            control.EnableCD(3, true);
            control.SetLineOrSonde(3, CustomFrequencies.LineOrSonde.sonde);
            Assert.False(control.IsCheckedCD(3));
            Assert.True(control.SetFrequency(3, 1000));

            // 440 Hz asks for permission; answering No moves the row to its minimum
            var timer = new Timer { Interval = 1500 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    box.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            Assert.True(control.SetFrequency(2, 440));
            timer.Stop();
            Assert.Equal(50u, control.GetFrequency(2));
        }
    }
}
