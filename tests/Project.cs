using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

/// <summary>
/// A SWAT project in a temporary folder: runs under Scenarios, in the fixed-width layout that the
/// form reads, and a subbasins shapefile of basins 7, 9 and 11.
/// </summary>
public sealed class Project : IDisposable
{
    public readonly string Root = Path.Combine(Path.GetTempPath(), "swat" + Guid.NewGuid().ToString("N"));

    // tag, unit number column and width, date column, first data column, data width
    public static readonly object[] Sub = { "BIGSUB", 6, 4, 20, 34, 10 };
    public static readonly object[] Reach = { "REACH", 5, 5, 21, 37, 12 };
    public static readonly object[] Hru = { "AGRL", 4, 5, 29, 43, 10 };

    public Project()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Basins));
        GeometryFactory factory = new GeometryFactory();
        List<IFeature> features = new List<IFeature>();
        foreach (int id in new[] { 7, 9, 11 })
        {
            Polygon square = factory.CreatePolygon(new[] { new Coordinate(id, 0), new Coordinate(id + 1, 0),
                new Coordinate(id + 1, 1), new Coordinate(id, 1), new Coordinate(id, 0) });
            features.Add(new Feature(square, new AttributesTable { { "Name", "basin" + id }, { "PolygonId", id } }));
        }
        Shapefile.WriteAllFeatures(features, Basins);
    }

    public string Basins { get { return Path.Combine(Root, "Watershed", "subs1.shp"); } }

    public string Dir(string run, string folder = "TxtInOut")
    {
        return Path.Combine(Root, "Scenarios", run, folder);
    }

    /// <summary>
    /// A run's file.cio: years from startYear, IPRINT (0 monthly, 1 daily, 2 yearly) and NYSKIP.
    /// </summary>
    public void Cio(string run, int iprint, int years = 2, int startYear = 1985, int nyskip = 0)
    {
        List<string> lines = Enumerable.Repeat("title", 7).ToList();
        lines.AddRange(new[] { years, startYear, 0, 0 }.Select(Number));
        lines.AddRange(Enumerable.Repeat("unused", 47));
        lines.Add(Number(iprint));
        lines.Add(Number(nyskip));
        Write(run, "file.cio", lines);
    }

    private static string Number(int n)
    {
        return n.ToString(CultureInfo.InvariantCulture).PadLeft(16) + "    | setting";
    }

    public void Write(string run, string file, IEnumerable<string> lines)
    {
        Directory.CreateDirectory(Dir(run));
        File.WriteAllLines(Path.Combine(Dir(run), file), lines);
    }

    /// <summary>
    /// Eight header lines, then the names line of an output file.
    /// </summary>
    public static IEnumerable<string> Header(object[] layout, params string[] names)
    {
        int width = (int)layout[5];
        return Enumerable.Repeat("header", 8).Concat(new[] {
            ((string)layout[0]).PadRight((int)layout[4]) + string.Concat(names.Select(n => n.PadLeft(width))) });
    }

    public static string Line(object[] layout, int unit, string date, params object[] values)
    {
        int numCol = (int)layout[1], numWidth = (int)layout[2], dateCol = (int)layout[3];
        int first = (int)layout[4], width = (int)layout[5];
        string line = ((string)layout[0]).PadRight(numCol) + unit.ToString(CultureInfo.InvariantCulture).PadLeft(numWidth);
        line = line.PadRight(dateCol) + date.PadLeft(4) + (10.5 * unit).ToString("F3", CultureInfo.InvariantCulture).PadLeft(first - dateCol - 4);
        return line + string.Concat(values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture).PadLeft(width)));
    }

    /// <summary>
    /// Monthly output of units 1 and 2 for the years from startYear: the first variable is the
    /// unit number, the second the unit number times the month. Each year ends with a summary line
    /// dated by the year, and the file with an average line; their values, 999, are to be skipped.
    /// </summary>
    public static IEnumerable<string> Monthly(object[] layout, int years = 2, int startYear = 1985)
    {
        for (int year = startYear; year < startYear + years; year++)
        {
            for (int month = 1; month <= 12; month++)
                for (int unit = 1; unit <= 2; unit++)
                    yield return Line(layout, unit, month.ToString(CultureInfo.InvariantCulture), unit, unit * month, 0);
            for (int unit = 1; unit <= 2; unit++)
                yield return Line(layout, unit, year.ToString(CultureInfo.InvariantCulture), 999, 999, 999);
        }
        for (int unit = 1; unit <= 2; unit++)
            yield return Line(layout, unit, "2.0", 999, 999, 999);
    }

    /// <summary>
    /// Daily output of units 1 and 2 for the years from startYear: the unit number, then the unit
    /// number times the day of the year.
    /// </summary>
    public static IEnumerable<string> Daily(object[] layout, int years, int startYear)
    {
        for (int year = startYear; year < startYear + years; year++)
            for (int day = 1; day <= (DateTime.IsLeapYear(year) ? 366 : 365); day++)
                for (int unit = 1; unit <= 2; unit++)
                    yield return Line(layout, unit, day.ToString(CultureInfo.InvariantCulture), unit, unit * day, 0);
    }

    /// <summary>
    /// The standard run: monthly output.sub and output.rch, and an output.hru wide enough to be
    /// offered.
    /// </summary>
    public void MonthlyRun(string run)
    {
        Cio(run, 0);
        Write(run, "output.sub", Header(Sub, "PRECIPmm", "ETmm", "SYLDt/ha").Concat(Monthly(Sub)));
        Write(run, "output.rch", Header(Reach, "FLOW_INcms", "FLOW_OUTcms", "EVAPcms").Concat(Monthly(Reach)));
        Write(run, "output.hru", Header(Hru, "PRECIPmm", "ETmm", "SW_INITmm", "PERCmm", "GW_Qmm")
            .Concat(new[] { Line(Hru, 1, "1", 1, 2, 3, 4, 5) }));
    }

    public void Dispose()
    {
        Directory.Delete(Root, true);
    }
}
