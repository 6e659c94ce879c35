/*
 * Tests what the form offers when it opens and as runs and outputs are chosen. OpenTests cover
 * which run is selected and which outputs and summaries are listed. ChooseTests cover the results
 * path that follows the chosen run, the padded variable names listed for an output, the buttons
 * that edit the list of chosen outputs, and browsing for a results file. Messages are checked
 * through Shown, which collects the text of each message box the FormTest timer answers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class OpenTests : FormTest
{
    [Fact]
    public void WithOneRunItIsSelectedWithItsOutputsAndSummaries()
    {
        Project.MonthlyRun("Default");
        Open("Default");
        // A single run is selected without the user choosing it, which fills the output list. No
        // message box appears.
        Assert.Equal("Default", Get<ComboBox>("runs").SelectedItem);
        Assert.Equal(new[] { "reach", "subbasin", "hru" }, Items(Get<ComboBox>("output")));
        Assert.Equal(new[] { "Totals", "Daily means", "Monthly means", "Annual means", "Maxima", "Minima" },
            Items(Get<ComboBox>("summaryOptions")));
        Assert.Empty(Shown);
    }

    /// <summary>
    /// The hru output is listed only when output.hru's data line is built from five values rather
    /// than four, and no file named 000010002.hru exists beside it.
    /// </summary>
    [Theory]
    [InlineData(5, false, true)]
    [InlineData(4, false, false)]
    [InlineData(5, true, false)]
    public void HruIsOfferedOnlyForAWideFirstLineAndNoSecondHruFile(int variables, bool secondHru, bool offered)
    {
        Project.MonthlyRun("Default");
        Project.Write("Default", "output.hru", Project.Header(Project.Hru, "PRECIPmm")
            .Concat(new[] { Project.Line(Project.Hru, 1, "1", new object[variables]) }));
        if (secondHru) Project.Write("Default", "000010002.hru", new[] { "" });
        Open("Default");
        Assert.Equal(offered, Items(Get<ComboBox>("output")).Contains("hru"));
    }

    [Fact]
    public void WithTwoRunsNoneIsSelected()
    {
        Project.MonthlyRun("A");
        Project.MonthlyRun("B");
        Open("A");
        // With two runs nothing is selected, and no outputs are listed until the user picks one.
        Assert.Null(Get<ComboBox>("runs").SelectedItem);
        Assert.Empty(Items(Get<ComboBox>("output")));
    }
}

public class ChooseTests : FormTest
{
    [Fact]
    public void ChoosingARunMovesAResultsPathUnderTablesOutAndKeepsAnyOther()
    {
        Project.MonthlyRun("A");
        Project.MonthlyRun("B");
        Directory.CreateDirectory(Project.Dir("C"));
        Open("A");
        TextBox path = Get<TextBox>("outputShape");
        // Choosing A sets the path to results.shp under A's TablesOut and creates that folder.
        Choose("runs", "A");
        string scenarios = Path.Combine(Project.Root, "Scenarios");
        Assert.Equal(scenarios + @"\A\TablesOut\results.shp", path.Text);
        Assert.True(Directory.Exists(Project.Dir("A", "TablesOut")));
        path.Text = scenarios + @"\A\TablesOut\mine.shp";
        // A path under the previous run's TablesOut keeps its file name and moves to the new run's
        // TablesOut folder, which is created, without any message.
        Choose("runs", "B");
        Assert.Equal(scenarios + @"\B\TablesOut\mine.shp", path.Text);
        Assert.True(Directory.Exists(Project.Dir("B", "TablesOut")));
        Assert.Empty(Shown);
        path.Text = Path.Combine(Project.Root, "elsewhere.shp");
        // A path elsewhere is left unchanged, and choosing a run then shows the warnchangeoutput
        // message.
        Choose("runs", "A");
        Assert.Equal(Path.Combine(Project.Root, "elsewhere.shp"), path.Text);
        Assert.Equal(new[] { Text("warnchangeoutput") }, Shown);
        Shown.Clear();
        // Run C has a folder but no file.cio under TxtInOut. The warning comes first, then the
        // nofile message followed by the path it looked for.
        Choose("runs", "C");
        Assert.Equal(Text("warnchangeoutput"), Shown[0]);
        Assert.Equal(Text("nofile") + scenarios + @"\C\TxtInOut\file.cio", Shown[1]);
    }

    [Fact]
    public void ChoosingAnOutputListsItsFixedWidthVariableNames()
    {
        Project.MonthlyRun("Default");
        Open("Default");
        Choose("output", "subbasin");
        // Names keep their padding: subbasin names are right-aligned in 10 characters and reach
        // names in 12. Choose trims each item so that it can pick them by bare name.
        Assert.Equal(new[] { "  PRECIPmm", "      ETmm", "  SYLDt/ha" }, Items(Get<ComboBox>("variables")));
        Choose("output", "reach");
        Assert.Equal(new[] { "  FLOW_INcms", " FLOW_OUTcms", "     EVAPcms" }, Items(Get<ComboBox>("variables")));
    }

    [Fact]
    public void TheListButtonsChangeItAsTheySay()
    {
        Project.MonthlyRun("Default");
        Open("Default");
        Get<RadioButton>("staticSelect").Checked = true;
        Choose("output", "subbasin");
        ListBox list = Get<ListBox>("outputs");
        Choose("variables", "ETmm");
        Click("addButton");
        // Adding the same item twice lists it once. Each entry is the output name, a backslash and
        // the padded variable name.
        Click("addButton");
        Assert.Equal(new[] { @"subbasin\      ETmm" }, Items(list));
        // All adds the remaining variables after the existing entry, so ETmm stays first.
        Click("allButton");
        Assert.Equal(new[] { @"subbasin\      ETmm", @"subbasin\  PRECIPmm", @"subbasin\  SYLDt/ha" }, Items(list));
        list.SelectedIndex = 2;
        // Up moves the selected entry one place, and the selection follows it from 2 to 1.
        Click("upButton");
        Assert.Equal(new[] { @"subbasin\      ETmm", @"subbasin\  SYLDt/ha", @"subbasin\  PRECIPmm" }, Items(list));
        Assert.Equal(1, list.SelectedIndex);
        list.SelectedIndex = 0;
        Click("downButton");
        Assert.Equal(new[] { @"subbasin\  SYLDt/ha", @"subbasin\      ETmm", @"subbasin\  PRECIPmm" }, Items(list));
        // After Down the selection followed ETmm to index 1, so Del removes ETmm.
        Click("delButton");
        Assert.Equal(new[] { @"subbasin\  SYLDt/ha", @"subbasin\  PRECIPmm" }, Items(list));
        Click("clearButton");
        Assert.Empty(Items(list));
    }

    [Fact]
    public void BrowsingMakesTheChosenFileTheResultsPathAndDisablesAnimate()
    {
        Project.MonthlyRun("Default");
        Open("Default");
        // Animate is enabled by hand first so the test can see browsing turn it off.
        Get<Button>("animateButton").Enabled = true;
        ChosenFile = Path.Combine(Project.Root, "chosen.shp");
        // The FormTest timer types ChosenFile into the modal file dialog and presses its button.
        Click("outputFile");
        Assert.Equal(ChosenFile, Get<TextBox>("outputShape").Text);
        Assert.False(Get<Button>("animateButton").Enabled);
    }
}
