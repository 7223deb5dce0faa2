namespace DigPilot.Core.Location.Vector
{
    /// <summary>
    /// A position in double precision.
    /// </summary>
    public struct dVector3
    {
        public double X;
        public double Y;
        public double Z;
    }
}
