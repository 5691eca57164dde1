/*
 * Drives the dashboard's GPS side. Each test taps the form to show the overlay, then taps
 * OpenCloseGPS, then pumps the message loop until replayed fixes change the status panel or the
 * Speed label. Fixes arrive one a second after Open. With no g-sensor file, the g-sensor reads
 * zeros throughout.
 */
namespace gMeter.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// Fixes are "latitude longitude altitude speed heading satellitesUsed satellitesInView time",
    /// one a second after Open GPS.
    /// </summary>
    public class GpsTests
    {
        /// <summary>
        /// The status that the device report alone produces before any fix: the device name, then
        /// its service and device states.
        /// </summary>
        private const string Device = "GPS stand-in\nServiceState: On\nDeviceState: On";

        // A good fix: 5 satellites used of 9 in view, heading 100, speed 10 knots.
        private const string Fix = "47.5 8.25 100 10 100 5 9 2026-08-01T09:00:00Z\n";

        [Fact]
        public void OpenAndCloseSwapTheButtonAndCloseClearsTheCaches()
        {
            Dashboard.Run(null, Fix, dashboard =>
            {
                dashboard.Tap(null);
                dashboard.Tap("OpenCloseGPS");
                Assert.Equal("Close GPS", dashboard.Text("OpenCloseGPS"));
                // The first fix comes on the first timer tick, a second after Open, so the
                // Latitude line appears only while the loop is pumped.
                Assert.True(dashboard.Pump(() => dashboard.Text("status").Contains("Latitude")));

                dashboard.Tap("OpenCloseGPS");
                Assert.Equal("Open GPS", dashboard.Text("OpenCloseGPS"));
                Assert.Equal("", dashboard.Text("status"));

                // Reopened, the device reports before any fix comes: no old fix is left to show.
                dashboard.Tap("OpenCloseGPS");
                // Open raises the device report at once but the first fix only a second later, so
                // right after the tap the status equals Device exactly.
                Assert.Equal(Device, dashboard.Text("status"));
            });
        }

        [Fact]
        public void AFixRebuildsTheStatusAndTheHeadingNamesItsSector()
        {
            // A second fix equal to Fix except for heading 350.
            string fixes = Fix + "47.5 8.25 100 10 350 5 9 2026-08-01T09:00:00Z\n";
            Dashboard.Run(null, fixes, dashboard =>
            {
                dashboard.Tap(null);
                dashboard.Tap("OpenCloseGPS");
                Assert.Equal(Device, dashboard.Text("status"));
                Assert.True(dashboard.Pump(() => dashboard.Text("status") != Device));
                // The fix time is UTC, and the panel shows it in local time with the default
                // format, so the expected text follows the machine's zone and culture.
                string time = new DateTime(2026, 8, 1, 9, 0, 0, DateTimeKind.Utc).ToLocalTime().ToString();
                // Flags FF is all eight bits set, since every field is present, and heading 100 is
                // named E.
                Assert.Equal(
                    Device + "\nFlags: FF\nLatitude (DD):\t\t47.5\nLongitude (DD):\t8.25\nAbove Sea Level:\t" + (100 * 3.28083989501312)
                    + "\nSatellite Count:\t5/9 (5)\nHeading:\t100 E:\t\nSpeed:\t\t" + (10 * 1.15077845382964) + "\nTime:\t\t" + time,
                    dashboard.Text("status"));
                Assert.True(dashboard.Pump(() => dashboard.Text("status").Contains("Heading:\t350 N:\t")));
            });
        }

        [Fact]
        public void TheSpeedLabelShowsTheFixInMphWhileTheTimerRuns()
        {
            Dashboard.Run(null, Fix, dashboard =>
            {
                dashboard.Tap(null);
                dashboard.Tap("OpenCloseGPS");
                dashboard.Tap("StartStop");
                Assert.True(dashboard.Pump(() => dashboard.Text("Speed") != "GPS is Open"));
                Assert.Equal("Speed :" + (10 * 1.15077845382964) + "mph", dashboard.Text("Speed"));
            });
        }

        [Fact]
        public void AFixWithThreeSatellitesLeavesThePanelAsItWas()
        {
            string fixes = Fix + "47.6 8.25 100 20 100 3 9 2026-08-01T09:00:01Z\n";
            Dashboard.Run(null, fixes, dashboard =>
            {
                dashboard.Tap(null);
                dashboard.Tap("OpenCloseGPS");
                Assert.True(dashboard.Pump(() => dashboard.Text("status").Contains("Latitude")));
                string status = dashboard.Text("status");
                // The timer shows the speed of the last fix, valid or not, so it tells when the
                // second fix has come.
                dashboard.Tap("StartStop");
                Assert.True(dashboard.Pump(() => dashboard.Text("Speed") == "Speed :" + (20 * 1.15077845382964) + "mph"));
                // The three-satellite fix changed the Speed label but not the status, which still
                // holds the first fix's text.
                Assert.Equal(status, dashboard.Text("status"));
            });
        }

        [Fact]
        public void AValueThatTheFixLacksLeavesItsLineOut()
        {
            Dashboard.Run(null, "47.5 8.25 100 10 - 5 9 2026-08-01T09:00:00Z\n", dashboard =>
            {
                dashboard.Tap(null);
                dashboard.Tap("OpenCloseGPS");
                Assert.True(dashboard.Pump(() => dashboard.Text("status").Contains("Latitude")));
                // Heading is field 4, so a "-" there clears bit 0x10: 0xFF minus 0x10 is EF.
                Assert.Contains("\nFlags: EF\n", dashboard.Text("status"));
                Assert.DoesNotContain("Heading", dashboard.Text("status"));
                Assert.Contains("\nSpeed:", dashboard.Text("status"));
            });
        }
    }
}
