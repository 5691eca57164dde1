/*
 * Shows live tilt, g-force and GPS speed readings on one form. The constructor builds the
 * controls, creates the sensor objects and records the current gravity vector as a baseline. Each
 * timer tick then reads raw angles and the current vector, subtracts the baseline, and writes the
 * results to labels and track bars while keeping running peaks. The GPS handlers store the latest
 * device state and position in fields and go through Invoke to run UpdateData on the form's
 * thread, which fills the status panel; the tick reads the same position field for speed.
 * Calibrate replaces the baseline vector and the pitch offset, so later readings are relative to
 * the pose at that moment.
 */
namespace gMeter
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Sensors;

    public class gMeter : Form
    {
        public HTCGSensor myGSensor;
        public HTCNavSensor myNavSensor;
        public HTCStylusSensor myStylusSensor;
        public HTCLightSensor myLightSensor;
        /// <summary>
        /// Zero reference for g-force, taken at start-up and again on Calibrate; timer_Tick
        /// subtracts it axis by axis each tick.
        /// </summary>
        public GVector EarthG;
        public GVector CalcVector;
        public HTCGSensorData Angles;
        /// <summary>
        /// Zero until Calibrate; timer_Tick subtracts its AngleY from each raw pitch reading.
        /// </summary>
        public HTCGSensorData CarAngles;
        public EventHandler updateDataHandler;
        public SaveFileDialog saveFileDialog;
        /// <summary>
        /// Magnitudes of EarthG's Y-Z part and of the whole vector. They are recomputed together
        /// with EarthG so the three always describe the same baseline.
        /// </summary>
        private float EarthYZ;
        private float EarthXYZ;
        /// <summary>
        /// NavValue adds each rotation event's rate, so it grows with the number of events; RPS
        /// keeps only the latest rate.
        /// </summary>
        private float NavValue;
        private float RPS;
        private float Brightness;
        private float Stylus;
        /// <summary>
        /// Running peaks, set to zero only in the constructor; neither Start/Stop nor Calibrate
        /// resets them.
        /// </summary>
        private float fgMaxAcc;
        private float fgMaxBrk;
        private float lgMaxL;
        private float lgMaxR;
        private float gvYZ;
        private float gvXYZ;
        /// <summary>
        /// With 3, the g bars span -300..300, and the tick's guard lets through deltas up to 30,
        /// which scale by 10 to at most 300.
        /// </summary>
        private int AxisScale;
        private float currentX;
        private float currentY;
        private float currentZ;
        private float currentYZ;
        private double CosX;
        private double CosY;
        private MainMenu mainMenu1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private Timer timer;
        private PictureBox pictureBox6;
        private Label status;
        private Button OpenCloseGPS;
        private Panel panel1;
        private Button btnMainPanelOK;
        private Button StartStop;
        private Label mymail;
        private Label labelFR;
        private Label FrontRear;
        private Label LeftRight;
        private Label labelRMax;
        private Label labelLMax;
        private Label labelBrkMax;
        private Label labelAccMax;
        private Label labelLR;
        private Label labelLateralValue;
        private Label labelForwardValue;
        private Label labelLateral;
        private Label labelForward;
        private TrackBar trackBarForward;
        private TrackBar trackBarLateral;
        private TrackBar angleFR;
        private TrackBar angleLR;
        private Label Speed;
        private Button Calibratebtn;
        /// <summary>
        /// Latest GPS state and fix from the callbacks. They are cleared whenever the GPS is closed
        /// here, and timer_Tick and UpdateData both check them for null.
        /// </summary>
        Location.GpsDeviceState device = null;
        Location.GpsPosition position = null;
        Location.Gps gps = new Location.Gps();
        private System.ComponentModel.IContainer components = null;

        public gMeter()
        {
            // Controls must exist first, because InitializeSensors writes status.Text.
            this.InitializeComponent();
            this.InitializeSensors();

            // Set up the trackbars
            this.AxisScale = 3;
            this.trackBarForward.Maximum = this.AxisScale * 100;
            this.trackBarForward.Minimum = -this.AxisScale * 100;
            this.trackBarForward.Value = 0;
            this.trackBarLateral.Maximum = this.AxisScale * 100;
            this.trackBarLateral.Minimum = -this.AxisScale * 100;
            this.trackBarLateral.Value = 0;
            this.fgMaxAcc = 0;
            this.fgMaxBrk = 0;
            this.lgMaxR = 0;
            this.lgMaxL = 0;
            this.angleFR.Maximum = 180;
            this.angleFR.Minimum = -180;
            this.angleFR.Value = 0;
            this.angleLR.Maximum = 180;
            this.angleLR.Minimum = -180;
            this.angleLR.Value = 0;
            // With a zero offset, pitch is shown raw until Calibrate is pressed.
            this.CarAngles.AngleX = 0;
            this.CarAngles.AngleY = 0;
        }

        private void InitializeSensors()
        {
            this.myGSensor = new HTCGSensor();
            this.myNavSensor = new HTCNavSensor(this);
            this.myStylusSensor = new HTCStylusSensor();
            this.myLightSensor = new HTCLightSensor();
            // Whatever pose the device has at start-up becomes the g-force zero until Calibrate.
            // Example: a baseline of (0, 3, 4) gives EarthXYZ 5 and EarthYZ 5.
            this.EarthG = this.myGSensor.GetGVector();
            this.EarthXYZ = (float)System.Math.Sqrt(EarthG.X * EarthG.X + EarthG.Y * EarthG.Y + EarthG.Z * EarthG.Z);
            this.EarthYZ = (float)System.Math.Sqrt(EarthG.Y * EarthG.Y + EarthG.Z * EarthG.Z);

            this.myNavSensor.Rotated += new NavSensorMoveHandler(this.myNavSensor_Rotated);
            this.myStylusSensor.StylusStateChanged += new StyleEventHandler(this.myStylusState_Changed);
            this.myLightSensor.BrightnessChanged += new BrightnessChangedHandler(this.myLightSensor_Changed);

            // One delegate is built here and reused by both GPS handlers through Invoke.
            this.updateDataHandler = new EventHandler(this.UpdateData);

            status.Text = "";
            gps.DeviceStateChanged += new Location.DeviceStateChangedEventHandler(this.gps_DeviceStateChanged);
            gps.LocationChanged += new Location.LocationChangedEventHandler(this.gps_LocationChanged);
        }
        
        /// <summary>
        /// Disposes the sensors and then the form itself; the exit handler calls this before Close.
        /// </summary>
        private void DestroySensors()
        {
            if (myGSensor != null)
            {
                this.myGSensor.Dispose();
            }
            if (myNavSensor != null)
            {
                this.myNavSensor.Dispose();
            }
            if (myLightSensor != null)
            {
                this.myLightSensor.Dispose();
            }

            this.Dispose();
        }

        private void myNavSensor_Rotated(double rotationsPerSecond, double radialDelta)
        {
            this.NavValue += (float)rotationsPerSecond;
            this.RPS = (float)rotationsPerSecond;
        }

        private void myStylusState_Changed(IStylusSensor sensor)
        {
            // The stylus state enum is cast to int and kept as a float.
            this.Stylus = (int)sensor.StylusState;
        }

        private void myLightSensor_Changed(ILightSensor sender)
        {
            this.Brightness = (float)sender.GetLumens();
        }
        
        private void timer_Tick(object sender, EventArgs e)
        {
            // GPS speed comes in knots, and this factor gives miles an hour.
            double toMph = 1.15077845382964;

            // Speed is shown only once the GPS is open and at least one position has arrived.
            if (gps.Opened && position != null)
            {
                Speed.Text = "Speed :" + (position.Speed * toMph).ToString() + "mph";
            }

            // The raw reading overwrites Angles every tick, so the offsets below are applied fresh
            // each time.
            Angles = myGSensor.GetRawSensorData();

            CosX = Math.Cos(Angles.AngleX);
            CosY = Math.Cos(Angles.AngleY);

            // Pitch
            Angles.AngleY = Angles.AngleY - CarAngles.AngleY;

            // After subtracting the offset, pitch is folded back into -180..180. Example: raw 170
            // with offset -30 gives 200, which becomes -160.
            if (Angles.AngleY > 180)
            {
                Angles.AngleY = Angles.AngleY - 360;
            }
            else if (Angles.AngleY < -180)
            {
                Angles.AngleY = Angles.AngleY + 360;
            }

            // Roll
            if (Angles.AngleX > 180)
            {
                // Roll is folded only from above 180. Example: 270 becomes -90.
                Angles.AngleX = Angles.AngleX - 360;
            }

            labelFR.Text = Angles.AngleY.ToString() + "'";
            labelLR.Text = Angles.AngleX.ToString() + "'";

            // The angle bars were given the range -180..180 in the constructor, matching the
            // folded values.
            angleFR.Value = Angles.AngleY;
            angleLR.Value = Angles.AngleX;

            GVector v = myGSensor.GetGVector();

            // Current magnitudes, compared below with the baseline magnitudes.
            this.gvYZ = (float)System.Math.Sqrt(v.Y * v.Y + v.Z * v.Z);
            this.gvXYZ = (float)System.Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);


            currentX = (float)(v.X - EarthG.X);
            currentY = (float)(v.Y - EarthG.Y);
            currentZ = (float)(v.Z - EarthG.Z);
            // This is a difference of magnitudes, so it ignores direction. Example: baseline Y-Z
            // magnitude 10 and a current (Y 6, Z 8) give 10 - 10 = 0, even though the vector
            // turned.
            this.currentYZ = this.gvYZ - this.EarthYZ;

            // When the total magnitude does not exceed the baseline, the whole update is skipped
            // and the bars, labels and peaks keep their last values.
            if (gvXYZ > EarthXYZ)
            {
                // This check keeps the scaled bar values within ±AxisScale*100. Example: currentYZ
                // 25 gives a bar value of 250 against a maximum of 300.
                if (Math.Abs(currentX) <= (this.AxisScale * 10) && currentYZ <= (this.AxisScale * 10))
                {
                    // The sign of the forward bar comes from Z against the baseline Z. Example:
                    // currentYZ 5 with v.Z above baseline gives bar 50 and label Round(50)/100 =
                    // 0.5.
                    if (v.Z >= EarthG.Z)
                    {
                        trackBarForward.Value = (int)(currentYZ * 10);
                        labelForwardValue.Text = (Math.Round(currentYZ * 10) / 100).ToString();
                        // The acceleration and braking peaks are stored as currentYZ/10, the
                        // label's scale above but not rounded. Example: 12.34 is stored as 1.234.
                        if ((currentYZ / 10) > fgMaxAcc)
                            fgMaxAcc = currentYZ / 10;
                    }

                    if (v.Z < EarthG.Z)
                    {
                        // Same scaling as above, but the bar value and the label are negated.
                        trackBarForward.Value = -(int)(currentYZ * 10);
                        labelForwardValue.Text = (Math.Round(-currentYZ * 10) / 100).ToString();
                        if ((currentYZ / 10) > fgMaxBrk)
                            fgMaxBrk = currentYZ / 10;
                    }


                    // Example: currentX 12.34 gives bar 123 and label Round(123.4)/100 = 1.23.
                    // lgMaxL keeps the most negative value and lgMaxR the most positive.
                    trackBarLateral.Value = (int)(currentX * 10);
                    labelLateralValue.Text = (Math.Round(currentX * 10) / 100).ToString();
                    if ((currentX / 10) < lgMaxL)
                        lgMaxL = currentX / 10;
                    if ((currentX / 10) > lgMaxR)
                        lgMaxR = currentX / 10;
                    
                    // Abs makes all four labels show magnitudes, whatever sign each peak was
                    // stored with.
                    this.labelAccMax.Text = "Acc " + Math.Abs(fgMaxAcc).ToString();
                    this.labelBrkMax.Text = "Brk " + Math.Abs(fgMaxBrk).ToString();
                    this.labelLMax.Text = "Left " + Math.Abs(lgMaxL).ToString();
                    this.labelRMax.Text = "Right " + Math.Abs(lgMaxR).ToString();

                }
                else
                {
                    // The timer waits while the modal box is up, so ticks don't stack more boxes.
                    timer.Enabled = false;
                    MessageBox.Show("Increase the Axis Scale!", "gMeter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Each tap opens a new instance of another form with no reference kept, so repeated taps
        /// stack instances. The same holds for the other picture boxes.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            new Form1().Show();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            new Form2().Show();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            new Form3().Show();
        }

        /// <summary>
        /// Clears the GPS state as the Close branch of StartStopGPS_Click does. device and position
        /// are cleared even when the GPS was not open.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (gps.Opened)
            {
                gps.Close();
                status.Text = "";
                OpenCloseGPS.Text = "Open GPS";
                Speed.Text = "Speed : (open GPS first)";
            }

            device = null;
            position = null;
            new Form4().Show();
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            new Form5().Show();

        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Would you like to Exit?", "gMeter", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The GPS is closed first, so no fix can reach the form that DestroySensors
                // disposes.
                if (gps.Opened)
                {
                    gps.Close();
                }
                // DestroySensors disposes the form before Close is called on it.
                DestroySensors();
                this.Close();
            }
        }

        protected void gps_LocationChanged(object sender, Location.LocationChangedEventArgs args)
        {
            // The position is stored on every event, even an unusable fix, so timer_Tick can show
            // speed from it. A status refresh happens only when latitude and longitude are valid
            // and more than 3 satellites are counted. Example: a fix with exactly 3 satellites is
            // stored but triggers no refresh.
            position = args.Position;
            if (position.LatitudeValid && position.LongitudeValid && position.SatelliteCountValid && position.SatelliteCount > 3)
            {
                this.Invoke(this.updateDataHandler);
            }
        }

        private void gps_DeviceStateChanged(object sender, Location.DeviceStateChangedEventArgs args)
        {
            device = args.DeviceState;
            // Unlike position updates, every device state change triggers a refresh.
            this.Invoke(this.updateDataHandler);
        }

        private void UpdateData(object sender, EventArgs args)
        {
              // Does nothing while the panel is hidden or the GPS is closed. Otherwise the status
              // text is rebuilt from scratch each call.
              if (panel1.Visible)
                {
                    float arrow = 45;
                    string[] directionArrow = { " N", " NE", " E", " SE", " S", " SW", " W", " NW", " N" };
                    double toMph = 1.15077845382964;
                    double toFeet = 3.28083989501312;
                    if (gps.Opened)
                    {
                        string newStatus = "";
                        if (device != null)
                        {
                            newStatus = device.FriendlyName + "\nServiceState: " + device.ServiceState + "\nDeviceState: " + device.DeviceState;
                        }

                        if (position != null)
                        {
                            // Raw flag bits, printed in hex.
                            newStatus += "\nFlags: " + position.AllFlags.ToString("X");
                            if (position.LatitudeValid)
                            {
                                newStatus += "\nLatitude (DD):\t\t" + position.Latitude;
                            }
                            if (position.LongitudeValid)
                            {
                                newStatus += "\nLongitude (DD):\t" + position.Longitude;
                            }
                            if (position.SeaLevelAltitudeValid)
                            {
                                newStatus += "\nAbove Sea Level:\t" + (position.SeaLevelAltitude * toFeet).ToString();
                            }
                            if (position.SatellitesInSolutionValid && position.SatellitesInViewValid && position.SatelliteCountValid)
                            {
                                // Satellites in solution / in view, then the reported count in
                                // brackets.
                                newStatus += "\nSatellite Count:\t" + position.GetSatellitesInSolution().Length + "/" + position.GetSatellitesInView().Length + " (" + position.SatelliteCount + ")";
                            }
                            if (position.HeadingValid)
                            {
                                newStatus += "\nHeading:\t" + position.Heading;
                                // Headings map to 45° sectors centred on compass points. Example:
                                // 100 gives 100/45 + 0.5 = 2.72, so n = 2, " E". 350 gives 8.28,
                                // so n = 8; the trailing " N" entry covers 337.5 up to 360. Any n
                                // of 9 or more is wrapped to 0.
                                int n = (int)Math.Abs((position.Heading / arrow) + 0.5);
                                if (n >= directionArrow.Length)
                                {
                                    n = 0;
                                }
                                newStatus += directionArrow[n] + ":\t";
                            }
                            if (position.SpeedValid)
                                newStatus += "\nSpeed:\t\t" + (position.Speed * toMph).ToString();
                            if (position.TimeValid)
                            {
                                newStatus += "\nTime:\t\t" + position.Time.ToLocalTime().ToString();
                            }
                        }
                        status.Text = newStatus;
                    }
                }
        }

        private void StartStopGPS_Click(object sender, EventArgs e)
        {
                // Opening only toggles the GPS. Closing also clears device and position, so the
                // tick's null check stops showing old speed after a reopen.
                if (!gps.Opened)
                {
                    gps.Open();
                    OpenCloseGPS.Text = "Close GPS";
                    Speed.Text = "GPS is Open";
                }
                else
                {
                    gps.Close();
                    status.Text = "";
                    OpenCloseGPS.Text = "Open GPS";
                    Speed.Text = "Speed : (open GPS first)";
                    device = null;
                    position = null;
                }
        }

        private void gMeter_Load(object sender, EventArgs e)
        {
            // The GPS panel starts hidden. A tap on the form body shows it, and OK hides it again;
            // UpdateData refreshes only while it is visible.
            panel1.Visible = false;
            panel1.Enabled = false;
        }

        private void gMeter_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
            panel1.Enabled = true;
        }

        private void btnMainPanelOK_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            panel1.Enabled = false;
        }

        private void StartStop_Click(object sender, EventArgs e)
        {
            // Pausing stops all sensor reads. The peaks and the baseline survive a stop and
            // restart.
            if (timer.Enabled)
            {
                timer.Enabled = false;
                StartStop.Text = "Start";
            }
            else
            {
                timer.Enabled = true;
                StartStop.Text = "Stop";
            }
        }

        private void Calibratebtn_Click(object sender, EventArgs e)
        {
            // Pitch offset and g baseline are taken together, so the pose at the press becomes
            // zero for both. The peaks are kept.
            CarAngles = myGSensor.GetRawSensorData();
            EarthG = myGSensor.GetGVector();
            EarthXYZ = (float)System.Math.Sqrt(EarthG.X * EarthG.X + EarthG.Y * EarthG.Y + EarthG.Z * EarthG.Z);
            this.EarthYZ = (float)System.Math.Sqrt(EarthG.Y * EarthG.Y + EarthG.Z * EarthG.Z);
        }

        /// <summary>
        /// Releases designer components and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panel1 sits at (0,0), sized 240×271, over the readout area just above
        /// the icon row at y=272. The g and angle track bars are disabled, so they only display
        /// values. The timer's Interval is not set here, so it ticks at the control's default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gMeter));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.status = new System.Windows.Forms.Label();
            this.OpenCloseGPS = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Calibratebtn = new System.Windows.Forms.Button();
            this.mymail = new System.Windows.Forms.Label();
            this.StartStop = new System.Windows.Forms.Button();
            this.btnMainPanelOK = new System.Windows.Forms.Button();
            this.labelFR = new System.Windows.Forms.Label();
            this.FrontRear = new System.Windows.Forms.Label();
            this.LeftRight = new System.Windows.Forms.Label();
            this.labelRMax = new System.Windows.Forms.Label();
            this.labelLMax = new System.Windows.Forms.Label();
            this.labelBrkMax = new System.Windows.Forms.Label();
            this.labelAccMax = new System.Windows.Forms.Label();
            this.labelLR = new System.Windows.Forms.Label();
            this.labelLateralValue = new System.Windows.Forms.Label();
            this.labelForwardValue = new System.Windows.Forms.Label();
            this.labelLateral = new System.Windows.Forms.Label();
            this.labelForward = new System.Windows.Forms.Label();
            this.trackBarForward = new System.Windows.Forms.TrackBar();
            this.trackBarLateral = new System.Windows.Forms.TrackBar();
            this.angleFR = new System.Windows.Forms.TrackBar();
            this.angleLR = new System.Windows.Forms.TrackBar();
            this.Speed = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // pictureBox1
            //
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 272);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 48);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            //
            // pictureBox2
            //
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(51, 272);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(42, 48);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            //
            // pictureBox3
            //
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(99, 272);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(42, 48);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            //
            // pictureBox4
            //
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(147, 272);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(42, 48);
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            //
            // pictureBox5
            //
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(195, 272);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(42, 48);
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            //
            // timer
            //
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            //
            // pictureBox6
            //
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(200, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            //
            // status
            //
            this.status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.status.Location = new System.Drawing.Point(10, 14);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(216, 171);
            this.status.Text = "GPS Data";
            //
            // OpenCloseGPS
            //
            this.OpenCloseGPS.BackColor = System.Drawing.Color.Silver;
            this.OpenCloseGPS.Location = new System.Drawing.Point(10, 188);
            this.OpenCloseGPS.Name = "OpenCloseGPS";
            this.OpenCloseGPS.Size = new System.Drawing.Size(102, 24);
            this.OpenCloseGPS.TabIndex = 7;
            this.OpenCloseGPS.Text = "Open GPS";
            this.OpenCloseGPS.Click += new System.EventHandler(this.StartStopGPS_Click);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.Calibratebtn);
            this.panel1.Controls.Add(this.mymail);
            this.panel1.Controls.Add(this.StartStop);
            this.panel1.Controls.Add(this.btnMainPanelOK);
            this.panel1.Controls.Add(this.OpenCloseGPS);
            this.panel1.Controls.Add(this.status);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 271);
            //
            // Calibratebtn
            //
            this.Calibratebtn.BackColor = System.Drawing.Color.Silver;
            this.Calibratebtn.Location = new System.Drawing.Point(10, 220);
            this.Calibratebtn.Name = "Calibratebtn";
            this.Calibratebtn.Size = new System.Drawing.Size(102, 24);
            this.Calibratebtn.TabIndex = 12;
            this.Calibratebtn.Text = "Calibrate";
            this.Calibratebtn.Click += new System.EventHandler(this.Calibratebtn_Click);
            //
            // mymail
            //
            this.mymail.ForeColor = System.Drawing.Color.Silver;
            this.mymail.Location = new System.Drawing.Point(9, 247);
            this.mymail.Name = "mymail";
            this.mymail.Size = new System.Drawing.Size(216, 23);
            this.mymail.Text = "                contact@mail.example";
            //
            // StartStop
            //
            this.StartStop.BackColor = System.Drawing.Color.Silver;
            this.StartStop.Location = new System.Drawing.Point(124, 188);
            this.StartStop.Name = "StartStop";
            this.StartStop.Size = new System.Drawing.Size(102, 24);
            this.StartStop.TabIndex = 10;
            this.StartStop.Text = "Start";
            this.StartStop.Click += new System.EventHandler(this.StartStop_Click);
            //
            // btnMainPanelOK
            //
            this.btnMainPanelOK.BackColor = System.Drawing.Color.Silver;
            this.btnMainPanelOK.Location = new System.Drawing.Point(124, 220);
            this.btnMainPanelOK.Name = "btnMainPanelOK";
            this.btnMainPanelOK.Size = new System.Drawing.Size(102, 24);
            this.btnMainPanelOK.TabIndex = 9;
            this.btnMainPanelOK.Text = "OK";
            this.btnMainPanelOK.Click += new System.EventHandler(this.btnMainPanelOK_Click);
            //
            // labelFR
            //
            this.labelFR.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.labelFR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelFR.Location = new System.Drawing.Point(186, 139);
            this.labelFR.Name = "labelFR";
            this.labelFR.Size = new System.Drawing.Size(48, 13);
            //
            // FrontRear
            //
            this.FrontRear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.FrontRear.ForeColor = System.Drawing.Color.Silver;
            this.FrontRear.Location = new System.Drawing.Point(17, 138);
            this.FrontRear.Name = "FrontRear";
            this.FrontRear.Size = new System.Drawing.Size(69, 17);
            this.FrontRear.Text = "Rear - Front";
            //
            // LeftRight
            //
            this.LeftRight.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.LeftRight.ForeColor = System.Drawing.Color.Silver;
            this.LeftRight.Location = new System.Drawing.Point(17, 158);
            this.LeftRight.Name = "LeftRight";
            this.LeftRight.Size = new System.Drawing.Size(69, 18);
            this.LeftRight.Text = "Left - Right";
            //
            // labelRMax
            //
            this.labelRMax.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.labelRMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelRMax.Location = new System.Drawing.Point(164, 235);
            this.labelRMax.Name = "labelRMax";
            this.labelRMax.Size = new System.Drawing.Size(73, 13);
            //
            // labelLMax
            //
            this.labelLMax.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.labelLMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelLMax.Location = new System.Drawing.Point(164, 222);
            this.labelLMax.Name = "labelLMax";
            this.labelLMax.Size = new System.Drawing.Size(73, 13);
            //
            // labelBrkMax
            //
            this.labelBrkMax.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.labelBrkMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelBrkMax.Location = new System.Drawing.Point(164, 189);
            this.labelBrkMax.Name = "labelBrkMax";
            this.labelBrkMax.Size = new System.Drawing.Size(70, 13);
            //
            // labelAccMax
            //
            this.labelAccMax.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.labelAccMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelAccMax.Location = new System.Drawing.Point(164, 176);
            this.labelAccMax.Name = "labelAccMax";
            this.labelAccMax.Size = new System.Drawing.Size(70, 13);
            //
            // labelLR
            //
            this.labelLR.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.labelLR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelLR.Location = new System.Drawing.Point(186, 163);
            this.labelLR.Name = "labelLR";
            this.labelLR.Size = new System.Drawing.Size(48, 13);
            //
            // labelLateralValue
            //
            this.labelLateralValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelLateralValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelLateralValue.Location = new System.Drawing.Point(92, 222);
            this.labelLateralValue.Name = "labelLateralValue";
            this.labelLateralValue.Size = new System.Drawing.Size(66, 26);
            //
            // labelForwardValue
            //
            this.labelForwardValue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelForwardValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelForwardValue.Location = new System.Drawing.Point(92, 176);
            this.labelForwardValue.Name = "labelForwardValue";
            this.labelForwardValue.Size = new System.Drawing.Size(66, 26);
            //
            // labelLateral
            //
            this.labelLateral.ForeColor = System.Drawing.Color.Silver;
            this.labelLateral.Location = new System.Drawing.Point(17, 225);
            this.labelLateral.Name = "labelLateral";
            this.labelLateral.Size = new System.Drawing.Size(69, 20);
            this.labelLateral.Text = "Lateral g";
            //
            // labelForward
            //
            this.labelForward.ForeColor = System.Drawing.Color.Silver;
            this.labelForward.Location = new System.Drawing.Point(17, 179);
            this.labelForward.Name = "labelForward";
            this.labelForward.Size = new System.Drawing.Size(69, 20);
            this.labelForward.Text = "Forward g";
            //
            // trackBarForward
            //
            this.trackBarForward.Enabled = false;
            this.trackBarForward.Location = new System.Drawing.Point(0, 202);
            this.trackBarForward.Name = "trackBarForward";
            this.trackBarForward.Size = new System.Drawing.Size(240, 20);
            this.trackBarForward.TabIndex = 31;
            //
            // trackBarLateral
            //
            this.trackBarLateral.Enabled = false;
            this.trackBarLateral.Location = new System.Drawing.Point(0, 248);
            this.trackBarLateral.Name = "trackBarLateral";
            this.trackBarLateral.Size = new System.Drawing.Size(240, 20);
            this.trackBarLateral.TabIndex = 29;
            //
            // angleFR
            //
            this.angleFR.Enabled = false;
            this.angleFR.Location = new System.Drawing.Point(92, 137);
            this.angleFR.Name = "angleFR";
            this.angleFR.Size = new System.Drawing.Size(88, 15);
            this.angleFR.TabIndex = 41;
            //
            // angleLR
            //
            this.angleLR.Enabled = false;
            this.angleLR.Location = new System.Drawing.Point(92, 158);
            this.angleLR.Name = "angleLR";
            this.angleLR.Size = new System.Drawing.Size(88, 15);
            this.angleLR.TabIndex = 43;
            //
            // Speed
            //
            this.Speed.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular);
            this.Speed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Speed.Location = new System.Drawing.Point(8, 47);
            this.Speed.Name = "Speed";
            this.Speed.Size = new System.Drawing.Size(226, 87);
            this.Speed.Text = "Speed : ---";
            //
            // gMeter
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelFR);
            this.Controls.Add(this.FrontRear);
            this.Controls.Add(this.LeftRight);
            this.Controls.Add(this.labelRMax);
            this.Controls.Add(this.labelLMax);
            this.Controls.Add(this.labelBrkMax);
            this.Controls.Add(this.labelAccMax);
            this.Controls.Add(this.labelLR);
            this.Controls.Add(this.labelLateralValue);
            this.Controls.Add(this.labelForwardValue);
            this.Controls.Add(this.labelLateral);
            this.Controls.Add(this.labelForward);
            this.Controls.Add(this.trackBarForward);
            this.Controls.Add(this.trackBarLateral);
            this.Controls.Add(this.angleFR);
            this.Controls.Add(this.angleLR);
            this.Controls.Add(this.Speed);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "gMeter";
            this.Text = "gMeter";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.gMeter_Load);
            this.Click += new System.EventHandler(this.gMeter_Click);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
