/*
 * Shows a YesNo box with a one-second timeout and checks that it closes unattended with Yes, its
 * first button's result.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace LORVINOR.Tests
{
    public class TimedMessageBoxTests
    {
        [Fact]
        public void ClosesItselfWithItsFirstButtonsResult()
        {
            var watch = Stopwatch.StartNew();

            var result = PFConfig.TimedMessageBox.Show("Closing by itself", "Timed", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 1);

            Assert.Equal(DialogResult.Yes, result);
            // 900 ms allows for timer slack; the 10 s cap only fails a box that never closed.
            Assert.InRange(watch.ElapsedMilliseconds, 900, 10000);
        }
    }
}
