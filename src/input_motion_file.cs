using System;

namespace seed16
{
    using System.Collections.Generic;
    using System.IO;

    // InputMotionFileInfo class holds the information about each input motion file loaded by AMDLIB
    public class InputMotionFileInfo
    {
        // Copy constructor
        public InputMotionFileInfo(InputMotionFileInfo original)
        {
            this.Enabled = original.Enabled;
            this.FileName = original.FileName;
            this.Title = original.Title;
            this.dt = original.dt;
            this.td = original.td;
            this.tr = original.tr;
            this.Index = original.Index;
            this.Display = original.Display;
            // Acc is copied element by element, so the copy owns its own list and later edits to
            // either list do not affect the other.
            this.Acc = new List<double>();
            foreach (double point in original.Acc)
                this.Acc.Add(point);
            this.AccMax = original.AccMax;
            this.AccMin = original.AccMin;
            this.AccPeak = original.AccPeak;
        }

        // Constructor that takes in a file path
        public InputMotionFileInfo(string filePath)
        {
            // Set default values
            this.Enabled = false;
            // Only the name part is kept, without the directory.
            this.FileName = Path.GetFileName(filePath);
            this.Title = "";
            // Every early return below leaves Enabled false and Acc as an empty, non-null list.
            // Callers can tell a rejected file by Enabled alone.
            this.Acc = new List<double>();

            // Check if a rooted file path points to an existing file
            if (Path.IsPathRooted(filePath) && !File.Exists(filePath))
                return;

            // Check if the file is located in the "input_motion" sub-directory of the current executing directory
            string currentDirectory = Directory.GetCurrentDirectory();
            if (Path.IsPathRooted(filePath) == true)
            {
                if (File.Exists(filePath) == false)
                {
                    string fileName = Path.GetFileName(filePath);
                    if (File.Exists(currentDirectory + @"\input_motion\" + fileName) == false)
                        return;
                }
            }
            else
            {
                // A relative path is resolved under input_motion in the process's current working
                // directory, not in the directory the path was given from.
                filePath = currentDirectory + @"\input_motion\" + filePath;
                if (File.Exists(filePath) == false)
                    return;
            }

            // Check if the file is a text file
            if (InputMotionFileInfo.IsTextFile(filePath) == false)
                return;

            // Open the file for reading
            var sr = new StreamReader(filePath, System.Text.Encoding.GetEncoding("shift_jis"));

            // Read title
            this.Title = sr.ReadLine();

            // Read dt
            string currentLine = sr.ReadLine();
            double dt = 0;
            // At end of file ReadLine returns null and TryParse fails, so a file shorter than
            // three lines is rejected here.
            bool result = double.TryParse(currentLine, out dt);
            if (result == false)
            {
                sr.Close();
                return;
            }
            // dt must be positive because tr is derived from it below.
            if (dt <= 0)
            {
                sr.Close();
                return;
            }
            this.dt = dt;

            // Read td
            currentLine = sr.ReadLine();
            double td = 0;
            result = double.TryParse(currentLine, out td);
            if (result == false)
            {
                sr.Close();
                return;
            }
            if (td <= 0)
            {
                sr.Close();
                return;
            }
            this.td = td;

            // Read input motion acceleration
            // Ignore any entry that cannot be converted into a double
            // At least 10 successful entries are required
            this.Acc = new List<double>();
            currentLine = "";
            // Lines that do not parse, such as blank lines, are skipped silently, so an index into
            // Acc does not match a line number in the file.
            while ((currentLine = sr.ReadLine()) != null)
            {
                double inputMotion = 0;
                result = double.TryParse(currentLine, out inputMotion);
                if (result == true)
                    this.Acc.Add(inputMotion);
            }
            // A file with fewer than 10 parsed values stays disabled.
            if (this.Acc.Count < 10)
            {
                sr.Close();
                return;
            }

            // Record length derived from the number of samples
            this.tr = this.Acc.Count * this.dt;

            // Close file
            sr.Close();

            // Find Min and Max
            this.AccMax = double.MinValue;
            this.AccMin = double.MaxValue;
            for (int i = 0; i < this.Acc.Count; i++)
            {
                if (this.Acc[i] > this.AccMax)
                    this.AccMax = this.Acc[i];
                if (this.Acc[i] < this.AccMin)
                    this.AccMin = this.Acc[i];
            }
            // The peak keeps its sign. With max 3.2 and min -4.5 the peak is -4.5, and equal
            // magnitudes pick AccMin.
            if (Math.Abs(this.AccMax) > Math.Abs(this.AccMin))
                this.AccPeak = this.AccMax;
            else
                this.AccPeak = this.AccMin;

            // Everything else went smoothly
            this.Enabled = true;
        }

        // Method to check if a file is a text file
        // The file is loaded byte by byte until either a null byte is found or until the entire file is loaded
        public static bool IsTextFile(string filePath)
        {
            // Instantiate a stream
            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Set the check buffer
                byte[] checkBuffer = new byte[1];

                // Read the stream byte by byte and check for null
                while (fs.Read(checkBuffer, 0, checkBuffer.Length) > 0)
                {
                    // Any zero byte rejects the file, so UTF-16 text is rejected as well. A file
                    // with no zero byte is read to its end.
                    if (checkBuffer[0] == 0)
                        return false;
                }
            }

            // Based on our assumptions, this one is a text file
            return true;
        }

        #region Properties

        // Gets or sets a flag indicating if this input motion is activated for analysis
        public bool Enabled { get; set; }

        // Gets or sets the input motion file name
        public string FileName { get; set; }

        // Gets or sets the input motion file title
        public string Title { get; set; }

        // Gets or sets the input motion time step
        public double dt { get; set; }

        // Gets or sets the input motion duration
        public double td { get; set; }

        // Gets or sets the input motion record length, computed from the number of samples and the time step
        public double tr { get; set; }

        // Gets or sets the 0-based index for this particular input motion
        public int Index { get; set; }

        // Gets or sets the input motion display name
        public string Display { get; set; }

        // Gets or sets the input motion acceleration values
        public List<double> Acc { get; set; }

        // Gets or sets the maximum/minumum/peak of the input motion acceleration
        public double AccMax { get; set; }
        public double AccMin { get; set; }
        /// <summary>
        /// This is the signed value of the sample with the largest magnitude, not its absolute
        /// value.
        /// </summary>
        public double AccPeak { get; set; }

        #endregion
    }
}
