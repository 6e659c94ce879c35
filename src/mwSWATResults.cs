/*
 * Lets a user pick a SWAT run under the scenarios folder and choose outputs from its fixed-width
 * output.rch, output.sub or output.hru files. The chosen outputs are written as attribute columns
 * on a copy of the basins shapefile, which is then added to the map in a Results legend group.
 * Choosing a run reads file.cio for the simulation period and print settings and lists the output
 * files present; choosing an output reads that file's column header into the variable lists. Save
 * parses the needed columns into the shared data dictionary, reduces each variable per number to a
 * summary value or its first date, and colours shapes by equal-width value bands. For animation,
 * Save must run before Animate, which reopens the table for editing; each track bar position then
 * rewrites one column and the shape categories for one date, stepped by a background thread on
 * Play. The column layout fields set by SelectOutputFile are shared, so parsing must follow the
 * call that set them for the same source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using MapWindow.Interfaces;
using MapWinGIS;
using System.Threading;
using System.Globalization;

namespace CreateHRU
{
    public partial class mwSWATResults : System.Windows.Forms.Form
    {
        private Label label2;
        private NumericUpDown speedControl;
        private Button upButton;
        private ComboBox output;
        private GroupBox groupBox1;
        private Button allButton;
        private TextBox outputShape;
        private RadioButton animateSelect;
        private Button addButton;
        private RadioButton staticSelect;
        private ComboBox variables;
        private GroupBox groupBox3;
        private Button clearButton;
        private GroupBox groupBox2;
        private ListBox outputs;
        private Button writeButton;
        private Button delButton;
        private Button downButton;
        private ComboBox runs;
        internal System.Windows.Forms.Button outputFile;
        private PictureBox pictureBox2;
        private OpenFileDialog chooseOutputDialog;
        /// <summary>
        /// Project settings that supply TxtInOutDir, basinsPath and the map from nominal basin
        /// numbers to SWAT basin numbers used when the Subbasin column is rewritten.
        /// </summary>
        private mwSWATGlobals globals;
        private MapWindow.Interfaces.IMapWin mw;
        /// <summary>
        /// Map control taken from the host in the constructor; it is redrawn after shape categories
        /// change.
        /// </summary>
        private AxMapWinGIS.AxMap map;
        /// <summary>
        /// Folder holding one subfolder per run, set in the constructor to the folder two levels
        /// above globals.TxtInOutDir.
        /// </summary>
        private string scenariosDir;
        /// <summary>
        /// TxtInOut folder of the run chosen in RunsSelectedIndexChanged; while it is empty,
        /// OutputSelectedIndexChanged does nothing.
        /// </summary>
        private string txtInOutDir;
        private Button exitButton;
        private GroupBox animationBox;
        private Button animateButton;
        private GroupBox groupBox5;
        /// <summary>
        /// Column layout of the output file being read, set by SelectOutputFile: numCol and
        /// numWidth locate the reach, subbasin or HRU number, dateCol locates the four-character
        /// date field, and data fields dataWidth characters wide start at firstDataCol.
        /// </summary>
        private int numCol;
        private int numWidth;
        private int dateCol;
        private int firstDataCol;
        private int dataWidth;
        private string dataPath;
        /// <summary>
        /// Read from file.cio in RunsSelectedIndexChanged; IPRINT chooses how dates are encoded and
        /// decoded, and NYSKIP is added to startYear both for the first numbered year and for the
        /// period used by the means.
        /// </summary>
        private int numYears, IPRINT, NYSKIP, startYear, startDay, finishYear, finishDay;
        /// <summary>
        /// Length of the printed period from mwSWATDbUtils.period; these are the divisors for the
        /// daily, monthly and annual means.
        /// </summary>
        private int periodDays;
        private double periodMonths;
        private double periodYears;
        /// <summary>
        /// Entries of the form source\variable parsed by the last GetData call, in the order their
        /// columns are inserted into the results table.
        /// </summary>
        private string[] outputItems;
        private Label dateLabel;
        /// <summary>
        /// Categories of the results layer and the value bands SetCategories built for them; each
        /// band's index is the position of its category.
        /// </summary>
        private MapWinGIS.ShapefileCategories resultsCategories;
        private List<rangeIndex> rangeIndexes;
        /// <summary>
        /// Legend expanded state of a results layer that Save replaces, restored on the new layer
        /// at the end of Save.
        /// </summary>
        private bool resultsExpanded;
        private ComboBox animateVariable;
        private TrackBar trackBar1;
        private const int headerLines = 8;
        /// <summary>
        /// output.rch layout: number at column 5 (5 wide), date at 21, data fields 12 wide from 37,
        /// so the third variable starts at 37 + 2 * 12 = 61.
        /// </summary>
        private const string reach = "reach";
        private const string reachDataFile = "output.rch";
        private const int reachFirstDataCol = 37;
        private const int reachDataWidth = 12;
        private const int reachNumCol = 5;
        private const int reachNumWidth = 5;
        private const int reachDateCol = 21;
        /// <summary>
        /// output.sub layout: number at column 6 (4 wide), date at 20, data fields 10 wide from 34,
        /// so the third variable starts at 34 + 2 * 10 = 54.
        /// </summary>
        private const string subbasin = "subbasin";
        private const string subDataFile = "output.sub";
        private const int subFirstDataCol = 34;
        private const int subDataWidth = 10;
        private const int subNumCol = 6;
        private const int subNumWidth = 4;
        private const int subDateCol = 20;
        /// <summary>
        /// output.hru layout: number at column 4 (5 wide), date at 29, data fields 10 wide from 43.
        /// </summary>
        private const string hru = "hru";
        private const string hruDataFile = "output.hru";
        private const int hruFirstDataCol = 43;
        private const int hruDataWidth = 10;
        private const int hruNumCol = 4;
        private const int hruNumWidth = 5;
        private const int hruSubNumWidth = 5;
        private const int hruDateCol = 29;
        private const string water = "water";
        private const string waterDataFile = "output.wtr";
        private const int waterFirstDataCol = 42;
        private const int waterDataWidth = 10;
        private const int waterNumCol = 5;
        private const int waterNumWidth = 4;
        private const int waterDateCol = 28;
        private const int waterSubNumCol = 17;
        private const int waterSubNumWidth = 5;
        private ComboBox summaryOptions;
        private GroupBox summaryBox;
        private GroupBox variablesBox;
        /// <summary>
        /// Set once the user agrees to overwrite an existing results shapefile, so repeating Save
        /// with unchanged settings skips the question; the handlers that change the request (run,
        /// output, variables, summary, file, mode) clear it.
        /// </summary>
        private bool canOverwriteResults;
        /// <summary>
        /// Column of the Subbasin field in the results table; after Save it holds SWAT basin
        /// numbers, which are the keys of data.
        /// </summary>
        private int subFieldIndex;
        /// <summary>
        /// Table column, variable position, source and name of the single variable that colours the
        /// map; TrackBar1ValueChanged rewrites only this column.
        /// </summary>
        private int displayFieldIndex;
        private int displayVarIndex;
        private string displaySource;
        private string displayVar;
        /// <summary>
        /// Encoded dates of the animated variable in ascending order; track bar position i shows
        /// animateDates[i].
        /// </summary>
        private int[] animateDates;
        private MapWinGIS.Table results;
        /// <summary>
        /// True while results is open for editing; CloseResultsTable saves and closes only when
        /// this is set.
        /// </summary>
        private bool resultsTableOpen;
        private PictureBox rewindButton;
        private PictureBox pauseButton;
        private PictureBox playButton;
        /// <summary>
        /// Cleared by Pause and Rewind; RunAnimation polls it and waits while it is false.
        /// </summary>
        private bool animationRunning;
        private Thread animationThread;
        /// <summary>
        /// Copy of the track bar maximum that the animation thread reads as its last tick instead
        /// of reading the control.
        /// </summary>
        private int trackMax;
        private MapWindow.Interfaces.Layer resultsLayer;
        /// <summary>
        /// Lets RunAnimation set the track bar through Invoke, because Windows Forms controls must
        /// be changed on the thread that owns them.
        /// </summary>
        private delegate void SetTrackValue(int val);
        /// <summary>
        /// Reduces one number's date-to-values map to one value for a variable position; SetByFun
        /// applies it per number.
        /// </summary>
        private delegate double Fun(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex);
        private SetTrackValue SetTrackValueDelegate;

        /// <summary>
        /// Creates empty variable lists per source, lists each subfolder of the scenarios folder as
        /// a run, and selects the run when there is exactly one.
        /// </summary>
        public mwSWATResults(mwSWATGlobals globals, MapWindow.Interfaces.IMapWin mw)
        {
            InitializeComponent();
            this.globals = globals;
            this.mw = mw;
            this.map = (AxMapWinGIS.AxMap) mw.GetOCX;
            SetTrackValueDelegate = SetTrackValueMethod;
            vars = new Dictionary<string, List<string>>();
            vars.Add(reach, new List<string>());
            vars.Add(subbasin, new List<string>());
            vars.Add(hru, new List<string>());
            resultsTableOpen = false;
            resultsExpanded = false;
            InitData();
            // For example a TxtInOutDir of ...\Scenarios\Default\TxtInOut gives ...\Scenarios,
            // whose subfolders are the runs.
            scenariosDir = Directory.GetParent(Directory.GetParent(globals.TxtInOutDir).FullName).FullName;
            DirectoryInfo scenarios = new DirectoryInfo(scenariosDir);
            DirectoryInfo[] runInfo = scenarios.GetDirectories();
            int numRuns = runInfo.Length;
            runs.BeginUpdate();
            for (int i = 0; i < numRuns; i++)
            {
                string run = runInfo[i].Name;
                runs.Items.Add(run);
            }
            runs.EndUpdate();
            // With a single run, setting Text selects that item, so the run handler loads its
            // settings without the user choosing it.
            if (numRuns == 1)
                runs.Text = (string) runs.Items[0];
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from RunAnimation; setting Value raises
        /// TrackBar1ValueChanged when the value differs, which redraws the map for that date.
        /// </summary>
        private void SetTrackValueMethod(int val)
        {
            trackBar1.Value = val;
        }
        // source, number, date, variable index, value
        private Dictionary<string, Dictionary<int, SortedDictionary<int, Dictionary<int, double>>>> data;

        /// <summary>
        /// Replaces parsed data for all three sources with empty maps and hides the animation
        /// controls; run on each run change so data from another run is never reused.
        /// </summary>
        private void InitData()
        {
            data = new Dictionary<string, Dictionary<int, SortedDictionary<int, Dictionary<int, double>>>>();
            data.Add(reach, new Dictionary<int, SortedDictionary<int, Dictionary<int, double>>>());
            data.Add(subbasin, new Dictionary<int, SortedDictionary<int, Dictionary<int, double>>>());
            data.Add(hru, new Dictionary<int, SortedDictionary<int, Dictionary<int, double>>>());
            animateButton.Enabled = false;
            animationBox.Visible = false;
            resultsTableOpen = false;
            canOverwriteResults = false;
        }

        /// <summary>
        /// Builds outputItems from the whole list in static mode or from the chosen output and
        /// animation variable otherwise, groups header positions by source, then parses each source
        /// file once for all its positions. For example reach\X and reach\Y give one pass over
        /// output.rch with two positions.
        /// </summary>
        private void GetData()
        {
            List<int> reachIndexes = new List<int>();
            List<int> subIndexes = new List<int>();
            List<int> hruIndexes = new List<int>();
            int numItems = staticSelect.Checked ? outputs.Items.Count : 1;
            outputItems = new string[numItems];
            char[] sep = {'\\'};
            if (staticSelect.Checked)
            {
                outputs.Items.CopyTo(outputItems, 0);
            }
            else
            {
                // Same source\variable form as list entries, so the loop below treats both modes
                // alike.
                outputItems[0] = (string)output.SelectedItem + "\\" + (string)animateVariable.SelectedItem;
            }
            for (int i = 0; i < numItems; i++)
            {
                string outputItem = outputItems[i];
                string[] source = outputItem.Split(sep);
                string type = source[0];
                string outVar = source[1];
                // Position of the name in the file header, which GetSourceData turns into a field
                // start; names keep their header padding, as vars was filled with them.
                int index = vars[type].IndexOf(outVar);
                // Any source other than reach and subbasin is read as hru.
                if (type.Equals(reach)) reachIndexes.Add(index);
                else if (type.Equals(subbasin)) subIndexes.Add(index);
                else hruIndexes.Add(index);
            }
            if (reachIndexes.Count > 0) 
                GetSourceData(reach, reachIndexes);
            if (subIndexes.Count > 0) 
                GetSourceData(subbasin, subIndexes);
            if (hruIndexes.Count > 0) 
                GetSourceData(hru, hruIndexes);
        }

        /// <summary>
        /// Sets the shared layout fields for the source and returns its file name; an unknown
        /// source changes no field and returns an empty string. Callers that only want the name
        /// still change the layout, so the most recent call decides how later lines are parsed.
        /// </summary>
        private string SelectOutputFile(string source)
        {
            switch (source)
            {
                case reach:
                    dataWidth = reachDataWidth;
                    firstDataCol = reachFirstDataCol;
                    numCol = reachNumCol;
                    numWidth = reachNumWidth;
                    dateCol = reachDateCol;
                    return reachDataFile;
                case subbasin:
                    dataWidth = subDataWidth;
                    firstDataCol = subFirstDataCol;
                    numCol = subNumCol;
                    numWidth = subNumWidth;
                    dateCol = subDateCol;
                    return subDataFile;
                case hru:
                    dataWidth = hruDataWidth;
                    firstDataCol = hruFirstDataCol;
                    numCol = hruNumCol;
                    numWidth = hruNumWidth;
                    dateCol = hruDateCol;
                    return hruDataFile;
            }
            return "";
        }

        private Dictionary<string, List<string>> vars;

        /// <summary>
        /// Reads the chosen file's header line and cuts it into fixed-width names, refilling both
        /// variable lists and vars for that source. For example a reach header 97 characters long
        /// gives (97 - 37) / 12 = 5 names. The animation controls are hidden since an earlier Save
        /// no longer matches.
        /// </summary>
        private void OutputSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((output.SelectedItem != null)
               && (!string.IsNullOrEmpty(txtInOutDir)))
            {
                string source = (string)output.SelectedItem;
                dataPath = txtInOutDir + @"\" + SelectOutputFile(source);
                if (File.Exists(dataPath))
                {
                    using (StreamReader reader = new StreamReader(dataPath))
                    {
                        // Skips the eight lines before the header; the next line read is the
                        // header of names.
                        for (int i = 0; i < headerLines; i++)
                            reader.ReadLine();
                        string line = reader.ReadLine();
                        int numVars = (line.Length - firstDataCol) / dataWidth;
                        variables.BeginUpdate();
                        animateVariable.BeginUpdate();
                        variables.Items.Clear();
                        animateVariable.Items.Clear();
                        vars[source].Clear();
                        for (int i = 0; i < numVars; i++)
                        {
                            string v = line.Substring(firstDataCol + i * dataWidth, dataWidth);
                            variables.Items.Add(v);
                            animateVariable.Items.Add(v);
                            vars[source].Add(v);
                        }
                        variables.EndUpdate();
                        animateVariable.EndUpdate();
                    }
                    animateButton.Enabled = false;
                    animationBox.Visible = false;

                }
                // Cleared even when the file is missing, because the output choice has changed.
                canOverwriteResults = false;
            }
        }

        /// <summary>
        /// Adds the selected variable as source\variable with its padded name; an entry already in
        /// the list is ignored, so each column is inserted once.
        /// </summary>
        private void AddButtonClick(object sender, System.EventArgs e)
        {
            if (variables.SelectedItem != null)
            {
                string newItem = (string)output.SelectedItem + "\\" + (string)variables.SelectedItem;
                if (!outputs.Items.Contains(newItem))
                {
                    outputs.Items.Add(newItem);
                    canOverwriteResults = false;
                }
            }
        }

        /// <summary>
        /// Adds every variable of the current output, skipping entries already listed.
        /// </summary>
        private void AllButtonClick(object sender, System.EventArgs e)
        {
            for (int i = 0; i < variables.Items.Count; i++)
            {
                string newItem = (string)output.SelectedItem + "\\" + (string)variables.Items[i];
                if (!outputs.Items.Contains(newItem))
                    outputs.Items.Add(newItem);
            }
            canOverwriteResults = false;
        }

        /// <summary>
        /// Removes the selected entry; does nothing when nothing is selected.
        /// </summary>
        private void DelButtonClick(object sender, System.EventArgs e)
        {
            if (outputs.SelectedIndex >= 0)
            {
                outputs.Items.RemoveAt(outputs.SelectedIndex);
                canOverwriteResults = false;
            }
        }

        /// <summary>
        /// Removes the selected entry and reinserts it one place earlier, keeping it selected; list
        /// order becomes column order in the results table.
        /// </summary>
        private void UpButtonClick(object sender, System.EventArgs e)
        {
            if (outputs.SelectedIndex > 0)
            {
                int ix = outputs.SelectedIndex - 1;
                string item = (string)outputs.SelectedItem;
                outputs.Items.RemoveAt(outputs.SelectedIndex);
                outputs.Items.Insert(ix, item);
                outputs.SelectedIndex = ix;
                canOverwriteResults = false;
            }
        }

        /// <summary>
        /// Moves the selected entry one place later unless it is already last.
        /// </summary>
        private void DownButtonClick(object sender, System.EventArgs e)
        {
            if (outputs.SelectedIndex >= 0)
                if (outputs.SelectedIndex < (outputs.Items.Count - 1))
                {
                    int ix = outputs.SelectedIndex + 1;
                    string item = (string)outputs.SelectedItem;
                    outputs.Items.RemoveAt(outputs.SelectedIndex);
                    outputs.Items.Insert(ix, item);
                    outputs.SelectedIndex = ix;
                    canOverwriteResults = false;
                }
        }

        /// <summary>
        /// Empties the output list; Save then refuses static output until entries are added.
        /// </summary>
        private void ClearButtonClick(object sender, System.EventArgs e)
        {
            outputs.Items.Clear();
            canOverwriteResults = false;
        }

        /// <summary>
        /// Saves pending edits and closes the table only when one is open, so calling it twice or
        /// before any Save does nothing.
        /// </summary>
        private void CloseResultsTable()
        {
            if (resultsTableOpen)
            {
                results.StopEditingTable(true, null);
                results.Close();
                resultsTableOpen = false;
            }
        }

        /// <summary>
        /// Checks the request, copies the basins shapefile to the results path, and rebuilds its
        /// table as Subbasin, AREAkm2 and one column per output. It then adds the layer to the
        /// Results group and colours it. Static mode assigns each shape its band at once; animation
        /// mode writes first-date values and enables Animate. Any failure shows a message and
        /// returns, leaving the table open so a later Save or Close saves and closes it.
        /// </summary>
        private void WriteButtonClick(object sender, System.EventArgs e)
        {
            // Closes a table left open by animation or by a Save that failed, so its edits are saved
            // before the file may be overwritten.
            if (resultsTableOpen) CloseResultsTable();
            /*
             * Do some checking before the long processing begins
             */
            string meanType;
            // Static output needs a summary choice and at least one entry; with several entries
            // the selected one is the display variable.
            if (staticSelect.Checked)
            {
                if (string.IsNullOrEmpty((string)summaryOptions.SelectedItem))
                {
                    MessageBox.Show(strings_cs.choosesummaryoption, "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Compared later with the strings_cs names, which match because
                // RunsSelectedIndexChanged refills summaryOptions with those strings.
                meanType = (string) summaryOptions.SelectedItem;

                if (outputs.Items.Count == 0)
                {
                    MessageBox.Show(strings_cs.noout, "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (outputs.Items.Count == 1)
                {
                    SlashSplit((string)outputs.Items[0], out displaySource, out displayVar);
                }
                else
                {
                    // With several entries the user must select which one colours the map.
                    string outvar = (string)outputs.SelectedItem;
                    if (string.IsNullOrEmpty(outvar))
                    {
                        MessageBox.Show(strings_cs.choosesavevariable, "MWSWAT",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    SlashSplit(outvar, out displaySource, out displayVar);
                }
            }
            else if (animateSelect.Checked)
            {
                if (string.IsNullOrEmpty((string)animateVariable.SelectedItem))
                {
                    MessageBox.Show(strings_cs.chooseanimationvariable, "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Animation always displays the chosen output and animation variable.
                displaySource = (string)output.SelectedItem;
                displayVar = (string)animateVariable.SelectedItem;
                // An empty meanType matches no summary name below, which sends each column to the
                // animation branch.
                meanType = "";
            }
            else
            {
                MessageBox.Show(strings_cs.choosesaveoranimate, "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string shapeFile = outputShape.Text;
            if (string.IsNullOrEmpty(shapeFile))
            {
                MessageBox.Show(strings_cs.pleaseoutputshape, "MWSWAT",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
           
            // Remove layers and files of the same name, if required
            // canOverwrite is true if the same request was used previously
            // and overwrite was OK'd
            // Otherwise user gets a dialog box to ask about overwrite, if 
            // results is a file that already exists
            resultsCategories = null;
            rangeIndexes = null;
            resultsExpanded = false;
            // An existing file is only replaced after the user agrees, or when agreement was
            // already given for the same request.
            if (File.Exists(shapeFile))
            {
                if (!canOverwriteResults)
                {
                    DialogResult res = MessageBox.Show(shapeFile + strings_cs.shapealready, "MWSWAT",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (!res.Equals(DialogResult.Yes))
                        return;
                    canOverwriteResults = true;
                }
                // The old layer's legend expanded state is kept before the layer is removed, so
                // the new layer can take it over.
                resultsLayer = mwSWATUtils.findLayerByFilename(mw.Layers, shapeFile);
                if (resultsLayer != null)
                {
                    resultsCategories =
                        ((MapWinGIS.Shapefile)
                        resultsLayer.GetObject()).Categories;
                    resultsCategories.Caption = string.Empty;
                    resultsExpanded = resultsLayer.Expanded;
                }
                // The layer is removed before the copy so the file is not held by the map.
                mwSWATUtils.removeLayersByFilename(mw.Layers, shapeFile);
            }

            /*
             * All the arguments are OK
             * Copy the main areas shapefile, and join the data table
             * to the copy
             */
            string basinsFile = System.IO.Path.ChangeExtension(globals.basinsPath, "shp");
            // The results shapefile is always a copy of the basins shapefile, so shape order and
            // polygon ids come from it.
            if (!File.Exists(basinsFile))
            {
                MessageBox.Show(strings_cs.nobasinshape + basinsFile,
                        "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool ok = MapWinGeoProc.DataManagement.CopyShapefile(ref basinsFile, ref shapeFile);
            if (!ok)
            {
                MessageBox.Show(strings_cs.nocreateshapefile + shapeFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
           }
            // The attribute table lives beside the shapefile with the same name and a dbf
            // extension.
            string tableFile = System.IO.Path.ChangeExtension(shapeFile, "dbf");
            results = new Table();
            ok = results.Open(tableFile, null);
            if (!ok)
            {
                MessageBox.Show(strings_cs.noopentable + tableFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ok = results.StartEditingTable(null);
            if (!ok)
            {
                MessageBox.Show(strings_cs.noedittable + tableFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // From here an early return leaves the table open; CloseResultsTable saves and closes
            // it later.
            resultsTableOpen = true;

            // Delete non-Subbasin fields, find Subbasin field
            // assume that NumFields always == NumQueryFields
            int numFields = results.NumFields;
            subFieldIndex = 0;
            int numRows = results.NumRows;
            bool idfieldfound = false;
            // Deleting a field shifts later fields down, so i and numFields are decremented to
            // look at the same index again. Example: [A, PolygonID, B] deletes A, finds PolygonID
            // at 0 and renames it Subbasin, then deletes B, leaving the single field Subbasin at
            // 0.
            for (int i = 0; i < numFields; i++)
            {
                MapWinGIS.Field field = results.get_Field(i);
                string fname = field.Name.ToLowerInvariant();
                if (fname.Equals("polygonid"))
                {
                    field.Name = "Subbasin";
                    idfieldfound = true;
                    subFieldIndex = i;
                }
                else
                {
                    results.EditDeleteField(i, null);
                    numFields--;
                    i--;
                }
            }
            // Without a polygon id field, rows cannot be matched to output numbers, so Save stops.
            if (!idfieldfound)
            {
                MessageBox.Show(strings_cs.nopolygonid + shapeFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each row gets swat count id (1 -> SWAT count)

            for (int i = 0; i < numRows; i++)
            {
                int swatBasinIndex = 0;
                // Rewrites each row's nominal basin number as its SWAT basin number, the numbering
                // used in the output files; a basin missing from the map gets 0.
                int nominalBasinIndex = Convert.ToInt32(results.get_CellValue(subFieldIndex, i),
                    CultureInfo.InvariantCulture);
                if (globals.basinToSWATBasin.ContainsKey(nominalBasinIndex))
                   swatBasinIndex = globals.basinToSWATBasin[nominalBasinIndex];
                ok = results.EditCellValue(subFieldIndex, i, swatBasinIndex);
                if (!ok)
                {
                    MessageBox.Show(strings_cs.noeditcell + tableFile,
                            "MWSWAT",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Field areaKm2 = new Field();
            areaKm2.Name = "AREAkm2";
            areaKm2.Type = FieldType.DOUBLE_FIELD;
            // Placed right after Subbasin; variable columns follow from the next index.
            int areaKm2FieldIndex = 1;
            ok = results.EditInsertField(areaKm2, ref areaKm2FieldIndex, null);
            if (!ok)
            {
                MessageBox.Show(strings_cs.noinsertfield + tableFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Get Sub file AREAkm2 
            string outSubPath = txtInOutDir + @"\" + subDataFile;
            if (File.Exists(outSubPath))
            {
                using (StreamReader subReader = new StreamReader(outSubPath))
                {
                    // Skips the eight lines before the header and the header itself.
                    for (int i = 0; i <= headerLines; i++)
                        subReader.ReadLine();
                    // Reads one data line per table row, taking each line's basin number and area,
                    // and writes the area on the row whose Subbasin equals that number.
                    for (int i = 0; i < numRows; i++)
                    {
                        string line = subReader.ReadLine();
                        int basin = int.Parse(line.Substring(subNumCol, subNumWidth), CultureInfo.InvariantCulture);
                        double area = 0;
                        bool done = false;
                        try
                        {
                            // Area is the 10-character field at column 24; a value that does not
                            // parse stays 0 after a message.
                            area = double.Parse(line.Substring(24, subDataWidth),
                                System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture);
                        }
                        catch (Exception)
                        {
                            if (!done)
                            {
                                MessageBox.Show(strings_cs.noparsesubstring +
                                    line.Substring(24, subDataWidth) +
                                    strings_cs.ofline + line + strings_cs.asdouble,
                                    "MWSWAT",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                done = true;
                            }
                        }
                        for (int j = 0; j < numRows; j++)
                        {
                            int basinRow = Convert.ToInt32(results.get_CellValue(subFieldIndex, j),
                                    CultureInfo.InvariantCulture);
                            if (basinRow == basin)
                            {
                                ok = results.EditCellValue(areaKm2FieldIndex, j, area);
                                if (!ok)
                                {
                                    MessageBox.Show(strings_cs.noeditcell + tableFile,
                                            "MWSWAT",
                                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            // Now go get the data - this will have been set if 
            // they Write a new dataset without a new Run

            GetData();

            // Now insert the columns
            int newFieldNum = areaKm2FieldIndex + 1;

            // Range of the display variable, used by SetCategories to build value bands.
            double minVal = 0, maxVal = 0;
            int outputNum;
            // Each output becomes one double column inserted at increasing positions, so list
            // order is column order.
            for (outputNum = 0; outputNum < outputItems.Length; outputNum++)
            {
                string var;
                string source;
                SlashSplit(outputItems[outputNum], out source, out var);
                MapWinGIS.Field varField = new MapWinGIS.Field();
                // Padding from the header is removed for the field name, while var keeps it for
                // lookups in vars.
                varField.Name = var.Trim();
                varField.Type = FieldType.DOUBLE_FIELD;
                ok = results.EditInsertField(varField, ref newFieldNum, null);
                if (!ok)
                {
                    MessageBox.Show(strings_cs.noinsertfield + tableFile,
                            "MWSWAT",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // mean or animation variable
                int varIndex = vars[source].IndexOf(var);

                // One value per output number, keyed by the same numbers as the Subbasin column.
                Dictionary<int, double> values = new Dictionary<int, double>();
                if (meanType.Equals(strings_cs.totals))
                    SetTotals(source, varIndex, values);
                else if (meanType.Equals(strings_cs.dailymeans))
                    SetDailyMeans(source, varIndex, values);
                else if (meanType.Equals(strings_cs.monthlymeans))
                    SetMonthlyMeans(source, varIndex, values);
                else if (meanType.Equals(strings_cs.annualmeans))
                    SetAnnualMeans(source, varIndex, values);
                else if (meanType.Equals(strings_cs.maxima))
                    SetMaxima(source, varIndex, values);
                else if (meanType.Equals(strings_cs.minima))
                    SetMinima(source, varIndex, values);
                else // animation variable
                {
                    // Dates are taken from the entry with number 1 in ascending key order; every
                    // other number is looked up by these dates during animation.
                    animateDates = new int[data[source][1].Count];

                    // clumsy - but we need it to index data[][][][]
                    // should probably change the data type to List<int>,
                    // but instead we'll transfer the keys over to an array
                    // when we get the data
                    data[source][1].Keys.CopyTo(animateDates, 0);

                    // The table first holds values for the first date, which the track bar at 0
                    // also shows.
                    SetInitial(source, varIndex, values);
                }
                if (source.Equals(displaySource) && var.Equals(displayVar))
                {
                    displayFieldIndex = newFieldNum;
                    displayVarIndex = varIndex;
                    // Static mode uses the summary values; animation uses every date of every
                    // number, so bands cover the whole animation.
                    if (staticSelect.Checked)
                        Extremes(values, out minVal, out maxVal);
                    else
                        Extremes(data[source], varIndex, out minVal, out maxVal);
                }
                // Finally, insert this data column
                for (int i = 0; i < numRows; i++)
                {
                    int basinRow = Convert.ToInt32(results.get_CellValue(subFieldIndex, i),
                            CultureInfo.InvariantCulture);
                    // Rows whose number has no parsed data get a null cell.
                    if (values.ContainsKey(basinRow))
                    {
                        ok = results.EditCellValue(newFieldNum, i, values[basinRow]);
                        if (!ok)
                        {
                            MessageBox.Show(strings_cs.noeditcell + tableFile,
                                    "MWSWAT",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                        results.EditCellValue(newFieldNum, i, DBNull.Value);
                }
                newFieldNum++;
            }

            // Saves the inserted columns and closes the table before the file is added as a layer.
            ok = results.StopEditingTable(true, null);
            if (!ok)
            {
                MessageBox.Show(strings_cs.nostopedit + tableFile,
                        "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ok = results.Close();
            resultsTableOpen = false;
            if (!ok)
            {
                MessageBox.Show(strings_cs.noclose + tableFile,
                        "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } 
            // See if the Results group already exists in the legend
            // assume it's at the bottom
            bool findResults = false;
            int grpIndex = 0, ndxResults = 0;
            // Walks legend groups by position until none is left, taking the handle of the first
            // group titled Results.
            while (!findResults)
            {
                LegendControl.Group grp = mw.Layers.Groups.ItemByPosition(grpIndex);
                if (grp == null)
                {
                    break;
                }
                else if (grp.Text == "Results")
                {
                    ndxResults = grp.Handle;
                    findResults = true;
                }
                else grpIndex++;
            }
            // A new Results group is made only when none exists.
            if (!findResults) ndxResults = mw.Layers.Groups.Add("Results");

            // Now add the results shapefile to this group

            string filename = System.IO.Path.GetFileName(shapeFile);
            resultsLayer = mw.Layers.Add(shapeFile, filename);
            // Puts the new layer at the top of the Results group.
            mw.Layers.MoveLayer(resultsLayer.Handle, 0, ndxResults);

            resultsCategories =
                ((MapWinGIS.Shapefile)
                resultsLayer.GetObject()).Categories;
            // Colouring needs at least two categories on the new layer; otherwise the user is told
            // to set a colour scheme, and the overwrite flag is set so the next Save replaces this
            // file without asking.
            if ((resultsCategories == null) || (resultsCategories.Count <= 1))
            {
                MessageBox.Show(strings_cs.setcolorscheme,
                    "MWSWAT",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                canOverwriteResults = true;
                return;
            }

            // Renames the categories and sets their expressions to equal-width bands of the
            // display variable.
            rangeIndexes = SetCategories(resultsCategories, minVal, maxVal);
            // Different color schemes for 'Static data' or 'Animation'.

            if (staticSelect.Checked)
            {
                // labels the display strings as categories
                    
                MapWinGIS.Shapefile shp =
                    (MapWinGIS.Shapefile)resultsLayer.GetObject();
                shp.Categories = resultsCategories;
                resultsLayer.Name = System.IO.Path.GetFileName(shapeFile) 
                    + " (" + displayVar.Trim() + " " +
                    meanType + ")";
                // Reopens the saved table only to read the display column, mapping each row's
                // value to its band and setting that shape's category.
                results.Open(tableFile, null);
                for (int i = 0; i < numRows; i++)
                {
                    double val = Convert.ToDouble(results.get_CellValue(displayFieldIndex, i),
                        CultureInfo.InvariantCulture);
                    int index = GetCategoryIndex(val, rangeIndexes);
                    shp.set_ShapeCategory(i, index);
                }
                results.Close();
                map.Redraw();
            }
            else
            {
                MapWinGIS.Shapefile shp =
                    (MapWinGIS.Shapefile)resultsLayer.GetObject();
                shp.Categories = resultsCategories;
                resultsLayer.Name = System.IO.Path.GetFileName(shapeFile) 
                    + " (" + displayVar.Trim() + " " +
                    meanType + ")";
                // The layer now holds first-date values; Animate prepares the track bar and table
                // for stepping through dates.
                animateButton.Enabled = true;
            }
            // Restores the expanded state of a replaced layer, or collapses a new one.
            resultsLayer.Expanded = resultsExpanded;
        }

        /// <summary>
        /// Splits source\variable at the backslash; text with no backslash throws at srcvar[1].
        /// </summary>
        void SlashSplit(string sourceAndVar, out string source, out string var)
        {
            char[] sep = {'\\'};
            string[] srcvar = sourceAndVar.Split(sep);
            source = srcvar[0];
            var = srcvar[1];
        }

        /// <summary>
        /// One value band: min is inclusive and max exclusive in GetCategoryIndex, and index is the
        /// matching category position.
        /// </summary>
        struct rangeIndex
        {
            public rangeIndex(double min, double max, int index)
            {
                this.min = min;
                this.max = max;
                this.index = index;
            }
            public double min;
            public double max;
            public int index;
        }

        /// <summary>
        /// Widens the range slightly, splits it into as many equal bands as there are categories,
        /// and gives each category a name and a field expression. Example: min 10, max 100 and 4
        /// categories give 9.9 to 101, band size 22.775, and bands 9.9-32.7, 32.7-55.5, 55.5-78.2,
        /// 78.2-101 in G3 names. The band list is stored in rangeIndexes and also returned.
        /// </summary>
        private List<rangeIndex> SetCategories(
            MapWinGIS.ShapefileCategories cs,
            double min, double max)
        {
            // tweak the values a little bit to make sure we catch
            // all the shapes -  the last one is an ">=" expression
            min *= 0.99;
            max *= 1.01;

            int numCats = cs.Count;
            // No categories gives no bands.
            if (numCats == 0) return null;
            double range = max - min;
            double size = range / numCats;
            double minCat = min;
            rangeIndexes = new List<rangeIndex>();
            for (int i = 0; i < numCats; i++)
            {
                MapWinGIS.ShapefileCategory cat = cs[i];
                double thisMin = minCat;
                minCat += size;
                double thisMax = minCat;
                string v = displayVar.Trim();
                // The dBase attribute format keeps at most 10 characters of a field name, so the
                // expression uses the same truncated name.
                if (v.Length > 10) v = v.Substring(0, 10);
                cat.Name = thisMin.ToString("G3")
                    + " - " + thisMax.ToString("G3");
                // Only the last band includes its upper bound.
                string op = i == numCats - 1 ? "<=" : "<";
                cat.Expression = "[" + v + "] >= " + 
                    thisMin.ToString("G6") + " AND [" + v + "] "
                    + op + " " + thisMax.ToString("G6");
                rangeIndex ri = new rangeIndex(thisMin, thisMax, i);
                rangeIndexes.Add(ri);
            }
            return rangeIndexes;
        }

        /// <summary>
        /// Parses the data lines of one source's file into data[source], keeping only the given
        /// header positions. Each line gives a number, an encoded date and one value per position.
        /// Earlier data for that source is discarded first.
        /// </summary>
        private void GetSourceData(string source, List<int> indexes)
        {
            string dataFile = SelectOutputFile(source);
            string dataPath = txtInOutDir + @"\" + dataFile;
            data[source].Clear();
            string line;
            // The first numbered year is the first printed year, after NYSKIP skipped years.
            int year = startYear + NYSKIP;
            int date = 0;
            int oldDate = 0;
            using (StreamReader reader = new StreamReader(dataPath))
            {
                bool done = false;
                // Skips the eight lines before the header and the header itself.
                for (int i = 0; i <= headerLines; i++)
                    reader.ReadLine();
                // didn't enclose the start of reading in a try block
                // assume everything's OK for a while
                while ((line = reader.ReadLine()) != null)
                {
                    // The first line too short to hold a data field ends the read.
                    if (line.Length <= firstDataCol)
                        break;
                    // Reach, subbasin or HRU number; each gets its own date map the first time it
                    // appears.
                    int num = int.Parse(line.Substring(numCol, numWidth), CultureInfo.InvariantCulture);
                    if (!data[source].ContainsKey(num))
                        data[source].Add(num, new SortedDictionary<int, Dictionary<int, double>>());
                    // month is not an integer for month/year input
                    // ignore these lines
                    string dateString = line.Substring(dateCol, 4);
                    // A date field containing a point is not a plain integer, and the line is
                    // ignored.
                    if (dateString.IndexOf('.') >= 0)
                        continue;
                    int mo_da = int.Parse(dateString, CultureInfo.InvariantCulture);

                    // Monthly file - we need to fill in the dates as Month Year
                    // Monthly file starts, say, 'January 1979'
                    // So first, if we're seeing this month as less than the last...
                    if (IPRINT == 0)
                    {
                        // The output.sub monthly file has an NYSKIP jump in year value
                        // missing between the field if the NYSKIP value is > 0
                        if (mo_da > 1000)       
                        {
                            // In the monthly case (IPRINT 0), a date field above 1000 holds a year
                            // rather than a month, and the line is skipped.
                            continue;
                        }
                    }
                    // IPRINT 2 lines carry the year itself, which is used as the date.
                    if (IPRINT == 2)
                    {
                        year = mo_da;
                        date = year;
                    }
                    else
                    {
                        // A date field smaller than the previous one starts a new year, for
                        // example 12 followed by 1 in monthly output or 365 followed by 1 in daily
                        // output.
                        if (mo_da < oldDate)
                        {
                            ++year;
                        }
                        // Example: year 1990 and field 32 give date 1990032.
                        date = year * 1000 + mo_da;
                    }
                    oldDate = mo_da;
                    // get the column variables from their indexes
                    Dictionary<int, double> values = new Dictionary<int, double>();
                    foreach (int index in indexes)
                    {
                        // Example: subbasin position 2 starts at 34 + 2 * 10 = 54.
                        int start = firstDataCol + index * dataWidth;
                        string val = line.Substring(start, dataWidth);
                        double d = 0;
                        bool ok = true;
                        try
                        {
                            d = double.Parse(val, CultureInfo.InvariantCulture);
                        }
                        catch (Exception)
                        {
                            // A failed field at one of these three starts is retried one character
                            // to the right before it counts as failed.
                            if (start == 224 || start == 234 || start == 244)
                            {
                                start++;
                                val = line.Substring(start, dataWidth);
                                try
                                {
                                    d = double.Parse(val, CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    ok = false;
                                }
                            }
                            else ok = false;
                        }
                        // A failed field is stored as 0, and only the first failure in a file
                        // shows a message.
                        if (!ok)
                        {
                            if (!done)
                            {
                                MessageBox.Show(strings_cs.noparse +
                                    val + strings_cs.forvar + vars[source][index].Trim() +
                                    strings_cs.atpos + start.ToString(CultureInfo.InvariantCulture) +
                                    strings_cs.andwidth + dataWidth.ToString(CultureInfo.InvariantCulture) +
                                    strings_cs.usingzero,
                                "MWSWAT",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                done = true;
                            }
                        }
                        values.Add(index, d);
                    }
                    // A repeated date for the same number makes Add throw.
                    data[source][num].Add(date, values);
                }
            }
        }

        /// <summary>
        /// Applies f to each number's date map and stores the result under that number in values.
        /// </summary>
        private void SetByFun(string source, int varIndex,
            Dictionary<int, double> values, Fun f)
        {
            Dictionary<int, SortedDictionary<int, Dictionary<int, double>>> dataByBasin =
                data[source];
            foreach (KeyValuePair<int, SortedDictionary<int, Dictionary<int, double>>> thisBasin
                in dataByBasin)
            {
                double val = f(thisBasin.Value, varIndex);
                values.Add(thisBasin.Key, val);
            }
        }

        private void SetTotals(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, Total);
        }

        private void SetDailyMeans(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, DailyMean);
        }

        private void SetMonthlyMeans(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, MonthlyMean);
        }

        private void SetAnnualMeans(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, AnnualMean);
        }

        private void SetMaxima(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, Maximum);
        }

        private void SetMinima(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, Minimum);
        }

        private void SetInitial(string source, int varIndex, Dictionary<int,
            double> values)
        {
            SetByFun(source, varIndex, values, Initial);
        }

        /// <summary>
        /// Sums the variable over every date of one number; zero for no dates.
        /// </summary>
        static private double Total(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            double sum = 0;
            foreach (KeyValuePair<int, Dictionary<int, double>> thisDate in dateData)
                // thisDate.Value is the list of output values for a variable at a date, indexed by position
                sum += thisDate.Value[varIndex];
            return sum;
        }

        /// <summary>
        /// Example: a total of 730 over periodDays 730 gives 1.0.
        /// </summary>
        private double DailyMean(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            return Total(dateData, varIndex) / periodDays;
        }
        /// <summary>
        /// Example: a total of 120 over periodMonths 12 gives 10.
        /// </summary>
        private double MonthlyMean(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            return Total(dateData, varIndex) / periodMonths;
        }
        /// <summary>
        /// Divides the total by the period in years.
        /// </summary>
        private double AnnualMean(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            return Total(dateData, varIndex) / periodYears;
        }

        /// <summary>
        /// Starts from 0, so the result is never below 0 and an empty map gives 0.
        /// </summary>
        private static double Maximum(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            double max = 0;
            foreach (KeyValuePair<int, Dictionary<int, double>> thisDate in dateData)
            {
                max = Math.Max(thisDate.Value[varIndex], max);
            }
            return max;
        }

        /// <summary>
        /// Starts from double.MaxValue, which is what an empty map returns.
        /// </summary>
        private static double Minimum(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            double min = double.MaxValue;
            foreach (KeyValuePair<int, Dictionary<int, double>> thisDate in dateData)
            {
                min = Math.Min(thisDate.Value[varIndex], min);
            }
            return min;
        }

        /// <summary>
        /// Value at the first animation date; the number must have data for that date.
        /// </summary>
        private double Initial(SortedDictionary<int, Dictionary<int, double>> dateData, int varIndex)
        {
            return dateData[animateDates[0]][varIndex];
        }

        /// <summary>
        /// Range over all numbers and all dates, with max starting at 0 and min at double.MaxValue
        /// as in Maximum and Minimum.
        /// </summary>
        private static void Extremes(Dictionary<int, SortedDictionary<int,
            Dictionary<int, double>>> numData, int varIndex, out double min, out double max)
        {
            max = 0;
            min = double.MaxValue;
            foreach (KeyValuePair<int, SortedDictionary<int, Dictionary<int, double>>> thisNum in numData)
            {
                min = Math.Min(Minimum(thisNum.Value, varIndex), min);
                max = Math.Max(Maximum(thisNum.Value, varIndex), max);
            }
        }

        /// <summary>
        /// Range over one value per number; an empty set leaves max 0 and min double.MaxValue.
        /// </summary>
        private static void Extremes(Dictionary<int, double> values, out double min, out double max)
        {
            max = 0;
            min = double.MaxValue;
            foreach (double d in values.Values)
            {
                min = Math.Min(d, min);
                max = Math.Max(d, max);
            }
        }

        /// <summary>
        /// Saves and closes any table left open by animation before the form closes.
        /// </summary>
        private void ExitButtonClick(object sender, System.EventArgs e)
        {
            CloseResultsTable();
            Close();
        }

        /// <summary>
        /// Points the results path at the new run, lists the output files present, reads file.cio
        /// settings, resets parsed data and computes the period used by the means.
        /// </summary>
        private void RunsSelectedIndexChanged(object sender, System.EventArgs e)
        {
            string defaultOutputDir = 
                scenariosDir + @"\" + runs.SelectedItem + @"\TablesOut";
            // An empty path defaults to results.shp in the run's TablesOut folder, created if
            // needed.
            if (string.IsNullOrEmpty(outputShape.Text))
            {
                if (!Directory.Exists(defaultOutputDir)) 
                    Directory.CreateDirectory(defaultOutputDir);
                outputShape.Text = defaultOutputDir + @"\results.shp";
            }
            else
            {
                // A path inside another run's TablesOut folder keeps its file name but moves to
                // this run's folder; any other path is kept with a notice.
                if (outputShape.Text.StartsWith(scenariosDir, true, null)
                    && outputShape.Text.Contains(@"\TablesOut\"))
                {
                    string fileName = Path.GetFileName(outputShape.Text);
                    if(!Directory.Exists(defaultOutputDir)) 
                        Directory.CreateDirectory(defaultOutputDir);
                    outputShape.Text = defaultOutputDir + @"\" + fileName;
                }
                else
                {
                    MessageBox.Show(strings_cs.warnchangeoutput,
                        "MWSWAT",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Calls to SelectOutputFile here only need the file names, but they leave the hru
            // layout in the shared fields.
            output.Items.Clear();
            txtInOutDir = scenariosDir + @"\" + runs.SelectedItem + @"\TxtInOut";
            string reachPath = 
                txtInOutDir + @"\" + SelectOutputFile(reach);
            if (File.Exists(reachPath))
                output.Items.Add(reach);
            string subPath =
                txtInOutDir + @"\" + SelectOutputFile(subbasin);
            if (File.Exists(subPath))
                output.Items.Add(subbasin);
            string hruPath =
                txtInOutDir + @"\" + SelectOutputFile(hru);
            if (File.Exists(hruPath))
            {
                // see if .hru files have been Graved
                // if so, there will be subbasin and HRU entries
                // otherwise there will just be HRU
                DirectoryInfo txtDir = new DirectoryInfo(txtInOutDir);
                // Files ending in 2.hru make the check below be skipped, so hru is not offered.
                FileInfo[] grvFiles = txtDir.GetFiles("*2.hru");
                if (grvFiles.Length == 0) // no grvd files
                {
                    using (StreamReader reader =
                        new StreamReader(hruPath))
                    {
                        for (int i = 0; i <= headerLines; i++)
                            reader.ReadLine();
                        string line = reader.ReadLine();
                        // hru is offered only when the first data line is at least 84 characters
                        // long.
                        if (line.Length >= 84)
                        {
                            // must be an hru/subbasin file
                            output.Items.Add(hru);
                        }
                    }
                }

            }
            string cioPath = txtInOutDir + @"\file.cio";
            if (!File.Exists(cioPath))
            {
                MessageBox.Show(strings_cs.nofile + cioPath, "MWSWAT",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (StreamReader cioReader = new StreamReader(cioPath))
            {
                for (int i = 1; i <= 7; i++)
                    cioReader.ReadLine();
                string line = cioReader.ReadLine();
                numYears = int.Parse(line.Substring(0, 16), CultureInfo.InvariantCulture);
                line = cioReader.ReadLine();
                startYear = int.Parse(line.Substring(0, 16), CultureInfo.InvariantCulture);
                line = cioReader.ReadLine();
                try
                {
                    startDay = int.Parse(line.Substring(0, 16), CultureInfo.InvariantCulture);
                    // A zero or unreadable start day means day 1.
                    if (startDay == 0) startDay = 1;
                }
                catch (Exception)
                {
                    startDay = 1;
                }
                // Example: start year 1990 with 10 years gives 1999, which is not a leap year, so
                // a default finish day is 365.
                finishYear = startYear + numYears - 1;
                int ileap = mwSWATDbUtils.isLeapYear(finishYear) ? 1 : 0;
                line = cioReader.ReadLine();
                try
                {
                    finishDay = int.Parse(line.Substring(0, 16), CultureInfo.InvariantCulture);
                    if (finishDay == 0) finishDay = 365 + ileap;
                }
                catch (Exception)
                {
                    finishDay = 365 + ileap;
                }
                for (int i = 1; i <= 47; i++)
                    cioReader.ReadLine();
                line = cioReader.ReadLine();
                IPRINT = int.Parse(line.Substring(0, 16), CultureInfo.InvariantCulture);
                line = cioReader.ReadLine();
                NYSKIP = int.Parse(line.Substring(0, 16), CultureInfo.InvariantCulture);
            }
            // Cleared so parsed data from the previous run is not mixed in.
            InitData();
            mwSWATDbUtils.period(startYear + NYSKIP, startDay,
                finishYear, finishDay,
                out periodDays, out periodMonths, out periodYears);
            // Replaces the designer's list with the strings_cs names that WriteButtonClick
            // compares against.
            summaryOptions.Items.Clear();
            summaryOptions.Items.Add(strings_cs.totals);
            summaryOptions.Items.Add(strings_cs.dailymeans);
            summaryOptions.Items.Add(strings_cs.monthlymeans);
            summaryOptions.Items.Add(strings_cs.annualmeans);
            summaryOptions.Items.Add(strings_cs.maxima);
            summaryOptions.Items.Add(strings_cs.minima);
        }

        /// <summary>
        /// Starts the file dialog at the current path; any change of target hides animation and
        /// needs a new overwrite answer.
        /// </summary>
        private void outputFileClick(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(outputShape.Text))
                chooseOutputDialog.FileName = outputShape.Text;
            if (chooseOutputDialog.ShowDialog() == DialogResult.OK)
                outputShape.Text = chooseOutputDialog.FileName;
            animateButton.Enabled = false;
            animationBox.Visible = false;
            canOverwriteResults = false;
        }

        /// <summary>
        /// Static mode shows the variable list and summary choice and hides the animation variable;
        /// the mode change makes any earlier Save unusable for animation.
        /// </summary>
        private void StaticSelectCheckedChanged(object sender, System.EventArgs e)
        {
            if (staticSelect.Checked)
            {
                summaryBox.Visible = true;
                animateVariable.Visible = false;
                variablesBox.Visible = true;
            }
            animateButton.Enabled = false;
            animationBox.Visible = false;
            canOverwriteResults = false;
        }

        /// <summary>
        /// Animation mode shows only the animation variable choice.
        /// </summary>
        private void AnimateSelectCheckedChanged(object sender, System.EventArgs e)
        {
            if (animateSelect.Checked)
            {
                summaryBox.Visible = false;
                animateVariable.Visible = true;
                variablesBox.Visible = false;
            }
            animateButton.Enabled = false;
            animationBox.Visible = false;
            canOverwriteResults = false;
        }

        /// <summary>
        /// Needs a Save in animation mode first, since it uses resultsLayer and animateDates. It
        /// reopens the layer's table for editing, keeps it open while stepping, and sets the track
        /// bar to one position per date.
        /// </summary>
        private void AnimateButtonClick(object sender, System.EventArgs e)
        {
            CloseResultsTable();
            // Corresponding name and index in the shapefile attribute table results.dbf
            MapWinGIS.Shapefile results_shp = (MapWinGIS.Shapefile)resultsLayer.GetObject();
            resultsCategories = results_shp.Categories;
            if ((resultsCategories == null) || (resultsCategories.Count <= 1))
            {
                MessageBox.Show(strings_cs.setcolorscheme,
                    "MWSWAT",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            string filename = resultsLayer.FileName;
            string tableFile = System.IO.Path.ChangeExtension(filename, "dbf");
            results = new Table();
            bool ok = results.Open(tableFile, null);
            if (!ok)
            {
                MessageBox.Show(strings_cs.noopentable + tableFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ok = results.StartEditingTable(null);
            if (!ok)
            {
                MessageBox.Show(strings_cs.noedittable + tableFile,
                        "MWSWAT",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            resultsTableOpen = true;

            animationBox.Visible = true;
            trackBar1.Minimum = 0;
            // Example: 120 dates give positions 0 to 119.
            trackBar1.Maximum = animateDates.Length - 1;
            trackMax = trackBar1.Maximum;
            trackBar1.Value = 0;
           dateLabel.Text = DateToString(animateDates[0]);
        }

        /// <summary>
        /// Returns the first band with min &lt;= val &lt; max, or category 0 when no band contains
        /// the value.
        /// </summary>
        private int GetCategoryIndex(double val, List<rangeIndex> rangeIndexes)
        {
            foreach (rangeIndex rangeIndex in rangeIndexes)
            {
                if (val >= rangeIndex.min && val < rangeIndex.max)
                    return rangeIndex.index;
            }
            return 0;
        }

        /// <summary>
        /// Runs on a background thread, stepping the track bar from start to trackMax through
        /// Invoke and waiting between steps; while paused it checks every 100 ms.
        /// </summary>
        private void RunAnimation(object start)
        {
            for (int tick = (int) start; tick <= trackMax; tick++)
            {
                Invoke(SetTrackValueDelegate, tick);
                int speed = (int)speedControl.Value;
                // Delay is 10000 / speed squared milliseconds: speed 5 gives 400 ms, speed 1 gives
                // 10 seconds.
                Thread.Sleep(10000 / (speed*speed));
                while(!animationRunning)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void TrackBar1Scroll(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Any earlier animation thread is ended and a new one starts at the current track bar
        /// position.
        /// </summary>
        private void PlayButtonClick(object sender, System.EventArgs e)
        {
            animationRunning = true;
            if (animationThread != null && animationThread.IsAlive)
                animationThread.Abort();
            animationThread = new Thread(RunAnimation);
            animationThread.Start(trackBar1.Value);
            // Yields the rest of this time slice.
            Thread.Sleep(0);
        }
        
        /// <summary>
        /// The thread stays alive and resumes only when Play sets the flag again.
        /// </summary>
        private void PauseButtonClick(object sender, System.EventArgs e)
        {
            animationRunning = false;
        }

        /// <summary>
        /// Shows the date for the track bar position, then for each row writes that date's value of
        /// the display variable into the display column and sets the shape's band category. Rows
        /// whose number has no data keep their old value.
        /// </summary>
        private void TrackBar1ValueChanged(object sender, System.EventArgs e)
        {
            int numRows = results.NumRows;
            int date = animateDates[trackBar1.Value];

            dateLabel.Text = DateToString(date);
            MapWinGIS.Shapefile results_shp = (MapWinGIS.Shapefile)resultsLayer.GetObject();
            for (int row = 0; row < numRows; row++)
            {
                int subbasinRow = Convert.ToInt32(results.get_CellValue(subFieldIndex, row),
                    CultureInfo.InvariantCulture);
                Dictionary<int, SortedDictionary<int, Dictionary<int, double>>> basinsData =
                    data[displaySource];
                if (basinsData.ContainsKey(subbasinRow))
                {
                    double outVal = basinsData[subbasinRow][date][displayVarIndex];
                    int index = GetCategoryIndex(outVal, rangeIndexes);
                    results_shp.set_ShapeCategory(row, index);
                    // Edits stay pending until CloseResultsTable saves them.
                    results.EditCellValue(displayFieldIndex, row, outVal);
                }
            }
            map.Redraw();
        }

        /// <summary>
        /// Ends a running animation thread before the form closes.
        /// </summary>
        private void MwSWATResultsFormClosing(object sender, FormClosingEventArgs e)
        {
            if (animationThread != null && animationThread.IsAlive)
                animationThread.Abort();
        }

        /// <summary>
        /// Returns to the first date and pauses.
        /// </summary>
        private void RewindButtonClick(object sender, System.EventArgs e)
        {
            trackBar1.Value = 0;
            animationRunning = false;
        }

        /// <summary>
        /// Turns an encoded date back into text. Example: with IPRINT 0, 1990005 gives month 5 of
        /// 1990 by monthName; with IPRINT 1 the date is split by fromJulian; otherwise it is the
        /// plain year.
        /// </summary>
        private string DateToString(int date)
        {
            switch (IPRINT)
            {
                case 0:
                    int mo = date % 1000;
                    int year = date / 1000;
                    return mwSWATDbUtils.monthName(mo) + 
                        " " + year.ToString(CultureInfo.CurrentCulture);
                case 1:
                    int day;
                    string mon;
                    int jday;
                    mwSWATDbUtils.fromJulian(date, out year, out mon, out day, out jday);
                    return jday.ToString(CultureInfo.CurrentCulture) +
                        " " + mon + " " + year.ToString(CultureInfo.CurrentCulture);
                default:
                    return date.ToString(CultureInfo.CurrentCulture);
                 }
        }

        /// <summary>
        /// A new animation variable invalidates the earlier Save.
        /// </summary>
        private void AnimateVariableSelectedIndexChanged(object sender, System.EventArgs e)
        {
            animateButton.Enabled = false;
            animationBox.Visible = false;
            canOverwriteResults = false;
        }

        /// <summary>
        /// A typed path needs a new overwrite answer.
        /// </summary>
        private void OutputShapeTextChanged(object sender, System.EventArgs e)
        {
            canOverwriteResults = false;
        }

        /// <summary>
        /// A different summary needs a new overwrite answer.
        /// </summary>
        private void SummaryOptionsSelectedIndexChanged(object sender, EventArgs e)
        {
            canOverwriteResults = false;
        }

        /// <summary>
        /// A new selection may change the display variable, so a new overwrite answer is needed.
        /// </summary>
        private void outputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            canOverwriteResults = false;
        }

    }
}
