namespace seed16
{
    /// <summary>
    /// Mutable reference type, so every holder of an instance sees X/Y changes.
    /// </summary>
    class PointD
    {
        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="x">座標値</param>
        /// <param name="y">座標値</param>
        public PointD(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }
    }
}
