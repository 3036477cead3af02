// Stand-in for the X11 wrapper library the code calls: its console logger (X11.Diagnostics), and the
// namespace X11.ComponentModel that the code imports.
using System;

namespace X11.Diagnostics
{
    public static class ConsoleMessageSink
    {
        public static void WriteInfo(object sender, string format, params object[] args)
        {
            Write("Info", format, args);
        }

        public static void WriteWarning(object sender, string format, params object[] args)
        {
            Write("Warning", format, args);
        }

        public static void WriteError(object sender, string format, params object[] args)
        {
            Write("Error", format, args);
        }

        private static void Write(string level, string format, object[] args)
        {
            // Without args the format is written as-is, so text with braces does not throw.
            string message = (args == null || args.Length == 0) ? format : string.Format(format, args);
            Console.WriteLine(level + ": " + message);
        }
    }
}

namespace X11.ComponentModel
{
    /// <summary>
    /// Nothing of X11.ComponentModel is used; this type only makes the namespace exist in the
    /// assembly's metadata, so that <c>using X11.ComponentModel;</c> compiles in referencing projects.
    /// </summary>
    internal static class NamespaceAnchor
    {
    }
}
