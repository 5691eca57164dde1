// Stand-in for the managed wrapper of the phone's GPS driver, which no registry serves and whose
// device these machines lack. It replays fixes from the text file that GMETER_GPS names.
namespace Location
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public delegate void DeviceStateChangedEventHandler(object sender, DeviceStateChangedEventArgs args);

    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs args);

    public class DeviceStateChangedEventArgs : EventArgs
    {
        public DeviceStateChangedEventArgs(GpsDeviceState deviceState)
        {
            this.DeviceState = deviceState;
        }

        public GpsDeviceState DeviceState { get; private set; }
    }

    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs(GpsPosition position)
        {
            this.Position = position;
        }

        public GpsPosition Position { get; private set; }
    }

    public class GpsDeviceState
    {
        public string FriendlyName
        {
            get { return "GPS stand-in"; }
        }

        // The device only reports its state while it is open.
        public string ServiceState
        {
            get { return "On"; }
        }

        public string DeviceState
        {
            get { return "On"; }
        }
    }

    /// <summary>
    /// One fix, from a line "latitude longitude altitude speed heading satellitesUsed
    /// satellitesInView time": decimal degrees, metres, knots, degrees, counts and UTC ISO 8601
    /// time. "-" marks a value that the fix lacks; bit i of AllFlags is set when value i is there.
    /// </summary>
    public class GpsPosition
    {
        private string[] values;

        public GpsPosition(string line)
        {
            this.values = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < this.values.Length; i++)
            {
                if (this.values[i] != "-")
                {
                    this.AllFlags |= 1 << i;
                }
            }
        }

        public int AllFlags { get; private set; }

        public bool LatitudeValid { get { return this.Has(0); } }

        public bool LongitudeValid { get { return this.Has(1); } }

        public bool SeaLevelAltitudeValid { get { return this.Has(2); } }

        public bool SpeedValid { get { return this.Has(3); } }

        public bool HeadingValid { get { return this.Has(4); } }

        public bool SatelliteCountValid { get { return this.Has(5); } }

        public bool SatellitesInSolutionValid { get { return this.Has(5); } }

        public bool SatellitesInViewValid { get { return this.Has(6); } }

        public bool TimeValid { get { return this.Has(7); } }

        public double Latitude { get { return this.Number(0); } }

        public double Longitude { get { return this.Number(1); } }

        public float SeaLevelAltitude { get { return (float)this.Number(2); } }

        public float Speed { get { return (float)this.Number(3); } }

        public float Heading { get { return (float)this.Number(4); } }

        public int SatelliteCount { get { return (int)this.Number(5); } }

        public DateTime Time
        {
            get { return this.TimeValid ? DateTime.Parse(this.values[7], CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal) : DateTime.MinValue; }
        }

        public int[] GetSatellitesInSolution()
        {
            return new int[this.SatelliteCount];
        }

        public int[] GetSatellitesInView()
        {
            return new int[(int)this.Number(6)];
        }

        private bool Has(int bit)
        {
            return (this.AllFlags & (1 << bit)) != 0;
        }

        private double Number(int index)
        {
            return this.Has(index) ? double.Parse(this.values[index], CultureInfo.InvariantCulture) : 0;
        }
    }

    /// <summary>
    /// Open raises DeviceStateChanged once, then LocationChanged with one fix a second, in file
    /// order, until the file ends or Close is called. A Windows Forms timer raises them on the
    /// thread that opened the GPS, so no fix can race a Close or a disposed form.
    /// </summary>
    public class Gps
    {
        private Timer timer;
        private string[] fixes;
        private int next;

        public bool Opened { get; private set; }

        public event DeviceStateChangedEventHandler DeviceStateChanged;

        public event LocationChangedEventHandler LocationChanged;

        public void Open()
        {
            string path = Environment.GetEnvironmentVariable("GMETER_GPS");
            this.fixes = string.IsNullOrEmpty(path) ? new string[0] : File.ReadAllLines(path);
            this.next = 0;
            this.Opened = true;
            if (this.DeviceStateChanged != null)
            {
                this.DeviceStateChanged(this, new DeviceStateChangedEventArgs(new GpsDeviceState()));
            }

            this.timer = new Timer();
            this.timer.Interval = 1000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.timer.Enabled = true;
        }

        public void Close()
        {
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
            this.Opened = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (this.next >= this.fixes.Length)
            {
                this.timer.Enabled = false;
                return;
            }

            GpsPosition position = new GpsPosition(this.fixes[this.next++]);
            if (this.LocationChanged != null)
            {
                this.LocationChanged(this, new LocationChangedEventArgs(position));
            }
        }
    }
}
