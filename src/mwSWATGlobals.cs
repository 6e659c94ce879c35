using System.Collections.Generic;

namespace CreateHRU
{
    /// <summary>
    /// The current project's settings that the plug-in's forms share.
    /// </summary>
    public class mwSWATGlobals
    {
        /// <summary>
        /// The current run's TxtInOut folder; its grandparent holds the runs.
        /// </summary>
        public string TxtInOutDir;
        /// <summary>
        /// The subbasins shapefile.
        /// </summary>
        public string basinsPath;
        /// <summary>
        /// A basin's PolygonId to its SWAT subbasin number.
        /// </summary>
        public Dictionary<int, int> basinToSWATBasin = new Dictionary<int, int>();
    }
}
