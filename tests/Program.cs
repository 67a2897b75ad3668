/*
 * Calls CreateContent twice, as the host would, and answers the form that opens from the
 * Application.Idle event, first accepting it with 3 and 4 and then cancelling it. Each call's
 * DialogResult and content string are compared with the expected text, and the number of failures
 * becomes the exit code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TablePlugin;

namespace Tests
{
    /// <summary>
    /// Inserts tables as the host does, answering the dialog.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Counts the checks whose output did not match; Main returns it as the exit code.
        /// </summary>
        private static int failed;

        [STAThread]
        public static int Main()
        {
            // Three rows of four empty cells match the values 3 and 4 that the handler enters.
            string row = "<tr><td>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td></tr>";
            Check(true, "OK <table border=\"1\">" + row + row + row + "</table>");
            Check(false, "Cancel unchanged");
            // The 2 is the number of Check calls above.
            Console.WriteLine((2 - failed) + " passed, " + failed + " failed");
            return failed;
        }

        private static void Check(bool ok, string expected)
        {
            EventHandler answer = null;
            // The variable is declared first so the handler can unsubscribe itself and run only
            // once per check.
            answer = delegate
            {
                Application.Idle -= answer;
                Form form = Application.OpenForms[0];
                NumericUpDown[] boxes = form.Controls.OfType<NumericUpDown>().ToArray();
                boxes[0].Value = 3;
                boxes[1].Value = 4;
                (ok ? form.AcceptButton : form.CancelButton).PerformClick();
            };
            Application.Idle += answer;
            string post = "unchanged";
            // An example result is "Cancel unchanged", where post keeps its start value.
            string got = new TablePluginSource().CreateContent(null, ref post) + " " + post;
            if (got != expected)
            {
                failed++;
                Console.WriteLine("FAIL: " + got);
            }
        }
    }
}
