/*
 * Runs the program end to end through My.MyApplication.Main against a System log of eight entries,
 * each an hour after the one before, then reads the title and text that the main form left on its
 * private notify icon. The constructor writes the log files and points the event log at them;
 * Dispose deletes the folder again. Each test gets its own folder. For bad options, a timer finds
 * the modal error box, records its text and title, and closes it so that Main can go on.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BootTime.Tests
{
    // Each test starts the program as it starts itself, against a System log written into a
    // temporary folder for Mono's local-file event log, and reads what it handed to its balloon.
    public class BootTimeTests : IDisposable
    {
        /// <summary>
        /// Entry i is stamped Day plus i hours, so Entry(i) predicts the balloon text for the i-th
        /// log file.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 1, 8, 0, 0);
        /// <summary>
        /// A random name keeps parallel or repeated runs from sharing a log.
        /// </summary>
        private readonly string logDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public BootTimeTests()
        {
            Directory.CreateDirectory(Path.Combine(logDir, "System"));
            // This is set before any test calls Run, so the program's event log reads these files
            // instead of a system log.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + logDir);
            // Oldest first: 6005 at each boot, with 6009 and 6006 entries between them.
            int[] ids = { 6005, 6009, 6006, 6005, 6009, 6006, 6005, 6009 };
            for (int i = 0; i < ids.Length; i++)
            {
                // Files are named 1.log to 8.log, oldest first, and each one holds a single entry
                // in the local-file log format.
                File.WriteAllText(Path.Combine(logDir, "System", (i + 1) + ".log"),
                    "InstanceID: " + ids[i] + "\nEntryType: 4\nSource: EventLog\nCategory: 0\nTimeGenerated: "
                    + Day.AddHours(i).ToString("yyyyMMddHHmmssfff") + "\nReplacementStrings: 0\n");
            }
        }

        public void Dispose() => Directory.Delete(logDir, true);

        /// <summary>
        /// The notify icon is private, so it is read by reflection from the default Form1 instance
        /// after Main returns.
        /// </summary>
        private static NotifyIcon Run(params string[] args)
        {
            My.MyApplication.Main(args);
            var field = typeof(Form1).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance);
            return (NotifyIcon)field.GetValue(My.MyProject.Forms.m_Form1);
        }

        private static string Entry(int index) => Day.AddHours(index).ToString();

        [Fact]
        public void DefaultRunShowsSecondNewestBoot()
        {
            var balloon = Run("-t0");
            Assert.Equal("Last System Boot Time", balloon.BalloonTipTitle);
            // The 6005 entries are at indices 0, 3 and 6. With no -e or -f, the newest (6) is
            // skipped and index 3 is shown.
            Assert.Equal(Entry(3), balloon.BalloonTipText);
        }

        [Fact]
        public void EventAndOccurrenceOptionsPickAnotherEntry()
        {
            // The 6006 entries are at indices 2 and 5. With -f2, the second newest is chosen,
            // which is index 2.
            Assert.Equal(Entry(2), Run("-e6006", "-t0", "-f2").BalloonTipText);
        }

        [Theory]
        [InlineData("-tabc", "Invalid value for -t parameter, should be a 32 bit integer, using 10.")]
        [InlineData("-t-1", "Invalid value for -t parameter, should be a 32 bit integer, using 10.")]
        [InlineData("-t2147484", "Invalid value for -t parameter, should be a 32 bit integer, using 10.")]
        [InlineData("-e65536", "Invalid value for -e parameter, should be an integer less than 65535, using 6005.")]
        [InlineData("-f3000000000", "Invalid value for -f parameter, should be a 32 bit integer, using 2.")]
        public void InvalidOptionValueShowsErrorAndKeepsDefault(string option, string message)
        {
            string text = null, title = null;
            // MsgBox blocks the call to Run, so only a timer ticking in the message box's own loop
            // can reach the box. It polls every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    var field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Only the error box has a msgbox_text field, so other open forms, such as
                    // Form1, are skipped.
                    if (field == null)
                        continue;
                    text = (string)field.GetValue(box);
                    title = box.Text;
                    timer.Stop();
                    box.Close();
                    return;
                }
            };
            timer.Start();
            var balloon = Run(option, "-t0");
            timer.Dispose();
            Assert.Equal(message, text);
            Assert.Equal("BootTime Error", title);
            // After the error, the default value is kept, and the run still shows the same boot as
            // DefaultRunShowsSecondNewestBoot.
            Assert.Equal(Entry(3), balloon.BalloonTipText);
        }

        [Fact]
        public void NoMatchingEntrySaysSo()
        {
            // No entry has ID 1, so the balloon carries the fallback message instead of a time.
            Assert.Equal("Last boot could not be determined.", Run("-e1", "-t0").BalloonTipText);
        }
    }
}
