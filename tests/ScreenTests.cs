/*
 * Checks the overlay panel, the five bottom icons, icon 4 closing the GPS and the exit icon's
 * confirmation. The attribute stops xUnit from running test classes in parallel. Each Dashboard
 * sets the process's environment variables, so two tests at once would read each other's files.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace gMeter.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class ScreenTests
    {
        [Fact]
        public void StartsWithTheOverlayHidden()
        {
            Dashboard.Run(null, null, dashboard =>
            {
                Assert.False(dashboard.Get<Panel>("panel1").Visible);
            });
        }

        [Fact]
        public void TapShowsTheOverlayAndOkHidesIt()
        {
            Dashboard.Run(null, null, dashboard =>
            {
                dashboard.Tap(null);
                Assert.True(dashboard.Get<Panel>("panel1").Visible);
                dashboard.Tap("btnMainPanelOK");
                Assert.False(dashboard.Get<Panel>("panel1").Visible);
            });
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        public void EachBottomIconOpensItsScreen(int icon)
        {
            Dashboard.Run(null, null, dashboard =>
            {
                dashboard.Tap("pictureBox" + icon);
                // Single fails unless exactly one open form is named FormN, the name each screen
                // class sets in its InitializeComponent.
                Form screen = Application.OpenForms.Cast<Form>().Single(form => form.Name == "Form" + icon);
                Assert.True(screen.Visible);
                Assert.Equal("Form" + icon, screen.Text);
            });
        }

        [Fact]
        public void IconFourClosesAnOpenGps()
        {
            // A fix with every field present, so the status would keep changing if the GPS stayed
            // open.
            Dashboard.Run(null, "1 2 3 4 5 6 7 2026-08-01T09:00:00Z\n", dashboard =>
            {
                dashboard.Tap(null);
                dashboard.Tap("OpenCloseGPS");
                dashboard.Tap("pictureBox4");
                Assert.Equal("Speed : (open GPS first)", dashboard.Text("Speed"));
                // A closed GPS sends no more fixes, so the panel stays as icon 4 left it.
                string status = dashboard.Text("status");
                // The condition never holds, so this pumps for the full 1.5 seconds, longer than
                // the one-second fix interval.
                dashboard.Pump(() => false, 1500);
                Assert.Equal(status, dashboard.Text("status"));
            });
        }

        [Fact]
        public void ExitAsksAndYesDisposesTheSensorsAndTheForm()
        {
            // The first reading becomes the baseline at start, which leaves the second for
            // GetGVector if the sensor were still live.
            Dashboard.Run("0 -9.8 0 0 0\n1 -9.8 0 0 0\n", null, dashboard =>
            {
                List<string> asked = dashboard.Answer("No");
                dashboard.Tap("pictureBox6");
                Assert.Equal(new[] { "Would you like to Exit?" }, asked);
                Assert.False(dashboard.Form.IsDisposed);

                // Answer replaces the earlier timer and list, so asked now holds only the second
                // question.
                asked = dashboard.Answer("Yes");
                dashboard.Tap("pictureBox6");
                Assert.Single(asked);
                Assert.True(dashboard.Form.IsDisposed);
                // A disposed g-sensor has no readings left.
                Assert.Equal(0, dashboard.Form.myGSensor.GetGVector().X);
            });
        }
    }
}
