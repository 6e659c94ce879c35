/*
 * Tests the animation mode. Animate writes ETmm of the subbasins and starts the animation; the
 * track bar then steps through the output periods, and the date label follows the period kind and
 * skipped years of the run. The map categories and the form's open results table follow the chosen
 * step, and play, pause and rewind move the track bar. Saved values are read back through the
 * MapWinGIS Table.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapWinGIS;
using Xunit;

public class AnimationTests : FormTest
{
    /// <summary>
    /// Saves ETmm of the subbasins as an animation and starts animating it.
    /// </summary>
    private void Animate()
    {
        Open("Default");
        Get<RadioButton>("animateSelect").Checked = true;
        Choose("output", "subbasin");
        Choose("animateVariable", "ETmm");
        Click("writeButton");
        Click("animateButton");
    }

    [Fact]
    public void AnimatingShowsEachDateOnTheMapAndInTheTable()
    {
        Project.MonthlyRun("Default");
        Animate();
        // Right after animating, the saved table holds the first step: 1.0 and 2.0 for the two
        // subbasins, and null in the third row, which gets no values.
        Assert.Equal(new object[] { 1.0, 2.0, null }, Column(Read(ResultsDbf), 2));
        TrackBar track = Get<TrackBar>("trackBar1");
        Label date = Get<Label>("dateLabel");
        // A maximum of 23 gives 24 steps, one per month of the two printed years.
        Assert.Equal(23, track.Maximum);
        Assert.Equal("January 1985", date.Text);
        track.Value = 23;
        Assert.Equal("December 1986", date.Text);
        // The ranges span 0.99 to 24.24 in four classes.
        Shapefile shapes = (Shapefile)Host.Layers[Host.Layers.GetHandle(0)].GetObject();
        // 0.99 is 1 × 0.99 and 24.24 is 24 × 1.01, so each range is (24.24 − 0.99) / 4 = 5.8125
        // wide. The value 12 falls in range 1 (10.9 / 5.8125 ≈ 1.9), and 24 falls in range 3.
        Assert.Equal(new[] { 1, 3 }, new[] { 0, 1 }.Select(shapes.get_ShapeCategory));
        Table results = (Table)Field("results");
        // At the last step the form's open table holds twelve times the first step's values.
        Assert.Equal(new object[] { 12.0, 24.0, null }, Column(results, 2));

        Click("rewindButton");
        Assert.Equal("January 1985", date.Text);
        Get<NumericUpDown>("speedControl").Value = 20;
        Click("playButton");
        // Waits up to five seconds for playback to move the track bar off step 0.
        Pump(5000, () => track.Value > 0);
        Click("pauseButton");
        Pump(200);
        int paused = track.Value;
        Pump(300);
        // The first pump lets events queued before the pause run before the value is taken. The
        // track bar must then sit between the first and last step and stay put for another 300 ms.
        Assert.InRange(paused, 1, 22);
        Assert.Equal(paused, track.Value);
        Click("rewindButton");
        Assert.Equal(0, track.Value);
        Assert.Equal("January 1985", date.Text);
    }

    /// <summary>
    /// For daily output, step 31 is the 32nd day of the first year not skipped, and step 365 starts
    /// the next year because that first year has 365 days. For yearly output, step 1 is the second
    /// year.
    /// </summary>
    [Theory]
    [InlineData(0, 0, "January 1985")]
    [InlineData(0, 12, "January 1986")]
    [InlineData(1, 31, "1 February 1985")]
    [InlineData(1, 365, "1 January 1986")]
    [InlineData(2, 1, "1986")]
    public void DatesFollowTheOutputPeriodFromTheFirstYearNotSkipped(int iprint, int step, string label)
    {
        // Three years from 1984, of which NYSKIP skips one; yearly output skips none.
        Project.Cio("Default", iprint, 3, 1984, iprint == 2 ? 0 : 1);
        var lines = iprint == 0 ? Project.Monthly(Project.Sub) : iprint == 1 ? Project.Daily(Project.Sub, 2, 1985)
            : new[] { 1985, 1986 }.SelectMany(y => new[] { Project.Line(Project.Sub, 1, y.ToString(), 1, 1, 0), Project.Line(Project.Sub, 2, y.ToString(), 2, 2, 0) });
        Project.Write("Default", "output.sub", Project.Header(Project.Sub, "PRECIPmm", "ETmm").Concat(lines));
        Animate();
        Get<TrackBar>("trackBar1").Value = step;
        Assert.Equal(label, Get<Label>("dateLabel").Text);
    }

    [Fact]
    public void AnimatingAgainOrClosingSavesTheTableTheAnimationLeftOpen()
    {
        Project.MonthlyRun("Default");
        Animate();
        Get<TrackBar>("trackBar1").Value = 23;
        // Animating again first writes the open table left at the last step, so the file now holds
        // the last step's values.
        Click("animateButton");
        Assert.Equal(new object[] { 12.0, 24.0, null }, Column(Read(ResultsDbf), 2));
        Get<TrackBar>("trackBar1").Value = 23;
        // Closing through exitButton must dispose the form and also save the table at the step it
        // was left showing.
        Click("exitButton");
        Assert.True(Form.IsDisposed);
        Assert.Equal(new object[] { 12.0, 24.0, null }, Column(Read(ResultsDbf), 2));
    }
}
