/*
 * Tests rules the form and mwSWATDbUtils keep. A value that doesn't parse is reported once and
 * counted as zero. Colour categories split a widened range into ranges that include their lower
 * edge. The date helpers handle periods, Julian dates and leap years. Private members of
 * mwSWATResults are reached by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CreateHRU;
using MapWinGIS;
using Xunit;

public class RuleTests : FormTest
{
    [Fact]
    public void AValueThatDoesNotParseIsShownOnceAndCountsAsZero()
    {
        Project.MonthlyRun("Default");
        // Subbasin 1's PRECIPmm fails to parse in both months, yet only the first is reported.
        // Read as zero, subbasin 1 totals 0, and subbasin 2 totals 2 + 2 = 4.
        Project.Write("Default", "output.sub", Project.Header(Project.Sub, "PRECIPmm", "ETmm").Concat(new[] {
            Project.Line(Project.Sub, 1, "1", "bad", 1, 0), Project.Line(Project.Sub, 2, "1", 2, 2, 0),
            Project.Line(Project.Sub, 1, "2", "worse", 2, 0), Project.Line(Project.Sub, 2, "2", 2, 4, 0) }));
        Open("Default");
        ListStatic("subbasin", "PRECIPmm");
        Choose("summaryOptions", "Totals");
        Click("writeButton");
        // The message quotes the raw ten-character field with its padding, the variable name, the
        // position 34 and the width 10.
        Assert.Equal(Text("noparse") + "       bad" + Text("forvar") + "PRECIPmm" + Text("atpos") + "34"
            + Text("andwidth") + "10" + Text("usingzero"), Shown.Single());
        Assert.Equal(new object[] { 0.0, 4.0, null }, Column(Read(ResultsDbf), 2));
    }

    private object Call(string method, params object[] arguments)
    {
        return typeof(mwSWATResults).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, arguments);
    }

    [Fact]
    public void CategoriesSplitTheWidenedRangeAndEachRangeHoldsItsLowerEdge()
    {
        Project.MonthlyRun("Default");
        Open("Default");
        // displayVar is set with its padding, as listed variable names carry it.
        typeof(mwSWATResults).GetField("displayVar", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, " FLOW_OUTcms");
        ShapefileCategories categories = new ShapefileCategories();
        for (int i = 0; i < 4; i++) categories.Add("");
        // 0 to 100 widens to 0 to 101: four ranges of 25.25, named and selected by the field's
        // name cut to 10 characters.
        object ranges = Call("SetCategories", categories, 0.0, 100.0);
        Assert.Equal("[FLOW_OUTcm] >= 25.25 AND [FLOW_OUTcm] < 50.5", categories[1].Expression);
        Assert.Equal("[FLOW_OUTcm] >= 75.75 AND [FLOW_OUTcm] <= 101", categories[3].Expression);
        // The name of range 3 rounds 75.75 to 75.8.
        Assert.Equal("75.8 - 101", categories[3].Name);
        // 25.24 lies below 25.25 and gives 0, 25.25 starts range 1, and 100.99 is in range 3. Both
        // 101 and -1 give 0.
        Assert.Equal(new[] { 0, 0, 1, 3, 0, 0 },
            new[] { 0, 25.24, 25.25, 100.99, 101, -1 }.Select(v => (int)Call("GetCategoryIndex", v, ranges)));
        // With no categories to fill, SetCategories returns null.
        Assert.Null(Call("SetCategories", new ShapefileCategories(), 0.0, 100.0));
    }

    [Fact]
    public void PeriodCountsWholeYearsAsWholeAndPartsByTheirYearsLength()
    {
        int days;
        double months, years;
        // From day 1 of 1990 to day 365 of 1999 is ten whole years: 3652 days including the leap
        // days of 1992 and 1996, 120 months and 10.0 years.
        mwSWATDbUtils.period(1990, 1, 1999, 365, out days, out months, out years);
        Assert.Equal(new[] { 3652, 120, 10.0 }, new[] { days, months, years });
        // Day 293 of 1995 to day 183 of 1996: the 73 days left in 1995 count as 73/365 of a year,
        // and 183 of leap 1996's 366 days count as 0.5.
        mwSWATDbUtils.period(1995, 366 - 73, 1996, 183, out days, out months, out years);
        Assert.Equal(73 + 183, days);
        Assert.Equal(73 / 365.0 + 0.5, years, 12);
        Assert.Equal(12 * years, months, 12);
    }

    [Fact]
    public void JulianDatesAndLeapYears()
    {
        int year, dayOfYear, dayOfMonth;
        string month;
        // 1900 is divisible by 4 but is not a leap year, while 2000 is.
        Assert.Equal(new[] { false, true, true, false }, new[] { 1900, 1996, 2000, 1985 }.Select(mwSWATDbUtils.isLeapYear));
        // fromJulian reads the year, then a three-digit day of year. Day 60 of leap 1984 is the
        // 29th of February.
        mwSWATDbUtils.fromJulian(1984060, out year, out month, out dayOfYear, out dayOfMonth);
        Assert.Equal(Tuple.Create(1984, "February", 60, 29), Tuple.Create(year, month, dayOfYear, dayOfMonth));
        mwSWATDbUtils.fromJulian(1985365, out year, out month, out dayOfYear, out dayOfMonth);
        Assert.Equal(Tuple.Create(1985, "December", 365, 31), Tuple.Create(year, month, dayOfYear, dayOfMonth));
    }
}
