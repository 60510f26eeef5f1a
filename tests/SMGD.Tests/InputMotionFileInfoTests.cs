/*
 * Checks how input motion text files are read: title first, then dt, then td, then the
 * accelerations. It also checks that a malformed file stays disabled and is not added to a
 * project.
 */
using System.IO;
using Xunit;

namespace seed16.Tests
{
    public class InputMotionFileInfoTests : TestUtil
    {
        [Fact]
        public void ReadsTitleStepsAndAccelerations()
        {
            // The non-numeric "skip" line is ignored, leaving 10 accelerations. AccPeak is -30,
            // the value with the largest magnitude, sign kept. tr is 0.2, which matches 10 values
            // times dt 0.02.
            string path = WriteFile("wave.txt", "兵庫県南部 NS", "0.02", "1.5", "10", "-30", "skip", "20", "0", "0", "0", "0", "0", "0", "5");

            var mfi = new InputMotionFileInfo(path);

            Assert.True(mfi.Enabled);
            Assert.Equal("wave.txt", mfi.FileName);
            Assert.Equal("兵庫県南部 NS", mfi.Title);
            Assert.Equal(0.02, mfi.dt);
            Assert.Equal(1.5, mfi.td);
            Assert.Equal(10, mfi.Acc.Count);
            Assert.Equal(20, mfi.AccMax);
            Assert.Equal(-30, mfi.AccMin);
            Assert.Equal(-30, mfi.AccPeak);
            Assert.Equal(0.2, mfi.tr, 10);
        }

        [Fact]
        public void ReadsARelativeNameFromTheInputMotionFolder()
        {
            // A bare file name should be found under input_motion in the current directory, which
            // is restored afterwards.
            string cd = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(Path.Combine(Dir, "input_motion"));
            WriteMotion(Path.Combine("input_motion", "only.txt"), "only here", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Directory.SetCurrentDirectory(Dir);
            try
            {
                var mfi = new InputMotionFileInfo("only.txt");

                Assert.True(mfi.Enabled);
                Assert.Equal("only here", mfi.Title);
            }
            finally
            {
                Directory.SetCurrentDirectory(cd);
            }
        }

        /// <summary>
        /// The cases cover a NUL character, a non-numeric dt, a zero dt, a negative td, and only
        /// nine accelerations where ten are needed.
        /// </summary>
        [Theory]
        [InlineData("binary\n0.01\n1\n1\n2\n3\n4\n5\n6\n7\n8\n9\n\0")]
        [InlineData("bad dt\nx\n1\n1\n2\n3\n4\n5\n6\n7\n8\n9\n10")]
        [InlineData("zero dt\n0\n1\n1\n2\n3\n4\n5\n6\n7\n8\n9\n10")]
        [InlineData("bad td\n0.01\n-1\n1\n2\n3\n4\n5\n6\n7\n8\n9\n10")]
        [InlineData("nine values\n0.01\n1\n1\n2\n3\n4\n5\n6\n7\n8\n9")]
        public void LeavesABadFileDisabledAndOutOfTheProject(string text)
        {
            string path = Path.Combine(Dir, "bad.txt");
            File.WriteAllText(path, text);
            var proj = new PWPL();
            int count = proj.InputMotionFiles.Count;

            proj.AddInputMotionFile(path);

            Assert.False(new InputMotionFileInfo(path).Enabled);
            // The project's motion count must not change when the file is bad.
            Assert.Equal(count, proj.InputMotionFiles.Count);
        }
    }
}
