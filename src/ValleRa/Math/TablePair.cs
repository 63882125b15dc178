namespace ValleRa.Math
{
    /// <summary>
    /// A table of (x, y) breakpoints, read by linear interpolation.
    /// </summary>
    public class TablePair
    {
        private double[] xs = new double[0];
        private double[] ys = new double[0];
        private bool extrapolate;

        public TablePair()
        {
        }

        /// <summary>
        /// Builds the table from rows of {x, y}, in rising x.
        /// </summary>
        /// <param name="extrapolate">Beyond the ends, continue the end segment instead of holding the end value.</param>
        public TablePair(double[,] pairs, bool extrapolate)
        {
            int count = pairs.GetLength(0);
            xs = new double[count];
            ys = new double[count];
            for (int i = 0; i < count; i++)
            {
                xs[i] = pairs[i, 0];
                ys[i] = pairs[i, 1];
            }
            this.extrapolate = extrapolate;
        }

        /// <summary>
        /// Replaces the table with values[i] at start + step·i.
        /// </summary>
        public void Set(double step, double start, double[] values, bool extrapolate)
        {
            xs = new double[values.Length];
            ys = (double[])values.Clone();
            for (int i = 0; i < values.Length; i++)
            {
                xs[i] = start + step * i;
            }
            this.extrapolate = extrapolate;
        }

        /// <summary>
        /// Multiplies every breakpoint's x.
        /// </summary>
        public void MultiplyScale(double factor)
        {
            for (int i = 0; i < xs.Length; i++)
            {
                xs[i] *= factor;
            }
        }

        /// <summary>
        /// Multiplies every breakpoint's y.
        /// </summary>
        public void MultiplyValues(double factor)
        {
            for (int i = 0; i < ys.Length; i++)
            {
                ys[i] *= factor;
            }
        }

        /// <summary>
        /// The value at x, interpolated between the breakpoints around it.
        /// </summary>
        public double Get(double x)
        {
            int last = xs.Length - 1;
            if (!extrapolate && x <= xs[0])
            {
                return ys[0];
            }
            if (!extrapolate && x >= xs[last])
            {
                return ys[last];
            }
            int i = 1;
            while (i < last && x > xs[i])
            {
                i++;
            }
            return ys[i - 1] + (ys[i] - ys[i - 1]) * (x - xs[i - 1]) / (xs[i] - xs[i - 1]);
        }
    }
}
