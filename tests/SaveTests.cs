/*
 * Tests saving static results. It checks the columns written to results.dbf for each summary and
 * the layer added to the host's Results group with its colour categories. It also covers two
 * outputs sharing a variable name, and reading a variable by its column in the last chosen run.
 * Each check that stops a save must show its message, and saving without a colour scheme must
 * still write the table. Values come from the standard monthly run, where subbasin 2 has twice
 * subbasin 1's values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapWindow.Interfaces;
using MapWinGIS;
using Xunit;

public class SaveTests : FormTest
{
    /// <summary>
    /// Opens the standard run and lists PRECIPmm and ETmm of the subbasins as static data.
    /// </summary>
    private void ListSubbasinVariables()
    {
        Project.MonthlyRun("Default");
        Open("Default");
        ListStatic("subbasin", "PRECIPmm", "ETmm");
    }

    [Fact]
    public void SavingEachSummaryWritesItsColumnsAndColoursTheLayer()
    {
        ListSubbasinVariables();
        Get<ListBox>("outputs").SelectedIndex = 1;
        string[] summaries = { "Totals", "Daily means", "Monthly means", "Annual means", "Maxima", "Minima" };
        // PRECIPmm of subbasin 1 then ETmm of subbasin 1; subbasin 2 has twice these.
        double[,] expected = { { 24, 156 }, { 24 / 730.0, 156 / 730.0 }, { 1, 6.5 }, { 12, 78 }, { 1, 12 }, { 1, 1 } };
        // Over 24 months PRECIPmm totals 24 and ETmm 156. Dividing by 730 days gives the daily
        // means, and by 24 months gives 1 and 6.5. The two-year annual means are 12 and 78. Maxima
        // are 1 and 12, and minima 1 and 1.
        for (int s = 0; s < summaries.Length; s++)
        {
            // The first save finds no shapefile and asks nothing, so the overwrite prompt appears
            // five times, and one Yes is left in the queue at the end.
            Answers.Enqueue(DialogResult.Yes);
            Choose("summaryOptions", summaries[s]);
            Click("writeButton");
            Table table = Read(ResultsDbf);
            Assert.Equal(new[] { "Subbasin", "AREAkm2", "PRECIPmm", "ETmm" },
                Enumerable.Range(0, table.NumFields).Select(i => table.get_Field(i).Name));
            // The third row has Subbasin 0, and all its other cells stay null.
            Assert.Equal(new object[] { 1, 2, 0 }, Column(table, 0));
            Assert.Equal(new object[] { 10.5, 21.0, null }, Column(table, 1));
            for (int v = 0; v < 2; v++)
            {
                Assert.Equal(expected[s, v], (double)table.get_CellValue(v + 2, 0), 6);
                Assert.Equal(2 * expected[s, v], (double)table.get_CellValue(v + 2, 1), 6);
                Assert.Null(table.get_CellValue(v + 2, 2));
            }
            table.Close();
            // Each save replaces the layer, naming it after the selected entry, ETmm, and the
            // summary.
            Assert.Equal(1, Host.Layers.NumLayers);
            Layer layer = Host.Layers[Host.Layers.GetHandle(0)];
            Assert.Equal("results.shp (ETmm " + summaries[s] + ")", layer.Name);
            Assert.Equal("Results", Host.Layers.Groups.ItemByPosition(layer.GroupHandle).Text);
            Shapefile shapes = (Shapefile)layer.GetObject();
            ShapefileCategories categories = shapes.Categories;
            // Categories run from the smallest value lowered by 1% to the largest raised by 1%.
            // For Totals this is 154.44 to 315.12, so the first range ends at 154.44 + 40.17 =
            // 194.61.
            double min = expected[s, 1] * 0.99, max = 2 * expected[s, 1] * 1.01;
            Assert.Equal("[ETmm] >= " + min.ToString("G6") + " AND [ETmm] < " + (min + (max - min) / 4).ToString("G6"), categories[0].Expression);
            Assert.EndsWith(" AND [ETmm] <= " + max.ToString("G6"), categories[3].Expression);
            // Subbasin 1, with the smallest ETmm, falls in range 0, and subbasin 2 in range 3. The
            // third row, which has no value, also gets 0.
            Assert.Equal(new[] { 0, 3, 0 }, new[] { 0, 1, 2 }.Select(shapes.get_ShapeCategory));
        }
        Assert.Equal(Enumerable.Repeat(ResultsShp + Text("shapealready"), 5), Shown);
        // Only one group exists among the first five positions, so repeated saves reuse the
        // Results group.
        Assert.Single(Enumerable.Range(0, 5).Select(Host.Layers.Groups.ItemByPosition), g => g != null);
    }

    [Fact]
    public void ItemsOfOneNameFromTwoOutputsSaveAsTwoColumns()
    {
        Project.MonthlyRun("Default");
        Project.Write("Default", "output.hru", Project.Header(Project.Hru, "PRECIPmm")
            .Concat(new[] { Project.Line(Project.Hru, 1, "1", 5, 0, 0, 0, 0), Project.Line(Project.Hru, 2, "1", 8, 0, 0, 0, 0) }));
        Open("Default");
        ListStatic("subbasin", "PRECIPmm");
        ListStatic("hru", "PRECIPmm");
        Choose("summaryOptions", "Maxima");
        Get<ListBox>("outputs").SelectedIndex = 1;
        Click("writeButton");
        // No prompt appears, since no results shapefile existed yet.
        Assert.Empty(Shown);
        Table table = Read(ResultsDbf);
        // The subbasin's maxima and the hru's maxima are written as two columns of the same name,
        // in the order listed.
        Assert.Equal(new[] { "Subbasin", "AREAkm2", "PRECIPmm", "PRECIPmm" },
            Enumerable.Range(0, table.NumFields).Select(i => table.get_Field(i).Name));
        Assert.Equal(new object[] { 1.0, 2.0, null }, Column(table, 2));
        Assert.Equal(new object[] { 5.0, 8.0, null }, Column(table, 3));
        Layer layer = Host.Layers[Host.Layers.GetHandle(0)];
        Assert.Equal("results.shp (PRECIPmm Maxima)", layer.Name);
        Assert.Equal(new[] { 0, 3, 0 }, new[] { 0, 1, 2 }.Select(((Shapefile)layer.GetObject()).get_ShapeCategory));
    }

    [Fact]
    public void AVariableIsReadFromItsColumnInTheRunChosenLast()
    {
        Project.MonthlyRun("A");
        Project.MonthlyRun("B");
        // Run B's header lists ETmm before PRECIPmm over the same data, so B's PRECIPmm column
        // holds the monthly values 1 to 12.
        Project.Write("B", "output.sub", Project.Header(Project.Sub, "ETmm", "PRECIPmm").Concat(Project.Monthly(Project.Sub)));
        Open("A");
        Choose("runs", "A");
        Choose("output", "subbasin");
        // The output was chosen under run A, so the maxima of 12 and 24 show PRECIPmm being
        // located in B's header, the run chosen last.
        Choose("runs", "B");
        ListStatic("subbasin", "PRECIPmm");
        Choose("summaryOptions", "Maxima");
        Click("writeButton");
        Table table = Read(Path.Combine(Project.Dir("B", "TablesOut"), "results.dbf"));
        Assert.Equal(new object[] { 12.0, 24.0, null }, Column(table, 2));
    }

    private string ResultsShp { get { return Path.Combine(Project.Root, "Scenarios") + @"\Default\TablesOut\results.shp"; } }

    [Fact]
    public void EachCheckStopsWithItsMessageAndWritesNothingNew()
    {
        ListSubbasinVariables();
        // Each check expects exactly its one message and no results.dbf. Because every earlier
        // condition is satisfied before the next is tried, the sequence fixes the order of the
        // checks.
        Action<string> check = key =>
        {
            Shown.Clear();
            Click("writeButton");
            Assert.Equal(new[] { Text(key) }, Shown);
            Assert.False(File.Exists(ResultsDbf));
        };
        check("choosesummaryoption");
        Choose("summaryOptions", "Totals");
        // The list now holds two entries, but none is selected.
        check("choosesavevariable");
        Click("clearButton");
        check("noout");
        Click("allButton");
        Get<ListBox>("outputs").SelectedIndex = 0;
        Get<TextBox>("outputShape").Text = "";
        check("pleaseoutputshape");
        Get<RadioButton>("staticSelect").Checked = false;
        check("choosesaveoranimate");
        Get<RadioButton>("animateSelect").Checked = true;
        // Animate is chosen, but no animation variable has been picked.
        check("chooseanimationvariable");

        Get<RadioButton>("staticSelect").Checked = true;
        Get<TextBox>("outputShape").Text = ResultsShp;
        // This save succeeds and writes the Totals table, whose bytes are kept for comparison.
        Click("writeButton");
        byte[] saved = File.ReadAllBytes(ResultsDbf);
        Choose("summaryOptions", "Maxima");
        Shown.Clear();
        // Answering No to the overwrite prompt must leave the file unchanged byte for byte and the
        // layer still named for Totals.
        Answers.Enqueue(DialogResult.No);
        Click("writeButton");
        Assert.Equal(new[] { ResultsShp + Text("shapealready") }, Shown);
        Assert.Equal(saved, File.ReadAllBytes(ResultsDbf));
        Assert.Equal("results.shp (PRECIPmm Totals)", Host.Layers[Host.Layers.GetHandle(0)].Name);
    }

    [Fact]
    public void WithoutAColourSchemeTheTableIsWrittenAndNothingColoured()
    {
        // With zero classes set before Open, the table is still saved, but setcolorscheme is shown
        // and no shape gets a category, which the stub reports as -1.
        Host.ColorSchemeClasses = 0;
        ListSubbasinVariables();
        Get<ListBox>("outputs").SelectedIndex = 0;
        Choose("summaryOptions", "Totals");
        Click("writeButton");
        Assert.Equal(new[] { Text("setcolorscheme") }, Shown);
        Assert.Equal(24.0, (double)Read(ResultsDbf).get_CellValue(2, 0));
        Shapefile shapes = (Shapefile)Host.Layers[Host.Layers.GetHandle(0)].GetObject();
        Assert.Equal(-1, shapes.get_ShapeCategory(0));
    }
}
