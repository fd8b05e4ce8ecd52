/*
 * Static Windows helpers used across the program. They build a SQL Server connection string,
 * register and write Windows event log entries for a source, draw owner-drawn tab captions, and
 * set a control property from any thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace SelleTo
{
    public class SOLRINEXFunctions
    {
        #region Delegates

        /// <summary>
        /// Has the same signature as SetThreadSafe so that the method can marshal a call to itself
        /// onto the UI thread.
        /// </summary>
        private delegate void ArgReturningVoidDelegate(Form frm, Control cntrl, PropertyInfo property, object value);

        #endregion



        #region Methods

        /// <summary>
        /// Joins the four values as raw text, each followed by a semicolon, with no quoting.
        /// </summary>
        public static string BuildSQLConnectionString(string sSQLServer, string sDatabase, string sUsername,
            string sPassword)
        {
            var sb = new StringBuilder();
            sb.Append("Data Source=" + sSQLServer + ";");
            sb.Append("Initial Catalog=" + sDatabase + ";");
            sb.Append("User id=" + sUsername + ";");
            sb.Append("Password=" + sPassword + ";");
            return sb.ToString();
        }



        /// <summary>
        /// Writes nothing when the source is not registered, so the entry is lost unless
        /// SetupEventLog has already created that source.
        /// </summary>
        public static void WriteToEventLog(string sSource, string sEvent, EventLogEntryType elet, int eventID)
        {
            if (EventLog.SourceExists(sSource))
            {
                EventLog.WriteEntry(sSource, sEvent, elet, eventID);
            }
        }

        /// <summary>
        /// Registers the source under the Application log. Any failure, such as lacking rights to
        /// create a source, is shown in a message box instead of being thrown.
        /// </summary>
        public static void SetupEventLog(string sSource)
        {
            try
            {
                if (!EventLog.SourceExists(sSource))
                {
                    EventLog.CreateEventSource(sSource, "Application");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Meant for a TabControl DrawItem handler. The selected tab's text is drawn bold in the
        /// given brush, and every other tab is drawn in the normal font in black, 3 pixels in from
        /// the corner.
        /// </summary>
        public static void SetTabFont(TabControl tabControl, DrawItemEventArgs e, Brush colour)
        {
            if (e.Index == tabControl.SelectedIndex)
            {
                using (var boldFont = new Font(tabControl.Font, FontStyle.Bold))
                {
                    e.Graphics.DrawString(tabControl.TabPages[e.Index].Text,
                        boldFont, colour,
                        new PointF(e.Bounds.X + 3, e.Bounds.Y + 3));
                }
            }
            else
            {
                e.Graphics.DrawString(tabControl.TabPages[e.Index].Text, tabControl.Font,
                    Brushes.Black, new PointF(e.Bounds.X + 3, e.Bounds.Y + 3));
            }
        }

        /// <summary>
        /// Off the UI thread, this re-invokes itself through frm.Invoke with the same arguments. On
        /// the UI thread it looks up the property by name on the control's runtime type, so a
        /// PropertyInfo taken from another type still works when the names match.
        /// </summary>
        public static void SetThreadSafe(Form frm, Control cntrl, PropertyInfo property, object value)
        {
            if (cntrl.InvokeRequired)
            {
                var d = new ArgReturningVoidDelegate(SetThreadSafe);
                frm.Invoke(d, new object[] { frm, cntrl, property, value });
            }
            else
            {
                PropertyInfo controlProperty = cntrl.GetType().GetProperty(property.Name);
                controlProperty.SetValue(cntrl, value);
            }
        }
        #endregion
    }
}
