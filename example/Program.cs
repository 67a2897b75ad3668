using System;
using TablePlugin;

namespace Example
{
    /// <summary>
    /// Plays the host: inserts a table and prints the result and HTML.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            string html = "";
            Console.WriteLine(new TablePluginSource().CreateContent(null, ref html) + " " + html);
        }
    }
}
