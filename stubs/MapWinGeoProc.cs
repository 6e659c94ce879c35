// Stand-in for the host's MapWinGeoProc library: only the shapefile copy that the plug-in calls.
using System;
using System.IO;

namespace MapWinGeoProc
{
    public static class DataManagement
    {
        /// <summary>
        /// Copies the .shp, .shx, .dbf and, where present, .prj files of a shapefile under the
        /// result's name, replacing what is there.
        /// </summary>
        public static bool CopyShapefile(ref string sourceFilename, ref string resultFilename)
        {
            if (!File.Exists(sourceFilename))
                return false;
            try
            {
                foreach (string extension in new string[] { "shp", "shx", "dbf", "prj" })
                {
                    string from = Path.ChangeExtension(sourceFilename, extension);
                    if (extension == "prj" && !File.Exists(from))
                        continue;
                    File.Copy(from, Path.ChangeExtension(resultFilename, extension), true);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
