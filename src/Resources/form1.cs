/*
 * Shifts every cue time of an SRT subtitle file by a user-chosen offset and rewrites the file in
 * place. Loading only records the path and enables the buttons; Delay and Advance change the
 * offset in 100 ms steps. Create New File then parses the file into parallel lists of index lines,
 * time lines and text blocks, converts the times to milliseconds, adds the offset, formats them
 * back and writes the cues over the original file. Afterwards the form state is reset, so the file
 * has to be loaded again.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Str_Synchronizer {
    public partial class form1 : Form {
        /// <summary>
        /// Index line of each cue; rows, times and texts are parallel and share the same position
        /// per cue.
        /// </summary>
        List<string> rows;
        List<string> times;
        List<List<string>> texts;
        string file_location;
        string file_name;
        /// <summary>
        /// One [start, end] pair in milliseconds per entry of times, filled by convert_times.
        /// </summary>
        List<List<int>> times_miliseconds;
        /// <summary>
        /// Offset in milliseconds; positive delays the subtitles, negative advances them.
        /// </summary>
        int increment_decrement_value;

        public form1() {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e) {
            rows = new List<string>();
            times = new List<string>();
            texts = new List<List<string>>();
            times_miliseconds = new List<List<int>>();
            label_file_name.Text = "...";
            increment_decrement_value = 0;
            set_textBox_increment_decrement_txt();
            set_button_enabled(button_delay, false);
            set_button_enabled(button_advance, false);
            set_button_enabled(button_create_new_file, false);
        }

        /// <summary>
        /// Appends to times_miliseconds, so it relies on Form1_Load having emptied the list first.
        /// </summary>
        void convert_times() {
            foreach (string str in times) {
                // "00:00:01,000 --> 00:00:02,000" becomes two items, the start and the end time.
                List<string> list = str.Replace(" --> ", " ").Split(' ').ToList<string>();
                List<int> t = new List<int>();

                t.Add(string_to_milliseconds(list[0]));
                t.Add(string_to_milliseconds(list[1]));

                times_miliseconds.Add(t);
            }
        }

        void change_times_miliseconds() {
            for (int i = 0; i < times_miliseconds.Count; i++) {
                // Clamped at zero so an advance cannot produce a negative time.
                times_miliseconds[i][0] = Math.Max(0, times_miliseconds[i][0] + increment_decrement_value);
                times_miliseconds[i][1] = Math.Max(0, times_miliseconds[i][1] + increment_decrement_value);
            }
        }

        void rebuild_times() {
            for (int i = 0; i < times.Count; i++) {
                // Indexes times_miliseconds by the position in times, so both lists must have the
                // same length.
                times[i] = milliseconds_to_string(times_miliseconds[i][0]) + " --> " + milliseconds_to_string(times_miliseconds[i][1]);
            }
        }

        int string_to_milliseconds(string str) {
            List<int> multi = new List<int> { 60 * 60 * 1000, 60 * 1000, 1000, 1 };
            // Example: "00:01:02,500" splits into 00, 01, 02, 500, giving 0 + 60000 + 2000 + 500 =
            // 62500.
            List<string> formated_time = str.Replace(",", ":").Split(':').ToList<string>();
            int value = 0;

            for (int i = 0; i < multi.Count; i++) {
                // Convert.ToInt16 limits each field to the range of a short.
                value += multi[i] * Convert.ToInt16(formated_time[i]);
            }
            return value;
        }

        string milliseconds_to_string(int milliseconds) {
            List<int> devider = new List<int> { 60 * 60 * 1000, 60 * 1000, 1000, 1 };
            string string_value = "";
            int mod;
            foreach (int d in devider) {
                // Whole units of d left in milliseconds; 62500 yields 0 hours, 1 minute, 2
                // seconds, then 500.
                mod = (milliseconds - (milliseconds % d)) / d;
                milliseconds = milliseconds - (mod * d);
                // Hours, minutes and seconds are padded to two digits and milliseconds to three: 7
                // becomes "007" and 45 becomes "045", so 62500 prints as "00:01:02,500".
                string_value += convert_and_add_zero(d == 1 ? 100 : 10, mod, d == 1 && mod < 10 ? 2 : 1);
                if (d > 1000)
                    string_value +=  ":" ;
                else if (d > 1)
                    string_value +=  ",";
            }
            return string_value;
        }

        /// <summary>
        /// Prefixes total_zeros zeros only when val is below min_value; larger values are left
        /// unpadded.
        /// </summary>
        private string convert_and_add_zero(int min_value, int val , int total_zeros = 1) {
            string value_str;

            if (val < min_value)
                value_str = new String('0', total_zeros) + val;
            else
                value_str = val.ToString();

            return value_str;
        }

        void create_new_file() {
            // The original file is replaced by the shifted output.
            File.Delete(file_location);
            StreamWriter new_srt = new StreamWriter(file_location, true, Encoding.UTF8);

            int total_lines = rows.Count;
            for (int current_row = 0; current_row < total_lines; current_row++) {
                new_srt.WriteLine(rows[current_row]);
                new_srt.WriteLine(times[current_row]);

                foreach (string t in texts[current_row])
                    new_srt.WriteLine(t);

                // A blank line separates cues, with none after the last.
                if (current_row < total_lines - 1)
                    new_srt.WriteLine();
            }
            new_srt.Dispose();
            MessageBox.Show("Done!");
            // Clears all lists and disables the buttons.
            Form1_Load(this, EventArgs.Empty);
        }

        void increment_decrement_times_miliseconds() {
            for (int i = 0; i < times_miliseconds.Count; i++) {
                times_miliseconds[i][0] += increment_decrement_value;
                times_miliseconds[i][1] += increment_decrement_value;
            }
        }

        private void button_delay_Click(object sender, EventArgs e) {
            increment_decrement_value += 100;
            set_textBox_increment_decrement_txt();
        }

        private void button_advance_Click(object sender, EventArgs e) {
            increment_decrement_value -= 100;
            set_textBox_increment_decrement_txt();
        }

        private void set_textBox_increment_decrement_txt() {
            // The % operator keeps the sign, so -1300 gives second = -1 and miliseconds = -300,
            // shown as "01,300s (advanced)".
            int second = (increment_decrement_value - (increment_decrement_value % 1000)) / 1000;
            int miliseconds = increment_decrement_value - (second * 1000);
            string advanced_delayed = "";
            if (second < 0 || (second == 0 && miliseconds < 0)) {
                advanced_delayed = "(advanced)";
            } else if (second > 0 || (second == 0 && miliseconds > 0)) {
                advanced_delayed = "(delayed)";
            }

            string second_str = "";
            string miliseconds_str = "";
            second_str = convert_and_add_zero(10, second < 0 ? second * -1 : second, 1);
            // min_value 1 pads only zero, which is shown as "000".
            miliseconds_str = convert_and_add_zero(1, miliseconds < 0 ? miliseconds * -1 : miliseconds, 2);

            string value_str = second_str + ',' + miliseconds_str + "s " + advanced_delayed;

            textBox_increment_decrement.Text = value_str;
        }

        private void button_create_new_file_Click(object sender, EventArgs e) {
            StreamReader stream = new StreamReader(file_location, Encoding.Default);

            while (!stream.EndOfStream) {
                string row = stream.ReadLine();
                // Blank lines between cues are skipped before the next index line is read.
                if (row.Trim().Count() == 0)
                    continue;
                string time = stream.ReadLine();
                List<string> text = new List<string>();
                string value_read = "";
                // Text lines are collected until a blank line or the end of the file.
                while (!stream.EndOfStream && (value_read = stream.ReadLine().Trim()).Count() > 0)
                    text.Add(value_read);

                rows.Add(row);
                times.Add(time);
                texts.Add(text);
            }
            stream.Dispose();

            // Order matters: convert to milliseconds, apply the offset, then format back into
            // times before writing.
            convert_times();
            change_times_miliseconds();
            rebuild_times();

            create_new_file();
        }

        public void set_button_enabled(Button button, bool enabled) {
            button.Enabled = enabled;
        }

        private void button_load_file_Click(object sender, EventArgs e) {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                file_location = openFileDialog1.FileName;
                file_name = openFileDialog1.SafeFileName;
                set_button_enabled(button_delay, true);
                set_button_enabled(button_advance, true);
                set_button_enabled(button_create_new_file, true);

                label_file_name.Text = file_name;
                // The offset starts again from zero for each newly loaded file.
                increment_decrement_value = 0;
                set_textBox_increment_decrement_txt();
            }
        }

        private void linkLabel_credits_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("https://github.com/sample-author");
        }
    }
}
