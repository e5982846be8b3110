// STAND-IN: the real updater is a separate program that is not part of this code. This stand-in
// only lets the update prompt's Yes be tried: it notes in updater.log, beside itself, that it was
// started and that there is nothing to update, and ends.
using System;
using System.IO;

namespace Updater
{
    static class Program
    {
        static void Main()
        {
            // Started by a path with a backslash (as the program starts it), Mono keeps that
            // backslash in the location, so the folder ends at the last separator of either kind.
            string self = typeof(Program).Assembly.Location;
            string log = self.Substring(0, self.LastIndexOfAny(new[] { '/', '\\' }) + 1) + "updater.log";
            File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " updater stand-in started: nothing to update" + Environment.NewLine);
        }
    }
}
