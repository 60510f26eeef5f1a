/*
 * Holds every input setting for one analysis case and moves it between memory, a Shift_JIS text
 * file and an external solver. InitializeInput fills defaults and rescans the input_motion folder
 * beside the executable. LoadInput calls it first, so any key the file omits keeps its default,
 * then parses comma-separated lines found between "<Input>" and "</Input>". SaveProject writes the
 * same keys in a form LoadInput reads back. InputMotionFiles is the shared state tying these
 * together: the loaded motion file name is looked up in it to set InputMotionFileIndex.
 * ExecuteChangeAcc and ExecuteChangeRadius hand a saved project path to "calc_smgd".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace seed16
{
    /// <summary>
    /// A mutable settings object with no validation in its setters; range rules are enforced only
    /// while LoadInput parses, so values assigned directly in code are taken as they are.
    /// </summary>
    public class PWPL
    {
        public string Title { get; set; }
        /// <summary>
        /// BCVertical and BCSurface can both be true. SaveProject writes them as the words
        /// "Vertical" and "Surface" after the "Boundary Condition" key.
        /// </summary>
        public bool BCVertical { get; set; }
        public bool BCSurface { get; set; }
        public double WL_Depth_Ini { get; set; }
        public double OverburdenP { get; set; }
        /// <summary>
        /// Position in InputMotionFiles. It is -1 when the motion folder held no usable file, and 0
        /// when a loaded name matched none of them.
        /// </summary>
        public int InputMotionFileIndex { get; set; }
        public string InputMotionFileName { get; set; }
        public double AFTime { get; set; }
        public double AFAcc { get; set; }
        public double GenerationAccMin { get; set; }
        public double Acc_Duration { get; set; }
        public bool flg_Duration_Original { get; set; }
        /// <summary>
        /// Kept in the range 0 to 2 by LoadInput, so 5 is stored as 2 and -1 as 0. The default is
        /// 1.
        /// </summary>
        public int flg_EndTime { get; set; }
        public double AssignedEndTime { get; set; }

        public double Rb { get; set; }
        public bool flg_RLChange { get; set; }

        public bool GDModeled { get; set; }
        public double Ra { get; set; }
        /// <summary>
        /// LoadInput keeps only the non-negative numbers from the "Node R" line and flags the line
        /// unless at least two remain.
        /// </summary>
        public List<double> R_ori { get; set; }
        public double GDHeight { get; set; }
        /// <summary>
        /// GDHeight is stored outside this Material but is read from and written to the third
        /// column of the same "GD Mater" line.
        /// </summary>
        public Material GDMater { get; set; }
        /// <summary>
        /// Holds one entry per "LL Mater" line, in file order. SortLiquefactionLayer reorders the
        /// entries by EndDepth and derives each Thickness.
        /// </summary>
        public List<Material> LLMater { get; set; }

        public double gamma_w { get; set; }
        public double coef_rd { get; set; }

        public bool flg_rd_ru { get; set; }

        /// <summary>
        /// Accepted from the file with no range check, unlike most numeric settings here.
        /// </summary>
        public double rd_ru_c { get; set; }

        public bool flg_LinSpaceDepth { get; set; }
        public int LinSpaceDepthDevidedN { get; set; }
        public List<double> AssignDepth { get; set; }
        /// <summary>
        /// A flag combination. The file stores it as six booleans in the fixed order Center,
        /// GravelEnd, LiqCenter, LiqEnd, GravelAve, LiqAve.
        /// </summary>
        public eR_Represent R_Represent { get; set; }

        /// <summary>
        /// Clamped to 0 or 1 when loaded.
        /// </summary>
        public int RecordingTimingType { get; set; }
        /// <summary>
        /// Loaded as a strictly increasing list: a value not larger than the one before it is
        /// dropped without an error message.
        /// </summary>
        public List<double> RecordingTd { get; set; }
        public List<int> StepNforRTd { get; set; }

        /// <summary>
        /// Also strictly increasing, but here a value that does not increase is dropped and the
        /// line is reported as an error.
        /// </summary>
        public List<double> RecordingTime { get; set; }
        public List<int> StepNforRT { get; set; }

        public bool flg_k_variable { get; set; }
        public double k_var_alpha { get; set; }
        public double k_var_beta1 { get; set; }
        public double k_var_beta2 { get; set; }

        /// <summary>
        /// The Acc Ratio sweep settings are written and read in the order Min, Max, DivN, LogScale,
        /// file name, then the drain flag.
        /// </summary>
        public double AccRateMax { get; set; }
        public double AccRateMin { get; set; }
        public int AccRateDivN { get; set; }
        public bool AccRateLogScale { get; set; }
        public string FN_ChangeAccRatio { get; set; }
        public bool flg_WithoutDrainforAccRatioChange { get; set; }

        /// <summary>
        /// The Radius sweep settings are stored in the order Min, Max, DivN, then file name.
        /// </summary>
        public double RadiusMax { get; set; }
        public double RadiusMin { get; set; }
        public int RadiusDivN { get; set; }
        public string FN_ChangeRadius { get; set; }

        /// <summary>
        /// Filled by InitializeInput from the input_motion folder; AddInputMotionFile admits only
        /// entries whose Enabled is true.
        /// </summary>
        public List<InputMotionFileInfo> InputMotionFiles = new List<InputMotionFileInfo>();
        /// <summary>
        /// Full path of the file most recently opened by LoadInput or written by SaveProject.
        /// Relative names are joined to the current directory.
        /// </summary>
        string _saveFileName = "";


        #region コンストラクタ
        /// <summary>
        /// Because this calls InitializeInput, constructing an instance touches the file system: it
        /// may create the input_motion folder and reads its file list.
        /// </summary>
        public PWPL()
        {
            //初期値を入れておく
            InitializeInput();
        }

        #endregion

        /// <summary>
        /// A file whose InputMotionFileInfo reports Enabled as false is skipped without any
        /// message.
        /// </summary>
        public void AddInputMotionFile(string path)
        {
            InputMotionFileInfo mfi = new InputMotionFileInfo(path);
            if (mfi.Enabled)
            {
                InputMotionFiles.Add(mfi);
            }
        }

        /// <summary>
        /// Returns the messages collected while loading; an empty list means every recognised line
        /// was accepted. A missing file returns a single message and leaves all settings as they
        /// were. Otherwise each bad line adds one message, and parsing goes on to the next line.
        /// </summary>
        public List<string> LoadInput(string inputfilename)
        {
            StreamReader sr;
            string cd = Directory.GetCurrentDirectory();
            List<string> _errs = new List<string>();
            // A rooted path is used as given. Anything else is joined to the current working
            // directory with a backslash.
            if (Path.IsPathRooted(inputfilename))
            {
                if (!File.Exists(inputfilename))
                {
                    _errs.Add(inputfilename + "が存在しません。");
                    return _errs;
                }
                // _saveFileName is recorded before any line is parsed, so it names the file even
                // if parsing later reports errors.
                _saveFileName = inputfilename;
                sr = new StreamReader(inputfilename, Encoding.GetEncoding("Shift_JIS"));
            }
            else
            {
                if (!File.Exists(cd + "\\" + inputfilename))
                {
                    _errs.Add(inputfilename + "が存在しません。");
                    return _errs;
                }
                _saveFileName = cd + "\\" + inputfilename;
                sr = new StreamReader(_saveFileName, Encoding.GetEncoding("Shift_JIS"));
            }
            // Resetting here makes keys missing from the file fall back to defaults. It also
            // rescans the motion folder, and that must happen before the motion file name line is
            // matched against InputMotionFiles.
            InitializeInput();
            int i; double d;
            bool b;
            bool flg_InputOK = false;
            string[] s;
            int linecounter = 0;
            // The default single layer is removed, so layers come only from "LL Mater" lines. A
            // file with none leaves LLMater empty.
            LLMater.Clear();
            while (true)
            {
                // ReadNextLine fails at end of stream or on an IOException. Its message is
                // returned in line, so a file that never reaches "</Input>" ends with that message
                // added to the errors.
                if (!ReadNextLine(sr, ref linecounter, out string line))
                {
                    sr.Close();
                    _errs.Add(line);
                    return _errs;
                }
                line = line.Trim();
                // Every line before "<Input>" is ignored (see the flg_InputOK check below), and
                // reading stops at the first "</Input>".
                if (line == "<Input>")
                {
                    flg_InputOK = true;
                    continue;
                }
                if (line == "</Input>")
                {
                    sr.Close();
                    return _errs;
                }
                if (!flg_InputOK) continue;
                // Fields are split on commas only, so no value can itself contain a comma.
                // double.TryParse, int.TryParse and bool.TryParse allow surrounding spaces and use
                // the current culture, so ", 1" still parses.
                s = line.Split(new char[] { ',' });
                // A line without a comma, including a blank line, is skipped with no error.
                if (s.Length >= 2)//有効行のみ
                {
                    // Keys are matched by substrings of the lower-cased first field, tested in
                    // this else-if order, and the first match wins. For example, "Input Motion
                    // File Name" matches because it contains "input", "motion", "file" and "name".
                    // A new key must not contain the words of an earlier test.
                    s[0] = s[0].Trim().ToLower();
                    bool IsFalseSetting = false;
                    // Only the second field is kept, so a title is cut at its first comma.
                    if (s[0] == "title")
                    {
                        Title = s[1].Trim();
                    }
                    else if (s[0].Contains("bound") & s[0].Contains("condition"))
                    {
                        BCSurface = false;
                        BCVertical = false;
                        bool flg_b = false;
                        s[1] = s[1].Trim().ToLower();
                        if (s[1].Contains("surface"))
                        {
                            BCSurface = true;
                            flg_b = true;
                        }
                        if (s[1].Contains("vertical"))
                        {
                            BCVertical = true;
                            flg_b = true;
                        }
                        if (s.Length > 2)
                        {
                            s[2] = s[2].Trim().ToLower();
                            if (s[2].Contains("surface"))
                            {
                                BCSurface = true;
                                flg_b = true;
                            }
                            if (s[2].Contains("vertical"))
                            {
                                BCVertical = true;
                                flg_b = true;
                            }
                        }
                        if (!flg_b)
                        {
                            IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("initial") && s[0].Contains("water") && s[0].Contains("level"))
                    {
                        // A negative depth or text that does not parse is reported, and the
                        // default 0 is kept.
                        if (double.TryParse(s[1], out d))
                        {
                            if (d >= 0) WL_Depth_Ini = d; else IsFalseSetting = true;
                        }
                        else IsFalseSetting = true;
                    }
                    else if (s[0].Contains("overburden") && s[0].Contains("p"))
                    {
                        if (double.TryParse(s[1], out d))
                        {
                            if (d >= 0) OverburdenP = d; else IsFalseSetting = true;
                        }
                        else IsFalseSetting = true;
                    }
                    else if (s[0].Contains("input") && s[0].Contains("motion") && s[0].Contains("file") && s[0].Contains("name"))
                    {
                        // Path.GetFileName drops any folder part, so "input_motion\wave.csv" as
                        // written by SaveProject is stored as "wave.csv".
                        InputMotionFileName = Path.GetFileName(s[1]);
                        // The remaining columns are optional and read by position. Any absent
                        // column keeps its default, and a present but invalid one keeps its
                        // default and marks the line.
                        if (s.Length > 2)
                        {
                            if (double.TryParse(s[2], out d))
                            {
                                if (d > 0) AFTime = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                        if (s.Length > 3)
                        {
                            if (double.TryParse(s[3], out d))
                            {
                                if (d > 0) AFAcc = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                        if (s.Length > 4)
                        {
                            if (double.TryParse(s[4], out d))
                            {
                                if (d > 0) GenerationAccMin = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                        if (s.Length > 5)
                        {
                            if (double.TryParse(s[5], out d))
                            {
                                if (d > 0) Acc_Duration = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                        if (s.Length > 6)
                        {
                            if (bool.TryParse(s[6], out b))
                            {
                                flg_Duration_Original = b;
                            }
                            else IsFalseSetting = true;
                        }
                        if (s.Length > 7)
                        {
                            if (int.TryParse(s[7], out i))
                            {
                                // Out-of-range integers are clamped rather than reported; only
                                // text that does not parse is an error.
                                if (i <= 0) flg_EndTime = 0;
                                else if (i > 2) flg_EndTime = 2;
                                else flg_EndTime = i;
                            }
                            else IsFalseSetting = true;
                        }
                        if (s.Length > 8)
                        {
                            if (double.TryParse(s[8], out d))
                            {
                                if (d > 0) AssignedEndTime = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }

                        // The name is compared trimmed and lower-cased with each entry's FileName.
                        // Every match overwrites the index, so the last match wins. With no match
                        // the line is reported and the index falls back to 0.
                        InputMotionFileIndex = -1;
                        for (int t = 0; t < InputMotionFiles.Count; t++)
                        {
                            InputMotionFileInfo mfi = InputMotionFiles[t];
                            string inp = InputMotionFileName.Trim().ToLower();
                            string mot = mfi.FileName.ToLower();
                            if (inp == mot) InputMotionFileIndex = t;
                        }
                        if (InputMotionFileIndex == -1)
                        {
                            IsFalseSetting = true;
                            InputMotionFileIndex = 0;
                        }
                    }
                    else if (s[0].Contains("model") && s[0].Contains("rb"))
                    {
                        // A value in the second field wins. If that field does not parse, the
                        // third is tried, so "Model Rb,,1.5" sets Rb to 1.5.
                        if (double.TryParse(s[1], out d))
                        {
                            if (d > 0) Rb = d; else IsFalseSetting = true;
                        }
                        else if (s.Length > 2 && double.TryParse(s[2], out d))
                        {//縦列処理向け
                            if (d > 0) Rb = d; else IsFalseSetting = true;
                        }
                        else IsFalseSetting = true;
                    }
                    else if (s[0].Contains("node") && s[0].Contains("r"))
                    {
                        // The loop also tests the key field, which never parses as a number.
                        // Negative values and non-numbers are skipped silently, so "Node
                        // R,0,-1,0.5" keeps 0 and 0.5.
                        R_ori.Clear();

                        for (int t = 0; t < s.Length; t++)
                        {
                            if (double.TryParse(s[t], out d))
                            {
                                if (d >= 0) R_ori.Add(d);
                            }
                        }
                        if (R_ori.Count <= 1) IsFalseSetting = true;
                    }
                    else if (s[0].Contains("model") && s[0].Contains("ra"))
                    {
                        // Any text without "not" counts as modeled: "Modeled" gives true and "Not
                        // Modeled" gives false.
                        s[1] = s[1].Trim().ToLower();
                        GDModeled = !(s[1].Contains("not"));
                        if (s.Length > 2)
                        {
                            if (double.TryParse(s[2], out d))
                            {
                                if (d > 0) Ra = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("gd") && s[0].Contains("mater"))
                    {
                        // Needs at least ten fields. Each field is parsed on its own, so one bad
                        // field marks the line while the others are still assigned.
                        if (s.Length >= 10)
                        {
                            if (bool.TryParse(s[1], out b)) GDMater.Liquefaction = b; else IsFalseSetting = true;
                            if (double.TryParse(s[2], out d)) GDMater.gamma_sat = d; else IsFalseSetting = true;
                            if (double.TryParse(s[3], out d)) GDHeight = d; else IsFalseSetting = true;
                            if (double.TryParse(s[4], out d)) GDMater.kh = d; else IsFalseSetting = true;
                            if (double.TryParse(s[5], out d)) GDMater.kv = d; else IsFalseSetting = true;
                            if (double.TryParse(s[6], out d)) GDMater.RL0 = d; else IsFalseSetting = true;
                            if (double.TryParse(s[7], out d)) GDMater.FC = d; else IsFalseSetting = true;
                            if (int.TryParse(s[8], out i))
                            {
                                // TypeofSaction is clamped to 0–2 and TypeofKr to 0–1, the same as
                                // for the LL layers below.
                                if (i < 0) GDMater.TypeofSaction = 0;
                                else if (i > 2) GDMater.TypeofSaction = 2;
                                else GDMater.TypeofSaction = i;
                            }
                            else IsFalseSetting = true;
                            if (int.TryParse(s[9], out i))
                            {
                                if (i < 0) GDMater.TypeofKr = 0;
                                else if (i > 1) GDMater.TypeofKr = 1;
                                else GDMater.TypeofKr = i;
                            }
                            else IsFalseSetting = true;
                        }
                        else IsFalseSetting = true;
                    }
                    else if (s[0].Contains("ll") && s[0].Contains("mater"))
                    {
                        // Same layout as "GD Mater", except field 3 is EndDepth and field 10 is
                        // DivN, so eleven fields are required.
                        Material la = new Material();
                        if (s.Length >= 11)
                        {
                            if (bool.TryParse(s[1], out b)) la.Liquefaction = b; else IsFalseSetting = true;
                            if (double.TryParse(s[2], out d)) la.gamma_sat = d; else IsFalseSetting = true;
                            if (double.TryParse(s[3], out d)) la.EndDepth = d; else IsFalseSetting = true;
                            if (double.TryParse(s[4], out d)) la.kh = d; else IsFalseSetting = true;
                            if (double.TryParse(s[5], out d)) la.kv = d; else IsFalseSetting = true;
                            if (double.TryParse(s[6], out d)) la.RL0 = d; else IsFalseSetting = true;
                            if (double.TryParse(s[7], out d)) la.FC = d; else IsFalseSetting = true;
                            if (int.TryParse(s[8], out i))
                            {
                                if (i < 0) la.TypeofSaction = 0;
                                else if (i > 2) la.TypeofSaction = 2;
                                else la.TypeofSaction = i;
                            }
                            else IsFalseSetting = true;
                            if (int.TryParse(s[9], out i))
                            {
                                if (i < 0) la.TypeofKr = 0;
                                else if (i > 1) la.TypeofKr = 1;
                                else la.TypeofKr = i;
                            }
                            else IsFalseSetting = true;
                            // DivN takes any integer, with no range check.
                            if (int.TryParse(s[10], out i)) la.DivN = i; else IsFalseSetting = true;

                        }
                        else IsFalseSetting = true;
                        // The layer is added even when the line was too short or had bad fields;
                        // those fields keep the new Material's values.
                        LLMater.Add(la);
                    }
                    else if (s[0].Contains("representative"))
                    {
                        if (s[0].Contains("depth"))
                        {
                            if (s.Length > 1)
                            {
                                if (bool.TryParse(s[1], out b)) flg_LinSpaceDepth = b; else IsFalseSetting = true;
                            }
                            if (s.Length > 2)
                            {
                                if (int.TryParse(s[2], out i))
                                {
                                    if (i > 0) LinSpaceDepthDevidedN = i; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            // Fields 1 and 2 are the flag and the division count. Every field from
                            // 3 onward must be a positive depth, and the list is replaced rather
                            // than appended to.
                            AssignDepth.Clear();
                            for (int t = 3; t < s.Length; t++)
                            {
                                if (double.TryParse(s[t], out d))
                                {
                                    if (d > 0) AssignDepth.Add(d); else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                        }
                        else if (s[0].Contains("radius"))
                        {
                            // Starts with no flags. Each true field ORs in its flag by position,
                            // so "Representative Radius,True,False,False,True" yields Center |
                            // LiqEnd.
                            R_Represent = 0;
                            if (s.Length > 1)
                            {
                                if (s.Length > 1 && bool.TryParse(s[1], out b))
                                {
                                    if (b) R_Represent |= eR_Represent.Center;
                                }
                                else if (s.Length > 1) IsFalseSetting = true;
                                if (s.Length > 2 && bool.TryParse(s[2], out b))
                                {
                                    if (b) R_Represent |= eR_Represent.GravelEnd;
                                }
                                else if (s.Length > 2) IsFalseSetting = true;
                                if (s.Length > 3 && bool.TryParse(s[3], out b))
                                {
                                    if (b) R_Represent |= eR_Represent.LiqCenter;
                                }
                                else if (s.Length > 3) IsFalseSetting = true;
                                if (s.Length > 4 && bool.TryParse(s[4], out b))
                                {
                                    if (b) R_Represent |= eR_Represent.LiqEnd;
                                }
                                else if (s.Length > 4) IsFalseSetting = true;
                                if (s.Length > 5 && bool.TryParse(s[5], out b))
                                {
                                    if (b) R_Represent |= eR_Represent.GravelAve;
                                }
                                else if (s.Length > 5) IsFalseSetting = true;
                                if (s.Length > 6 && bool.TryParse(s[6], out b))
                                {
                                    if (b) R_Represent |= eR_Represent.LiqAve;
                                }
                                else if (s.Length > 6) IsFalseSetting = true;
                            }
                        }
                    }
                    else if (s[0].Contains("recording") && s[0].Contains("timing") && s[0].Contains("type"))
                    {
                        if (int.TryParse(s[1], out i))
                        {
                            if (i < 0) RecordingTimingType = 0;
                            else if (i > 1) RecordingTimingType = 1;
                            else RecordingTimingType = i;
                        }
                        else IsFalseSetting = true;
                    }
                    else if (s[0].Contains("gamma"))
                    {
                        // Matches any remaining key containing "gamma"; the unit field that
                        // SaveProject writes after the value is ignored.
                        if (double.TryParse(s[1], out d))
                        {
                            if (d > 0) gamma_w = d; else IsFalseSetting = true;
                        }
                        else IsFalseSetting = true;
                    }
                    else if (s[0].Contains("coef") && s[0].Contains("rd"))
                    {
                        if (s.Length > 1)
                        {
                            if (double.TryParse(s[1], out d))
                            {
                                if (d > 0) coef_rd = d; else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("response") && s[0].Contains("decreasing"))
                    {
                        if (s.Length > 1)
                        {
                            if (bool.TryParse(s[1], out b)) flg_rd_ru = b; else IsFalseSetting = true;
                        }
                        if (s.Length > 2)
                        {
                            if (double.TryParse(s[2], out d))
                            {
                                // Any number is accepted here, including zero or a negative.
                                rd_ru_c = d;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("recording timing") && s[0].Contains("td"))
                    {
                        // Trace of "2,4,3,8": 2 and 4 are added, 3 is skipped because it is not
                        // above 4, then 8 is added. The line is not reported.
                        RecordingTd.Clear();
                        for (int t = 1; t < s.Length; t++)
                        {
                            if (double.TryParse(s[t], out d))
                            {
                                if (d > 0)
                                {
                                    if (RecordingTd.Count > 0)
                                    {
                                        if (RecordingTd[RecordingTd.Count - 1] < d) RecordingTd.Add(d);
                                    }
                                    else RecordingTd.Add(d);
                                }
                                else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("number of recording") && s[0].Contains("td"))
                    {
                        // Every count must be a positive integer. Bad entries are left out and the
                        // line is reported.
                        StepNforRTd.Clear();
                        for (int t = 1; t < s.Length; t++)
                        {
                            if (int.TryParse(s[t], out i))
                            {
                                if (i > 0) StepNforRTd.Add(i); else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("recording timing") && s[0].Contains("sec"))
                    {
                        RecordingTime.Clear();
                        for (int t = 1; t < s.Length; t++)
                        {
                            if (double.TryParse(s[t], out d))
                            {
                                if (d > 0)
                                {
                                    if (RecordingTime.Count > 0)
                                    {
                                        // Trace of "200,100,300": 200 is kept, 100 is dropped and
                                        // reported, then 300 is kept because it exceeds 200.
                                        if (RecordingTime[RecordingTime.Count - 1] < d) RecordingTime.Add(d);
                                        else IsFalseSetting = true;
                                    }
                                    else RecordingTime.Add(d);
                                }
                                else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("number of recording") && s[0].Contains("sec"))
                    {
                        // Same rule as StepNforRTd: positive integers only.
                        StepNforRT.Clear();
                        for (int t = 1; t < s.Length; t++)
                        {
                            if (int.TryParse(s[t], out i))
                            {
                                if (i > 0) StepNforRT.Add(i); else IsFalseSetting = true;
                            }
                            else IsFalseSetting = true;
                        }
                    }
                    else if (s[0].Contains("change param"))
                    {
                        // The order Min then Max matches what SaveProject writes. The file name is
                        // taken as trimmed text, with no check.
                        if (s[0].Contains("acc ratio"))
                        {
                            if (s.Length > 1)
                            {
                                if (double.TryParse(s[1], out d))
                                {
                                    if (d > 0) AccRateMin = d; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            if (s.Length > 2)
                            {
                                if (double.TryParse(s[2], out d))
                                {
                                    if (d > 0) AccRateMax = d; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            if (s.Length > 3)
                            {
                                if (int.TryParse(s[3], out i))
                                {
                                    if (i > 0) AccRateDivN = i; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            if (s.Length > 4)
                            {
                                if (bool.TryParse(s[4], out b)) AccRateLogScale = b; else IsFalseSetting = true;
                            }
                            if (s.Length > 5)
                            {
                                FN_ChangeAccRatio = s[5].Trim();
                            }
                            if (s.Length > 6)
                            {
                                if (bool.TryParse(s[6], out b)) flg_WithoutDrainforAccRatioChange = b; else IsFalseSetting = true;
                            }
                        }
                        else if (s[0].Contains("radius"))
                        {
                            // Radius columns follow the same Min, Max, DivN order, with the output
                            // file name last.
                            if (s.Length > 1)
                            {
                                if (double.TryParse(s[1], out d))
                                {
                                    if (d > 0) RadiusMin = d; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            if (s.Length > 2)
                            {
                                if (double.TryParse(s[2], out d))
                                {
                                    if (d > 0) RadiusMax = d; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            if (s.Length > 3)
                            {
                                if (int.TryParse(s[3], out i))
                                {
                                    if (i > 0) RadiusDivN = i; else IsFalseSetting = true;
                                }
                                else IsFalseSetting = true;
                            }
                            if (s.Length > 4)
                            {
                                FN_ChangeRadius = s[4].Trim();
                            }
                        }
                    }
                    // One message per line, quoting the whole trimmed line, however many of its
                    // fields failed. Any settings already assigned from that line are kept.
                    if (IsFalseSetting)
                    {
                        _errs.Add(line + "で、有効な設定が行われませんでした。");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the next line that does not start with "//" after trimming; comment lines are
        /// skipped while blank lines are returned. linecounter counts every physical line read. On
        /// end of stream or an IOException, line receives a message and the result is false.
        /// </summary>
        bool ReadNextLine(StreamReader sr, ref int linecounter, out string line)
        {
            try
            {
                line = sr.ReadLine(); if (line == null) { line = "必要な行がありません。"; return false; }
                line = line.Trim();
                linecounter++;
                while (line.StartsWith("//"))
                {
                    line = sr.ReadLine(); if (line == null) { line = "必要な行がありません。"; return false; }
                    line = line.Trim();
                    linecounter++;
                }
                return true;
            }
            catch (IOException)
            {
                line = "必要な行がありません。";
                return false;
            }
        }
    
        /// <summary>
        /// Resets every setting to its default and rebuilds InputMotionFiles. It creates the
        /// input_motion folder next to the executable if missing. Files are added in the order
        /// DirectoryInfo.GetFiles returns them.
        /// </summary>
        public void InitializeInput()
        {
            Title = "NewCase";
            BCVertical = false;
            BCSurface = true;

            WL_Depth_Ini = 0;
            OverburdenP = 0;

            //地震波ファイルを読み込む
            string appdir = Path.GetDirectoryName(Application.ExecutablePath);
            if (!Directory.Exists(appdir + "\\input_motion"))
            {
                Directory.CreateDirectory(appdir + "\\input_motion");
            }
            DirectoryInfo di = new DirectoryInfo(appdir + "\\input_motion");
            // Clearing first prevents duplicates when this runs again, as LoadInput does on each
            // load.
            InputMotionFiles.Clear();
            foreach (FileInfo fi in di.GetFiles())
            {
                AddInputMotionFile(fi.FullName);
            }
            // The first usable file becomes the default selection; an empty folder leaves the
            // index at -1 and an empty name.
            if (InputMotionFiles.Count > 0)
            {
                InputMotionFileIndex = 0;
                InputMotionFileName = InputMotionFiles[0].FileName;
            }
            else
            {
                InputMotionFileIndex = -1;
                InputMotionFileName = ""; 
            }

            AFTime = 1.0;
            AFAcc = 1.0;
            GenerationAccMin = 0.25;
            Acc_Duration = 0.5;
            flg_Duration_Original = true;
            flg_EndTime = 1;
            AssignedEndTime = 30;

            Rb = 1;

            // Twenty-four radial node values from 0 up to 2.
            R_ori = new List<double> { 0, 0.05, 0.1, 0.15, 0.2, 0.22, 0.24, 0.26, 0.28, 0.3, 0.35, 0.4, 0.45, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0, 1.2, 1.4, 1.6, 1.8, 2 };

            GDModeled = true;
            Ra = 0.20;
            GDHeight = 10.0;
            // Members not set here, such as RL0, FC and TypeofKr, keep Material's own defaults.
            GDMater = new Material
            {
                gamma_sat = 20.0,
                kh = 0.05,
                kv = 0.05,
                TypeofSaction = 0,
                Liquefaction = false,
            };
            LLMater = new List<Material>();
            // One default layer ending at depth 10, divided into 50 parts. LoadInput clears it
            // before reading layers.
            LLMater.Add(new Material()
            {
                EndDepth = 10,
                DivN = 50
            });

            flg_LinSpaceDepth = true;
            LinSpaceDepthDevidedN = 5;
            AssignDepth = new List<double>();
            AssignDepth.Add(1);
            AssignDepth.Add(2);
            R_Represent = eR_Represent.Center | eR_Represent.LiqEnd;
            gamma_w = 9.80;
            // 3.0 / 200 * 1 evaluates to 0.015.
            coef_rd = 3.0 / 200 * 1;
            flg_rd_ru = false;
            // 1.0 * 0.14 evaluates to 0.14.
            rd_ru_c = 1.0 * 0.14;
            flg_RLChange = true;
            flg_LinSpaceDepth = true;
            LinSpaceDepthDevidedN = 5;
            AssignDepth = new List<double>();
            AssignDepth.Add(1);
            AssignDepth.Add(2);
            R_Represent = eR_Represent.Center | eR_Represent.LiqEnd;
            RecordingTimingType = 1;
            // The two default lists have the same length of eight entries, as do RecordingTime and
            // StepNforRT below with three each.
            RecordingTd = new List<double> { 2, 4, 8, 16, 32, 64, 128, 256 };
            StepNforRTd = new List<int> { 600, 1200, 100, 100, 100, 100, 100, 100 };

            RecordingTime = new List<double> { 200, 1000, 3000 };
            StepNforRT = new List<int> { 1000, 100, 100 };

            AccRateMax = 1;
            AccRateMin = 0.20;
            AccRateDivN = 20;
            AccRateLogScale = true;
            FN_ChangeAccRatio = "ChangeAccRatio.csv";
            flg_WithoutDrainforAccRatioChange = true;

            RadiusMax = 1.55;
            RadiusMin = 0.25;
            RadiusDivN = 13;
            FN_ChangeRadius = "ChangeRadius.csv";
        }

        /// <summary>
        /// Sorts layers by EndDepth ascending, then sets each Thickness to its EndDepth minus the
        /// previous one, starting from 0. End depths 10 and 3 become 3 and 10, with thicknesses 3
        /// and 7. Equal end depths give the later layer a thickness of 0. LoadInput does not call
        /// this, so it has to run before Thickness is used.
        /// </summary>
        public void SortLiquefactionLayer()
        {
            //ソート
            LLMater.Sort(new Comparison<Material>((a, b) =>
           {
               return a.EndDepth.CompareTo(b.EndDepth);
           }));
            //厚さを更新。
            double d = 0;
            for (int i = 0; i < LLMater.Count; i++)
            {
                LLMater[i].Thickness = LLMater[i].EndDepth - d;
                d = LLMater[i].EndDepth;
            }
        }

        /// <summary>
        /// Overwrites the target in Shift_JIS using the key texts LoadInput matches, so a saved
        /// project can be loaded again. Relative names are joined to the current directory, as in
        /// LoadInput.
        /// </summary>
        public void SaveProject(string filename)
        {
            StreamWriter sw;
            if (Path.IsPathRooted(filename))
            {
                _saveFileName = filename;
                sw = new StreamWriter(filename, false, Encoding.GetEncoding("Shift_JIS"));
            }
            else
            {
                string cd = Directory.GetCurrentDirectory();
                _saveFileName = cd + "\\" + filename;
                sw = new StreamWriter(_saveFileName, false, Encoding.GetEncoding("Shift_JIS"));
            }

            sw.WriteLine("<Input>");
            sw.WriteLine("Title," + this.Title);
            // LoadInput accepts the two words in either field, so the order written here does not
            // matter.
            sw.Write("Boundary Condition");
            if (this.BCVertical)
            {
                sw.Write(",Vertical");
            }
            if (this.BCSurface)
            {
                sw.Write(",Surface");
            }
            sw.WriteLine("");

            sw.WriteLine("Initial Water Level," + this.WL_Depth_Ini.ToString());
            sw.WriteLine("Overburden Pressure," + this.OverburdenP.ToString());

            // The name gets an "input_motion\" prefix, which LoadInput strips. The F format keeps
            // two decimals, so 30 is written as "30.00". A bool ignores the B format and is
            // written as "True" or "False", which bool.TryParse reads back.
            sw.WriteLine(string.Format("Input Motion File Name,input_motion\\{0},{1:F},{2:F},{3:F},{4:F},{5:B},{6},{7:F}", this.InputMotionFileName, this.AFTime, this.AFAcc, this.GenerationAccMin, this.Acc_Duration, this.flg_Duration_Original, this.flg_EndTime, this.AssignedEndTime));
            sw.WriteLine("Model Rb," + this.Rb.ToString());
            sw.Write("Node R");
            for (int i = 0; i < this.R_ori.Count; i++)
            {
                sw.Write("," + this.R_ori[i].ToString());
            }
            sw.WriteLine();

            if (this.GDModeled)
            {
                sw.WriteLine("Model Ra,Modeled," + this.Ra.ToString());
            }
            else
            {
                sw.WriteLine("Model Ra,Not Modeled," + this.Ra.ToString());
            }

            // Field order matches the loader, with GDHeight in column 3. E4 writes kh = 0.05 as
            // "5.0000E-002", which double.TryParse accepts.
            sw.WriteLine(string.Format("GD Mater,{0:B},{1:F4},{2:F4},{3:E4},{4:E4},{5:F4},{6:F4},{7:D},{8:D}", this.GDMater.Liquefaction, this.GDMater.gamma_sat, this.GDHeight, GDMater.kh, GDMater.kv, GDMater.RL0, GDMater.FC, GDMater.TypeofSaction, GDMater.TypeofKr));
            foreach (var item in LLMater)
            {
                // Eleven fields per layer, with EndDepth in column 3 and DivN last, matching the
                // eleven LoadInput requires.
                sw.WriteLine(string.Format("LL Mater,{0:B},{1:F4},{2:F4},{3:E4},{4:E4},{5:F4},{6:F4},{7:D},{8:D},{9:D}", item.Liquefaction, item.gamma_sat, item.EndDepth, item.kh, item.kv, item.RL0, item.FC, item.TypeofSaction, item.TypeofKr, item.DivN));
            }

            // Depths are joined with ", "; the space is tolerated by double.TryParse when read
            // back.
            sw.Write("Representative Depth," + this.flg_LinSpaceDepth.ToString() + "," + this.LinSpaceDepthDevidedN.ToString());
            for (int i = 0; i < this.AssignDepth.Count; i++)
            {
                sw.Write(", " + this.AssignDepth[i]);
            }
            sw.WriteLine();


            // The six flags are written in the same positional order LoadInput uses to rebuild
            // R_Represent.
            sw.Write("Representative Radius," + this.R_Represent.HasFlag(eR_Represent.Center).ToString());
            sw.Write("," + this.R_Represent.HasFlag(eR_Represent.GravelEnd).ToString());
            sw.Write("," + this.R_Represent.HasFlag(eR_Represent.LiqCenter).ToString());
            sw.Write("," + this.R_Represent.HasFlag(eR_Represent.LiqEnd).ToString());
            sw.Write("," + this.R_Represent.HasFlag(eR_Represent.GravelAve).ToString());
            sw.WriteLine("," + this.R_Represent.HasFlag(eR_Represent.LiqAve).ToString());
            sw.WriteLine("Recording Timing Type," + RecordingTimingType.ToString());
            sw.WriteLine("gamma water," + this.gamma_w.ToString() + ",kN/m3");
            // The misspelt key still loads, because the loader only looks for "coef" and "rd".
            sw.WriteLine("Coeffient of Rd," + coef_rd);
            sw.WriteLine("Response Share Stress is Decreasing," + flg_rd_ru.ToString() + "," + rd_ru_c);

            //記録時間
            sw.Write("Recording Timing by T / Td");
            for (int i = 0; i < RecordingTd.Count; i++)
            {
                sw.Write("," + RecordingTd[i]);
            }
            sw.WriteLine();
            sw.Write("Number of Recording by T / Td");
            for (int i = 0; i < StepNforRTd.Count; i++)
            {
                sw.Write("," + StepNforRTd[i]);
            }
            sw.WriteLine();
            sw.Write("Recording Timing by sec");
            for (int i = 0; i < RecordingTime.Count; i++)
            {
                sw.Write("," + RecordingTime[i]);
            }
            sw.WriteLine();
            sw.Write("Number of Recording by sec");
            for (int i = 0; i < StepNforRT.Count; i++)
            {
                sw.Write("," + StepNforRT[i]);
            }
            sw.WriteLine();

            //条件変更
            sw.WriteLine("Change Param Acc Ratio," + AccRateMin + "," + AccRateMax + "," + AccRateDivN + "," + AccRateLogScale + "," + FN_ChangeAccRatio + "," + flg_WithoutDrainforAccRatioChange);

            //内径
            sw.WriteLine("Change Param Radius," + RadiusMin + "," + RadiusMax + "," + RadiusDivN + "," + FN_ChangeRadius);

            // The closing tag is what stops LoadInput; without it, loading would end with an
            // error.
            sw.WriteLine("</Input>");
            sw.Close();
        }

        /// <summary>
        /// Starts "calc_smgd" with the quoted project path and mode argument "2", and blocks the
        /// caller until that process exits. The project should be saved first so the path points at
        /// current settings.
        /// </summary>
        public void ExecuteChangeAcc(string project_path)
        {
            ProcessStartInfo pp = new ProcessStartInfo();
            pp.FileName = "calc_smgd";
            pp.Arguments = "\"" + project_path + "\" \"2\"";
            pp.WindowStyle = ProcessWindowStyle.Normal;
            Process.Start(pp).WaitForExit();
        }
        /// <summary>
        /// Same launch as ExecuteChangeAcc, but with mode argument "3".
        /// </summary>
        public void ExecuteChangeRadius(string project_path)
        {
            ProcessStartInfo pp = new ProcessStartInfo();
            pp.FileName = "calc_smgd";
            pp.Arguments = "\"" + project_path + "\" \"3\"";
            pp.WindowStyle = ProcessWindowStyle.Normal;
            Process.Start(pp).WaitForExit();
        }
    }
}
