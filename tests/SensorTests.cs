/*
 * Replays g-sensor readings "x y z angleX angleY" and checks what each timer tick shows. Pitch and
 * roll go to labelFR and labelLR and their trackbars. Forward or braking force comes from the Y–Z
 * magnitude over the baseline's, lateral force comes from X, and there are peak labels for each.
 * Tests pump the loop until a label changes, because the first tick comes only after the timer
 * interval.
 */
namespace gMeter.Tests
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Each file's first reading, "0 -9.8 0 0 0", is the baseline that the form takes at start.
    /// Every tick then reads the next line, and the last one holds.
    /// </summary>
    public class SensorTests
    {
        /// <summary>
        /// Gravity alone along -Y, with magnitude 9.8; as each file's first line, it becomes the
        /// baseline.
        /// </summary>
        private const string Rest = "0 -9.8 0 0 0\n";

        [Fact]
        public void StartStopRunsAndStopsTheTimer()
        {
            Dashboard.Run(Rest + "0 -9.8 0 7 0\n", null, dashboard =>
            {
                dashboard.Tap("StartStop");
                Assert.Equal("Stop", dashboard.Text("StartStop"));
                Assert.True(dashboard.Pump(() => dashboard.Text("labelLR") == "7'"));
                dashboard.Tap("StartStop");
                Assert.Equal("Start", dashboard.Text("StartStop"));
            });
        }

        [Fact]
        public void TickShowsPitchRollForcesAndPeaks()
        {
            Dashboard.Run(Rest + "3 -9.8 8 10 350\n", null, dashboard =>
            {
                dashboard.Tap("StartStop");
                Assert.True(dashboard.Pump(() => dashboard.Text("labelFR") != ""));
                // angleY 350 lies past half a turn, so it shows as 350 - 360 = -10.
                Assert.Equal("-10'", dashboard.Text("labelFR"));
                Assert.Equal("10'", dashboard.Text("labelLR"));
                Assert.Equal(-10, dashboard.Get<TrackBar>("angleFR").Value);
                Assert.Equal(10, dashboard.Get<TrackBar>("angleLR").Value);
                // |(-9.8, 8)| is 12.65, 2.85 m/s² over the baseline's 9.8.
                Assert.Equal(28, dashboard.Get<TrackBar>("trackBarForward").Value);
                // Forward is (12.65 - 9.8) / 10 = 0.285. The label rounds it to 0.29, the trackbar
                // takes 28 hundredths, cut rather than rounded, and labelAccMax keeps 0.285 in
                // full.
                Assert.Equal("0.29", dashboard.Text("labelForwardValue"));
                // Lateral is X / 10: X = 3 gives 0.3 and trackbar 30, and a positive X counts
                // toward the right peak.
                Assert.Equal(30, dashboard.Get<TrackBar>("trackBarLateral").Value);
                Assert.Equal("0.3", dashboard.Text("labelLateralValue"));
                Assert.StartsWith("Acc 0.285", dashboard.Text("labelAccMax"));
                Assert.Equal("Brk 0", dashboard.Text("labelBrkMax"));
                Assert.Equal("Left 0", dashboard.Text("labelLMax"));
                Assert.Equal("Right 0.3", dashboard.Text("labelRMax"));
            });
        }

        [Theory]
        [InlineData("40")]
        [InlineData("-40")]
        public void AReadingPastTheScaleAsksForALargerScale(string x)
        {
            Dashboard.Run(Rest + x + " -9.8 0 0 0\n", null, dashboard =>
            {
                List<string> asked = dashboard.Answer("OK");
                dashboard.Tap("StartStop");
                // The last reading holds, so every tick past the scale asks again; two answers
                // show the message repeats while the lateral trackbar stays at 0.
                Assert.True(dashboard.Pump(() => asked.Count >= 2));
                dashboard.Tap("StartStop");
                Assert.All(asked, message => Assert.Equal("Increase the Axis Scale!", message));
                Assert.Equal(0, dashboard.Get<TrackBar>("trackBarLateral").Value);
            });
        }

        [Fact]
        public void CalibrateTakesThePitchZeroAndTheBaseline()
        {
            Dashboard.Run(Rest + "0 -9.8 3 0 20\n0 -9.8 3 0 25\n", null, dashboard =>
            {
                dashboard.Tap(null);
                // Calibrate takes the second line, angleY 20 and magnitude 10.25, as pitch zero
                // and baseline, so the tick reads the third line: 25 - 20 gives 5'.
                dashboard.Tap("Calibratebtn");
                dashboard.Tap("StartStop");
                Assert.True(dashboard.Pump(() => dashboard.Text("labelFR") != ""));
                Assert.Equal("5'", dashboard.Text("labelFR"));
                // The tilted reading is the new baseline, so it shows no force.
                Assert.Equal("", dashboard.Text("labelForwardValue"));
            });
        }

        [Fact]
        public void CalibratedPitchWrapsIntoHalfATurnBothWays()
        {
            Dashboard.Run(Rest + "0 -9.8 0 0 350\n0 -9.8 0 0 10\n", null, dashboard =>
            {
                dashboard.Tap("Calibratebtn");
                dashboard.Tap("StartStop");
                Assert.True(dashboard.Pump(() => dashboard.Text("labelFR") != ""));
                // 10 - 350 = -340 wraps up by 360 to 20, the other way from the uncalibrated 350
                // that wraps down to -10.
                Assert.Equal("20'", dashboard.Text("labelFR"));
                Assert.Equal(20, dashboard.Get<TrackBar>("angleFR").Value);
            });
        }

        [Fact]
        public void ForwardOrBrakingFollowsZAgainstTheBaseline()
        {
            Dashboard.Run(Rest + "0 -9.8 8 0 0\n0 -9.8 -6 0 0\n", null, dashboard =>
            {
                dashboard.Tap("StartStop");
                // Waits past the second line, whose Z = 8 sets the Acc peak, for the third, whose
                // negative Z makes the excess count as braking while the Acc peak is kept.
                Assert.True(dashboard.Pump(() => dashboard.Text("labelBrkMax") != "Brk 0" && dashboard.Text("labelBrkMax") != ""));
                // |(-9.8, -6)| is 11.49: 1.69 m/s² of braking, shown below zero.
                Assert.Equal(-16, dashboard.Get<TrackBar>("trackBarForward").Value);
                Assert.Equal("-0.17", dashboard.Text("labelForwardValue"));
                Assert.StartsWith("Acc 0.285", dashboard.Text("labelAccMax"));
                Assert.StartsWith("Brk 0.169", dashboard.Text("labelBrkMax"));
            });
        }

        [Fact]
        public void LeftAndRightPeaksFollowTheSignAndKeepTheirMaximum()
        {
            Dashboard.Run(Rest + "-5 -9.8 0 0 0\n6 -9.8 0 0 0\n2 -9.8 0 0 0\n", null, dashboard =>
            {
                dashboard.Tap("StartStop");
                // Lines -5, 6 and 2 give lateral -0.5, 0.6 and 0.2; a negative X feeds the left
                // peak, and each peak keeps its largest value.
                Assert.True(dashboard.Pump(() => dashboard.Text("labelLateralValue") == "0.2"));
                Assert.Equal("Left 0.5", dashboard.Text("labelLMax"));
                Assert.Equal("Right 0.6", dashboard.Text("labelRMax"));
            });
        }

        [Fact]
        public void NothingChangesWhileTheMagnitudeStaysWithinTheBaseline()
        {
            Dashboard.Run(Rest + "0 -9 0.5 0 0\n", null, dashboard =>
            {
                dashboard.Tap("StartStop");
                // labelFR changes on every tick, so it shows the tick has run even when no force
                // does.
                Assert.True(dashboard.Pump(() => dashboard.Text("labelFR") != ""));
                // |(-9, 0.5)| is 9.01, below the 9.8 baseline, so no forward or braking force is
                // set and the peak stays empty.
                Assert.Equal(0, dashboard.Get<TrackBar>("trackBarForward").Value);
                Assert.Equal("", dashboard.Text("labelForwardValue"));
                Assert.Equal("", dashboard.Text("labelAccMax"));
            });
        }
    }
}
