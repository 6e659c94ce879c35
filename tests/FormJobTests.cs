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
        Assert.Equal("Default", Get<ComboBox>("runs").SelectedItem);
        Assert.Equal(new[] { "reach", "subbasin", "hru" }, Items(Get<ComboBox>("output")));
        Assert.Equal(new[] { "Totals", "Daily means", "Monthly means", "Annual means", "Maxima", "Minima" },
            Items(Get<ComboBox>("summaryOptions")));
        Assert.Empty(Shown);
    }
}
