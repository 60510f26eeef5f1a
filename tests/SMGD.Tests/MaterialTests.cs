/*
 * Checks how Material links RL0, FC, the derived N1_0, the void ratios, and the GetRL and GetN1
 * conversions.
 */
using Xunit;

namespace seed16.Tests
{
    public class MaterialTests
    {
        [Fact]
        public void RL0AndFCGiveN1AndVoidRatios()
        {
            var m = new Material { RL0 = 0.2, FC = 0 };
            // With FC 0, N1_0 follows ((RL0/0.0882)² × 1.7 − 2.1) / 0.85.
            Assert.Equal(((0.2 / 0.0882) * (0.2 / 0.0882) * 1.7 - 2.1) / 0.85, m.N1_0, 10);
            Assert.Equal(0.6, m.e_min, 10);
            Assert.Equal(1.0, m.e_max, 10);

            m.FC = 30; //細粒分でN値は小さく、RLは保たれる
            Assert.Equal(0.84, m.e_min, 10);
            Assert.Equal(1.6, m.e_max, 10);
            Assert.True(m.N1_0 < 7.8);
            Assert.Equal(0.2, m.GetRL(m.N1_0), 10);
            Assert.Equal(0.2, m.RL0);
        }

        [Fact]
        public void HighRLIsInvertedByBisection()
        {
            // An RL0 as high as 0.5 must still invert, to 3 decimals, and N1 40 must round-trip
            // through GetRL and GetN1.
            var m = new Material { RL0 = 0.5, FC = 15 };
            Assert.Equal(0.5, m.GetRL(m.N1_0), 3);
            Assert.Equal(40, m.GetN1(m.GetRL(40)), 2);
        }

        [Fact]
        public void NegativeN1IsClampedToZero()
        {
            // RL0 0.05 would give a negative N1, so N1_0 becomes 0 and RL0 rises to GetRL(0).
            var m = new Material { FC = 0, RL0 = 0.05 };
            Assert.Equal(0, m.N1_0);
            Assert.Equal(m.GetRL(0), m.RL0, 10);
            Assert.True(m.RL0 > 0.05);
        }
    }
}
