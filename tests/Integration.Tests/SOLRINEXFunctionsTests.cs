/*
 * Checks the shared helper functions one at a time. It covers building a connection string,
 * writing to the event log only for a registered source, drawing tab headers (checked by counting
 * pixels of a given colour), and setting a control property from a worker thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelleTo;
using Xunit;

namespace Integration.Tests
{
    public class SOLRINEXFunctionsTests
    {
        [Fact]
        public void BuildSQLConnectionStringJoinsTheParts()
        {
            // Each part becomes its own key=value pair, and every pair ends in a semicolon, the
            // last one included.
            Assert.Equal("Data Source=sql01;Initial Catalog=Quotes;User id=qw;Password=secret;",
                SOLRINEXFunctions.BuildSQLConnectionString("sql01", "Quotes", "qw", "secret"));
        }

        [Fact]
        public void WriteToEventLogWritesOnlyForARegisteredSource()
        {
            // A GUID suffix gives a source name not used in earlier runs; the unregistered name
            // differs only by one extra character.
            var registered = "IntegrationLog" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var unregistered = registered + "X";
            SOLRINEXFunctions.SetupEventLog(registered);
            SOLRINEXFunctions.WriteToEventLog(registered, "written", EventLogEntryType.Warning, 2001);
            SOLRINEXFunctions.WriteToEventLog(unregistered, "not written", EventLogEntryType.Warning, 2001);

            var entries = new EventLog("Application").Entries.Cast<EventLogEntry>().ToList();
            var entry = entries.Single(e => e.Source == registered);
            Assert.Equal("written", entry.Message);
            Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
            Assert.Equal(2001, entry.InstanceId);
            // The write for the unregistered source is dropped without an exception, since the
            // test goes on past that call.
            Assert.DoesNotContain(entries, e => e.Source == unregistered);
        }

        [Fact]
        public void SetTabFontDrawsTheSelectedTabBoldInTheGivenBrush()
        {
            var tabs = new TabControl();
            tabs.TabPages.Add("Quote details");
            tabs.TabPages.Add("Order");
            // Draws the first tab's header into a white 200 by 30 bitmap and counts only the
            // pixels of exactly the given colour.
            Func<Color, int> draw = colour =>
            {
                using (var bitmap = new Bitmap(200, 30))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    SOLRINEXFunctions.SetTabFont(tabs, new DrawItemEventArgs(graphics, tabs.Font, new Rectangle(0, 0, 200, 30), 0,
                        DrawItemState.None), Brushes.Red);
                    var count = 0;
                    for (var x = 0; x < bitmap.Width; x++)
                        for (var y = 0; y < bitmap.Height; y++)
                            if (bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb()) { count++; }
                    return count;
                }
            };

            // Selected, the header is drawn in the red brush with no black; unselected, it is
            // black with no red. Bold strokes cover more pixels, so the red count must exceed the
            // black one, and both must be above zero.
            tabs.SelectedIndex = 0;
            var bold = draw(Color.Red);
            Assert.Equal(0, draw(Color.Black));
            tabs.SelectedIndex = 1;
            var regular = draw(Color.Black);
            Assert.Equal(0, draw(Color.Red));
            Assert.True(bold > regular && regular > 0, $"bold {bold}, regular {regular}");
        }

        [Fact]
        public void SetThreadSafeSetsAPropertyFromAnotherThread()
        {
            using (var form = new Form())
            {
                var textBox = new TextBox();
                form.Controls.Add(textBox);
                form.Show();
                var text = typeof(Control).GetProperty("Text");
                // On the UI thread, the property is set and can be read back at once.
                SOLRINEXFunctions.SetThreadSafe(form, textBox, text, "on the UI thread");
                Assert.Equal("on the UI thread", textBox.Text);

                var worker = new Thread(() => SOLRINEXFunctions.SetThreadSafe(form, textBox, text, "from a worker"));
                worker.Start();
                // DoEvents keeps the UI thread handling messages while waiting, so a call that the
                // worker hands to that thread can complete before Join returns.
                while (!worker.Join(10)) { Application.DoEvents(); }
                Assert.Equal("from a worker", textBox.Text);
            }
        }
    }
}
