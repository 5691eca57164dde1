// Stand-in for the phone's sensor library, which no registry serves and whose devices these
// machines lack. The g-sensor replays readings from the text file that GMETER_GSENSOR names; the
// nav, stylus and light sensors raise nothing here.
namespace Sensors
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public delegate void NavSensorMoveHandler(double rotationsPerSecond, double radialDelta);

    public delegate void StyleEventHandler(IStylusSensor sensor);

    public delegate void BrightnessChangedHandler(ILightSensor sender);

    /// <summary>
    /// Acceleration in m/s². At rest, gravity reads about 9.8 along one axis.
    /// </summary>
    public struct GVector
    {
        public double X;
        public double Y;
        public double Z;
    }

    /// <summary>
    /// The phone's attitude, in degrees from 0 to 359.
    /// </summary>
    public struct HTCGSensorData
    {
        public int AngleX;
        public int AngleY;
    }

    public interface IStylusSensor
    {
        int StylusState { get; }
    }

    public interface ILightSensor
    {
        double GetLumens();
    }

    /// <summary>
    /// Replays one reading a line, "x y z angleX angleY". GetGVector moves on to the next line
    /// and the last line holds. With GMETER_GSENSOR unset there are no readings and all are zero.
    /// </summary>
    public class HTCGSensor : IDisposable
    {
        private List<double[]> readings = new List<double[]>();
        private int current;

        public HTCGSensor()
        {
            string path = Environment.GetEnvironmentVariable("GMETER_GSENSOR");
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 5)
                {
                    this.readings.Add(Array.ConvertAll(fields, field => double.Parse(field, CultureInfo.InvariantCulture)));
                }
            }
        }

        public HTCGSensorData GetRawSensorData()
        {
            double[] reading = this.Current();
            HTCGSensorData data;
            data.AngleX = (int)reading[3];
            data.AngleY = (int)reading[4];
            return data;
        }

        public GVector GetGVector()
        {
            double[] reading = this.Current();
            GVector vector;
            vector.X = reading[0];
            vector.Y = reading[1];
            vector.Z = reading[2];
            if (this.current < this.readings.Count - 1)
            {
                this.current++;
            }
            return vector;
        }

        private double[] Current()
        {
            return this.readings.Count == 0 ? new double[5] : this.readings[this.current];
        }

        public void Dispose()
        {
            // A disposed sensor has no readings left, as if the file were unset.
            this.readings.Clear();
            this.current = 0;
        }
    }

    public class HTCNavSensor : IDisposable
    {
        public HTCNavSensor(Control owner)
        {
        }

        public event NavSensorMoveHandler Rotated;

        public void Dispose()
        {
        }
    }

    public class HTCStylusSensor : IStylusSensor
    {
        public event StyleEventHandler StylusStateChanged;

        public int StylusState
        {
            get { return 0; }
        }
    }

    public class HTCLightSensor : ILightSensor, IDisposable
    {
        public event BrightnessChangedHandler BrightnessChanged;

        public double GetLumens()
        {
            return 0;
        }

        public void Dispose()
        {
        }
    }
}
