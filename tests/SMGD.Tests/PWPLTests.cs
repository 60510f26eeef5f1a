/*
 * Tests PWPL's reading and writing of project files. LoadInput returns one message for each line
 * it could not apply, and keeps defaults or partial values for the rest. A missing file or a
 * missing end tag gives a single message. SaveProject output must read back through LoadInput with
 * the same values, for absolute and relative paths alike.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace seed16.Tests
{
    public class PWPLTests : TestUtil
    {
        [Fact]
        public void LoadInput_ReportsBadLinesAndKeepsTheDefaults()
        {
            string path = WriteFile("bad.vgd",
                "<Input>",
                "Initial Water Level,-1",
                "Model Rb,abc",
                "GD Mater,True,20",
                "Input Motion File Name,input_motion\\nothing.txt,1.00,0",
                "Change Param Radius,0.2,1,0,r.csv",
                "Title,Bad",
                "</Input>");
            var proj = new PWPL();

            var errs = proj.LoadInput(path);

            // Each message is the offending line followed by a fixed suffix; removing the suffix
            // lets the lines be compared directly.
            Assert.Equal(new[] { "Initial Water Level,-1", "Model Rb,abc", "GD Mater,True,20",
                "Input Motion File Name,input_motion\\nothing.txt,1.00,0", "Change Param Radius,0.2,1,0,r.csv" },
                errs.Select(e => e.Replace("で、有効な設定が行われませんでした。", "")));
            Assert.Equal("Bad", proj.Title);
            Assert.Equal(0, proj.WL_Depth_Ini);
            Assert.Equal(1, proj.Rb);
            // "GD Mater,True,20" is reported, yet its one parsed value, 20, is still kept as
            // gamma_sat.
            Assert.Equal(20.0, proj.GDMater.gamma_sat);
            // The missing motion file is reported, but its name and factor 1.00 are still kept.
            Assert.Equal("nothing.txt", proj.InputMotionFileName);
            Assert.Equal(1.0, proj.AFAcc);
            Assert.Equal(13, proj.RadiusDivN);
            Assert.Equal("r.csv", proj.FN_ChangeRadius);
        }

        [Fact]
        public void LoadInput_ReportsAMissingFileAndAMissingEnd()
        {
            Assert.Equal(new[] { Path.Combine(Dir, "none.vgd") + "が存在しません。" }, new PWPL().LoadInput(Path.Combine(Dir, "none.vgd")));
            // A file that has "<Input>" but no "</Input>" yields the message asking for the
            // required line.
            Assert.Equal(new[] { "必要な行がありません。" }, new PWPL().LoadInput(WriteFile("open.vgd", "<Input>", "Title,A")));
        }

        [Fact]
        public void SaveProject_IsReadBackByLoadInput()
        {
            var proj = new PWPL();
            proj.Title = "往復";
            proj.flg_EndTime = 2;
            proj.R_Represent = eR_Represent.GravelEnd | eR_Represent.LiqAve;
            proj.AccRateLogScale = false;
            proj.RadiusMin = 0.35;
            proj.RecordingTd = new List<double> { 0.5, 3 };
            proj.LLMater.Add(new Material { EndDepth = 15, RL0 = 0.28, FC = 12, TypeofSaction = 2, DivN = 7 });
            string path = Path.Combine(Dir, "round.vgd");
            proj.SaveProject(path);

            var read = new PWPL();
            Assert.DoesNotContain(read.LoadInput(path), e => e.StartsWith("Representative")); //False も有効な設定

            Assert.Equal("往復", read.Title);
            Assert.Equal(2, read.flg_EndTime);
            Assert.Equal(eR_Represent.GravelEnd | eR_Represent.LiqAve, read.R_Represent);
            Assert.False(read.AccRateLogScale);
            Assert.Equal(0.35, read.RadiusMin);
            Assert.Equal(new[] { 0.5, 3 }, read.RecordingTd);
            // The default project already holds a layer at depth 10, so the added layer becomes
            // index 1.
            Assert.Equal(new[] { 10.0, 15.0 }, read.LLMater.Select(m => m.EndDepth));
            Assert.Equal(0.28, read.LLMater[1].RL0);
            Assert.Equal(12, read.LLMater[1].FC);
            Assert.Equal(2, read.LLMater[1].TypeofSaction);

            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Dir);
            try
            {
                // The relative name is written into the current directory, where LoadInput looks
                // for it.
                proj.SaveProject("relative.vgd"); //相対の名前は開くときと同じフォルダに
                var again = new PWPL();
                again.LoadInput("relative.vgd");
                Assert.Equal("往復", again.Title);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }
    }
}
