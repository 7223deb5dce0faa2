/*
 * Records one control measurement: who took it, when and on which machine. It also holds
 * per-control-point differences along x, y and z in three parallel arrays that share the same
 * index.
 */
using System;
using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    public class CoordinateControlClass
    {
        private UserClass user;
        public UserClass User
        {
            get { return user; }
            set { user = value; }
        }
        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeTaken;
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeTaken
        {
            get { return timeTaken; }
            set { timeTaken = value; }
        }
        private string machineName;
        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        private double[] xDifference;
        public double[] XDifference
        {
            get { return xDifference; }
            set { xDifference = value; }
        }
        private double[] yDifference;
        public double[] YDifference
        {
            get { return yDifference; }
            set { yDifference = value; }
        }
        private double[] zDifference;
        public double[] ZDifference
        {
            get { return zDifference; }
            set { zDifference = value; }
        }

        /// <summary>
        /// Returns the planar distance sqrt(x² + y²) for one control point and ignores the z
        /// difference; e.g. x = 3 and y = 4 give 5. An index outside either array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public double GetHorisontalOffset(int controlPointIndex)
        {
            return Math.Sqrt(Math.Pow(xDifference[controlPointIndex], 2) + Math.Pow(yDifference[controlPointIndex], 2));
        }

    }
}
