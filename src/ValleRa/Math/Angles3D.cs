namespace ValleRa.Math
{
    /// <summary>
    /// An orientation as yaw, pitch and roll angles, in degrees.
    /// </summary>
    public struct Angles3D
    {
        public double yaw;
        public double pitch;
        public double roll;

        public Angles3D(double yaw, double pitch, double roll)
        {
            this.yaw = yaw;
            this.pitch = pitch;
            this.roll = roll;
        }
    }
}
