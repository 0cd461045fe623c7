/*
 * Drives a shown form1 window through its buttons and checks its file label, offset box, button
 * states and the SRT file it writes. xUnit builds a new instance per test, so each test gets a
 * fresh window and its own temporary .srt path, which Dispose closes and deletes. File dialogs are
 * answered by click_and_answer from a timer, since a modal dialog holds the click until it closes.
 * load_srt writes the given lines and opens them through that dialog, so later clicks act on that
 * file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Str_Synchronizer.Tests {
    // The window's tests stay in this one class, so that they run one after another on one thread.
    public class form1_tests : IDisposable {
        form1 form = new form1();
        string srt_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".srt");

        public form1_tests() {
            form.Show();
        }

        public void Dispose() {
            form.Close();
            // File.Delete does not throw for a missing file, so tests that never wrote one still
            // clean up.
            File.Delete(srt_path);
        }

        Control control(string name) {
            return form.Controls[name];
        }

        void click(string button_name, int times = 1) {
            for (int i = 0; i < times; i++)
                ((Button)control(button_name)).PerformClick();
        }

        // Clicks a button that opens a modal dialog (under Mono, a Form in Application.OpenForms) and
        // answers the dialog from a timer: types file_path into its file-name box when one is given,
        // then clicks its button named answer.
        void click_and_answer(string button_name, string answer, string file_path = null) {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) => {
                // Any open form other than the window is taken as the dialog; until one opens, the
                // tick returns and the timer tries again.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null)
                    return;
                // Stopping first keeps a later tick from answering twice and marks the dialog as
                // answered for the check after the click.
                timer.Stop();
                if (file_path != null)
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file_path;
                dialog.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            };
            timer.Start();
            click(button_name);
            // If the click returned with the timer still running, no dialog ever appeared.
            bool answered = !timer.Enabled;
            timer.Dispose();
            Assert.True(answered, "no dialog was opened");
        }

        void load_srt(params string[] lines) {
            File.WriteAllLines(srt_path, lines);
            click_and_answer("button_load_file", "Open", srt_path);
        }

        void assert_state(string label, string offset, bool buttons_enabled) {
            Assert.Equal(label, control("label_file_name").Text);
            Assert.Equal(offset, control("textBox_increment_decrement").Text);
            foreach (string name in new[] { "button_delay", "button_advance", "button_create_new_file" })
                Assert.Equal(buttons_enabled, control(name).Enabled);
        }

        [Fact]
        public void start_shows_an_empty_window_with_its_buttons_disabled() {
            Assert.Equal("SRT Synchronizer", form.Text);
            assert_state("...", "00,000s ", false);
        }

        [Fact]
        public void load_file_ok_shows_its_name_enables_the_buttons_and_resets_the_offset() {
            load_srt("1", "00:00:01,000 --> 00:00:02,000", "Hello");
            // Delaying before the second load shows that loading resets the offset to zero.
            click("button_delay");
            click_and_answer("button_load_file", "Open", srt_path);
            assert_state(Path.GetFileName(srt_path), "00,000s ", true);
        }

        [Fact]
        public void load_file_cancel_changes_nothing() {
            click_and_answer("button_load_file", "Cancel");
            assert_state("...", "00,000s ", false);
        }

        [Fact]
        public void delay_and_advance_move_the_offset_by_100_ms() {
            load_srt("1", "00:00:01,000 --> 00:00:02,000", "Hello");
            click("button_delay", 3);
            Assert.Equal("00,300s (delayed)", control("textBox_increment_decrement").Text);
            click("button_advance", 5);
            Assert.Equal("00,200s (advanced)", control("textBox_increment_decrement").Text);
            // Five advances after three delays leave -200 ms; nine more reach -1100 ms, shown as
            // 01,100s.
            click("button_advance", 9);
            Assert.Equal("01,100s (advanced)", control("textBox_increment_decrement").Text);
        }

        [Fact]
        public void create_new_file_shifts_every_cue_and_keeps_numbers_and_text() {
            load_srt(
                "1", "00:00:00,905 --> 00:00:01,950", "Hello", "world", "",
                "2", "00:00:59,950 --> 00:01:02,400", "Second", "",
                "3", "01:02:03,400 --> 01:02:04,000", "Third");
            // One delay adds 100 ms, carrying 00,905 into 01,005 and 59,950 into the next minute.
            click("button_delay");
            click_and_answer("button_create_new_file", "OK");

            Assert.Equal(new[] {
                "1", "00:00:01,005 --> 00:00:02,050", "Hello", "world", "",
                "2", "00:01:00,050 --> 00:01:02,500", "Second", "",
                "3", "01:02:03,500 --> 01:02:04,100", "Third" }, File.ReadAllLines(srt_path));
            // After writing over the loaded file, the window goes back to its start state.
            assert_state("...", "00,000s ", false);
        }

        [Fact]
        public void create_new_file_skips_extra_blank_lines_and_stops_times_at_zero() {
            load_srt("1", "00:00:00,500 --> 00:00:02,000", "Hello", "", "", "2", "00:00:03,000 --> 00:00:04,000", "Bye", "", "");
            // Ten advances subtract 1000 ms, so the 500 ms start clamps to zero; repeated and
            // trailing blank lines are dropped.
            click("button_advance", 10);
            click_and_answer("button_create_new_file", "OK");

            Assert.Equal(new[] {
                "1", "00:00:00,000 --> 00:00:01,000", "Hello", "",
                "2", "00:00:02,000 --> 00:00:03,000", "Bye" }, File.ReadAllLines(srt_path));
        }
    }
}
