/*
 * Parses the command line into a mwSWATGlobals, then runs the mwSWATResults form on a WinForms
 * message loop over a Stubs.Host. Main returns 0 once the form closes, or 2 after printing the
 * usage text when the arguments are bad.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CreateHRU;

namespace Example
{
    /// <summary>
    /// Does the host's part: fills the project's settings from the arguments and opens the
    /// Visual Output form over the host stand-in.
    /// </summary>
    public static class Program
    {
        private const string usage =
            "usage: Example.exe TXTINOUTDIR SUBBASINS.shp CLASSES POLYGONID=SWATBASIN...";

        [STAThread]
        public static int Main(string[] args)
        {
            mwSWATGlobals globals = new mwSWATGlobals();
            int classes;
            // NumberStyles.None admits digits only, so a sign, spaces or separators in CLASSES
            // give the usage message, as do fewer than three arguments.
            if (args.Length < 3 || !int.TryParse(args[2], NumberStyles.None, CultureInfo.InvariantCulture, out classes))
                return Usage();
            globals.TxtInOutDir = args[0];
            globals.basinsPath = args[1];
            for (int i = 3; i < args.Length; i++)
            {
                // An argument such as 7=1=2 splits into three parts and fails, while each number
                // of a pair may carry a sign.
                string[] pair = args[i].Split('=');
                int basin, swatBasin;
                if (pair.Length != 2
                    || !int.TryParse(pair[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out basin)
                    || !int.TryParse(pair[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out swatBasin))
                    return Usage();
                // The indexer overwrites, so a basin given twice keeps its last SWAT basin.
                globals.basinToSWATBasin[basin] = swatBasin;
            }
            Stubs.Host host = new Stubs.Host();
            host.ColorSchemeClasses = classes;
            Application.Run(new mwSWATResults(globals, host));
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine(usage);
            return 2;
        }
    }
}
