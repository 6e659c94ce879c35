/*
 * Base for the form tests. Each test gets a fresh Project and host, opens mwSWATResults on one run
 * with Open, drives its controls by name through Get, Choose and Click, and reads private members
 * by reflection. A 20 ms WinForms timer keeps ticking while a modal dialog blocks the test.
 * Message boxes have their text added to Shown and are answered from Answers, or with OK when the
 * queue is empty, while a file dialog is given ChosenFile. Parallel runs are disabled so that
 * Answer, which scans every open form of the application, sees only one test's dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CreateHRU;
using MapWinGIS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the results form as the start does, over the host stand-in and a project in a
/// temporary folder, and answers its modal dialogs in turn, recording what they say.
/// </summary>
public abstract class FormTest : IDisposable
{
    protected readonly Project Project = new Project();
    /// <summary>
    /// Four colour classes, which the tests' category ranges assume. A test may change
    /// ColorSchemeClasses before calling Open.
    /// </summary>
    protected readonly Stubs.Host Host = new Stubs.Host { ColorSchemeClasses = 4 };
    protected readonly List<string> Shown = new List<string>();
    protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
    protected string ChosenFile;
    protected mwSWATResults Form;
    /// <summary>
    /// A System.Windows.Forms.Timer ticks on the UI thread, so it still fires inside the message
    /// loop a modal dialog runs.
    /// </summary>
    private readonly Timer timer = new Timer { Interval = 20 };

    protected FormTest()
    {
        timer.Tick += Answer;
        timer.Start();
    }

    protected mwSWATResults Open(string run)
    {
        mwSWATGlobals globals = new mwSWATGlobals();
        globals.TxtInOutDir = Project.Dir(run);
        globals.basinsPath = Project.Basins;
        // Basins 7 and 9 map to SWAT basins 1 and 2, the two subbasins whose values the tests
        // check.
        globals.basinToSWATBasin.Add(7, 1);
        globals.basinToSWATBasin.Add(9, 2);
        Form = new mwSWATResults(globals, Host);
        Form.Show();
        // DoEvents lets the form's startup handling run before the test reads its controls.
        Application.DoEvents();
        return Form;
    }

    private void Answer(object sender, EventArgs e)
    {
        const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        // The modal forms are copied into a list first, because answering a dialog closes it and
        // changes OpenForms.
        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
        {
            // A message box is recognised by a private msgbox_text field on its form type. Setting
            // DialogResult closes it with the next queued answer.
            FieldInfo text = dialog.GetType().GetField("msgbox_text", flags);
            if (text != null)
            {
                Shown.Add((string)text.GetValue(dialog));
                dialog.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                continue;
            }
            // Any other modal form is treated as the form's chooseOutputDialog: ChosenFile goes
            // into its private file name box, and its open/save button is clicked.
            object fileDialog = Field("chooseOutputDialog");
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(fileDialog)).Text = ChosenFile;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(fileDialog)).PerformClick();
        }
    }

    /// <summary>
    /// Chooses static data and lists the variables of one output.
    /// </summary>
    protected void ListStatic(string output, params string[] variables)
    {
        Get<RadioButton>("staticSelect").Checked = true;
        Choose("output", output);
        foreach (string variable in variables)
        {
            Choose("variables", variable);
            Click("addButton");
        }
    }

    /// <summary>
    /// Handles the form's events for a while, or until the condition holds.
    /// </summary>
    protected static void Pump(int milliseconds, Func<bool> until = null)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        // Stops at the deadline or as soon as until returns true. Without until it always waits
        // the full time, handling events and sleeping 5 ms on each pass.
        while (DateTime.Now < end && (until == null || !until()))
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        }
    }

    protected object Field(string name)
    {
        return typeof(mwSWATResults).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    protected T Get<T>(string name) where T : Control
    {
        // Searches nested controls too. Single throws unless exactly one control has that name.
        return (T)Form.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Clicks a button as a user would, so only where it is visible and enabled, or a picture.
    /// </summary>
    protected void Click(string name)
    {
        Control control = Get<Control>(name);
        if (control is Button)
            ((Button)control).PerformClick();
        else
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        Application.DoEvents();
    }

    /// <summary>
    /// A message of the plug-in's strings.
    /// </summary>
    protected static string Text(string key)
    {
        return (string)typeof(mwSWATResults).Assembly.GetType("CreateHRU.strings_cs")
            .GetProperty(key, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    protected void Choose(string comboBox, string item)
    {
        ComboBox box = Get<ComboBox>(comboBox);
        // Items are matched after trimming, so padded variable names can be given bare. Single
        // throws if no item or several items match.
        box.SelectedItem = box.Items.Cast<string>().Single(i => i.Trim() == item);
        Application.DoEvents();
    }

    protected static string[] Items(ListControl box)
    {
        // ComboBox and ListBox each declare their own Items, which ListControl lacks, so the
        // property is found on the runtime type.
        return ((System.Collections.IList)box.GetType().GetProperty("Items").GetValue(box)).Cast<string>().ToArray();
    }

    protected string ResultsDbf { get { return System.IO.Path.Combine(Project.Dir("Default", "TablesOut"), "results.dbf"); } }

    protected static object[] Column(Table table, int field)
    {
        // One value per row of the given field, in row order.
        return Enumerable.Range(0, table.NumRows).Select(row => table.get_CellValue(field, row)).ToArray();
    }

    protected static Table Read(string dbf)
    {
        Table table = new Table();
        // The test fails if the file can't be read.
        Assert.True(table.Open(dbf, null));
        return table;
    }

    public void Dispose()
    {
        timer.Dispose();
        // The form is closed if the test left it open, before the Project is disposed.
        if (Form != null && !Form.IsDisposed) Form.Close();
        Project.Dispose();
    }
}
