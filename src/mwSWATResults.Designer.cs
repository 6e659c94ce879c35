namespace CreateHRU {
    
    
    public partial class mwSWATResults {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mwSWATResults));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.output = new System.Windows.Forms.ComboBox();
            this.allButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.variables = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.outputFile = new System.Windows.Forms.Button();
            this.outputShape = new System.Windows.Forms.TextBox();
            this.variablesBox = new System.Windows.Forms.GroupBox();
            this.outputs = new System.Windows.Forms.ListBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.delButton = new System.Windows.Forms.Button();
            this.writeButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.runs = new System.Windows.Forms.ComboBox();
            this.chooseOutputDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.animateVariable = new System.Windows.Forms.ComboBox();
            this.animateSelect = new System.Windows.Forms.RadioButton();
            this.staticSelect = new System.Windows.Forms.RadioButton();
            this.animateButton = new System.Windows.Forms.Button();
            this.dateLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.animationBox = new System.Windows.Forms.GroupBox();
            this.rewindButton = new System.Windows.Forms.PictureBox();
            this.pauseButton = new System.Windows.Forms.PictureBox();
            this.playButton = new System.Windows.Forms.PictureBox();
            this.speedControl = new System.Windows.Forms.NumericUpDown();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.summaryBox = new System.Windows.Forms.GroupBox();
            this.summaryOptions = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.variablesBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.animationBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rewindButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.summaryBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(12, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(186, 127);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.output);
            this.groupBox1.Location = new System.Drawing.Point(420, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(154, 70);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Choose SWAT output";
            // 
            // output
            // 
            this.output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.output.FormattingEnabled = true;
            this.output.Location = new System.Drawing.Point(16, 26);
            this.output.Name = "output";
            this.output.Size = new System.Drawing.Size(121, 21);
            this.output.TabIndex = 0;
            this.output.SelectedIndexChanged += new System.EventHandler(this.OutputSelectedIndexChanged);
            // 
            // allButton
            // 
            this.allButton.Location = new System.Drawing.Point(6, 57);
            this.allButton.Name = "allButton";
            this.allButton.Size = new System.Drawing.Size(45, 23);
            this.allButton.TabIndex = 2;
            this.allButton.Text = "All";
            this.allButton.UseVisualStyleBackColor = true;
            this.allButton.Click += new System.EventHandler(this.AllButtonClick);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(6, 26);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(45, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // variables
            // 
            this.variables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.variables.FormattingEnabled = true;
            this.variables.Location = new System.Drawing.Point(65, 39);
            this.variables.Name = "variables";
            this.variables.Size = new System.Drawing.Size(141, 21);
            this.variables.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.outputFile);
            this.groupBox3.Controls.Add(this.outputShape);
            this.groupBox3.Location = new System.Drawing.Point(218, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(356, 70);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Choose results shapefile";
            // 
            // outputFile
            // 
            this.outputFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outputFile.Image = ((System.Drawing.Image)(resources.GetObject("outputFile.Image")));
            this.outputFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.outputFile.Location = new System.Drawing.Point(320, 26);
            this.outputFile.Name = "outputFile";
            this.outputFile.Size = new System.Drawing.Size(30, 25);
            this.outputFile.TabIndex = 27;
            this.outputFile.UseVisualStyleBackColor = true;
            this.outputFile.Click += new System.EventHandler(this.outputFileClick);
            // 
            // outputShape
            // 
            this.outputShape.Location = new System.Drawing.Point(6, 29);
            this.outputShape.Name = "outputShape";
            this.outputShape.Size = new System.Drawing.Size(308, 20);
            this.outputShape.TabIndex = 1;
            this.outputShape.TextChanged += new System.EventHandler(this.OutputShapeTextChanged);
            // 
            // variablesBox
            // 
            this.variablesBox.Controls.Add(this.allButton);
            this.variablesBox.Controls.Add(this.outputs);
            this.variablesBox.Controls.Add(this.addButton);
            this.variablesBox.Controls.Add(this.clearButton);
            this.variablesBox.Controls.Add(this.variables);
            this.variablesBox.Controls.Add(this.downButton);
            this.variablesBox.Controls.Add(this.upButton);
            this.variablesBox.Controls.Add(this.delButton);
            this.variablesBox.Location = new System.Drawing.Point(12, 253);
            this.variablesBox.Name = "variablesBox";
            this.variablesBox.Size = new System.Drawing.Size(212, 206);
            this.variablesBox.TabIndex = 5;
            this.variablesBox.TabStop = false;
            this.variablesBox.Text = "Choose variables";
            this.variablesBox.Visible = false;
            // 
            // outputs
            // 
            this.outputs.FormattingEnabled = true;
            this.outputs.Location = new System.Drawing.Point(66, 90);
            this.outputs.Name = "outputs";
            this.outputs.Size = new System.Drawing.Size(140, 108);
            this.outputs.TabIndex = 6;
            this.outputs.SelectedIndexChanged += new System.EventHandler(this.outputs_SelectedIndexChanged);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(6, 175);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(45, 23);
            this.clearButton.TabIndex = 5;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.ClearButtonClick);
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(6, 146);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(45, 23);
            this.downButton.TabIndex = 4;
            this.downButton.Text = "Down";
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.DownButtonClick);
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(6, 115);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(45, 23);
            this.upButton.TabIndex = 3;
            this.upButton.Text = "Up";
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.UpButtonClick);
            // 
            // delButton
            // 
            this.delButton.Location = new System.Drawing.Point(6, 86);
            this.delButton.Name = "delButton";
            this.delButton.Size = new System.Drawing.Size(45, 23);
            this.delButton.TabIndex = 2;
            this.delButton.Text = "Del";
            this.delButton.UseVisualStyleBackColor = true;
            this.delButton.Click += new System.EventHandler(this.DelButtonClick);
            // 
            // writeButton
            // 
            this.writeButton.Location = new System.Drawing.Point(370, 436);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(64, 23);
            this.writeButton.TabIndex = 7;
            this.writeButton.Text = "Save";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.WriteButtonClick);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(510, 436);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(64, 23);
            this.exitButton.TabIndex = 8;
            this.exitButton.Text = "Close";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.ExitButtonClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.runs);
            this.groupBox2.Location = new System.Drawing.Point(218, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 70);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Choose run";
            // 
            // runs
            // 
            this.runs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.runs.FormattingEnabled = true;
            this.runs.Location = new System.Drawing.Point(16, 26);
            this.runs.Name = "runs";
            this.runs.Size = new System.Drawing.Size(119, 21);
            this.runs.TabIndex = 0;
            this.runs.SelectedIndexChanged += new System.EventHandler(this.RunsSelectedIndexChanged);
            // 
            // chooseOutputDialog
            // 
            this.chooseOutputDialog.CheckFileExists = false;
            this.chooseOutputDialog.DefaultExt = "shp";
            this.chooseOutputDialog.Filter = "Shapefiles (*.shp)|*.shp|All files |*.*";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.animateVariable);
            this.groupBox5.Controls.Add(this.animateSelect);
            this.groupBox5.Controls.Add(this.staticSelect);
            this.groupBox5.Location = new System.Drawing.Point(12, 176);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(562, 71);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Static or animation";
            // 
            // animateVariable
            // 
            this.animateVariable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.animateVariable.FormattingEnabled = true;
            this.animateVariable.Location = new System.Drawing.Point(428, 28);
            this.animateVariable.Name = "animateVariable";
            this.animateVariable.Size = new System.Drawing.Size(121, 21);
            this.animateVariable.TabIndex = 2;
            this.animateVariable.Visible = false;
            this.animateVariable.SelectedIndexChanged += new System.EventHandler(this.AnimateVariableSelectedIndexChanged);
            // 
            // animateSelect
            // 
            this.animateSelect.Location = new System.Drawing.Point(295, 28);
            this.animateSelect.Name = "animateSelect";
            this.animateSelect.Size = new System.Drawing.Size(127, 24);
            this.animateSelect.TabIndex = 1;
            this.animateSelect.Text = "Animation variable";
            this.animateSelect.UseVisualStyleBackColor = true;
            this.animateSelect.CheckedChanged += new System.EventHandler(this.AnimateSelectCheckedChanged);
            // 
            // staticSelect
            // 
            this.staticSelect.Location = new System.Drawing.Point(16, 28);
            this.staticSelect.Name = "staticSelect";
            this.staticSelect.Size = new System.Drawing.Size(104, 24);
            this.staticSelect.TabIndex = 0;
            this.staticSelect.Text = "Static data";
            this.staticSelect.UseVisualStyleBackColor = true;
            this.staticSelect.CheckedChanged += new System.EventHandler(this.StaticSelectCheckedChanged);
            // 
            // animateButton
            // 
            this.animateButton.Enabled = false;
            this.animateButton.Location = new System.Drawing.Point(440, 436);
            this.animateButton.Name = "animateButton";
            this.animateButton.Size = new System.Drawing.Size(64, 23);
            this.animateButton.TabIndex = 11;
            this.animateButton.Text = "Animate";
            this.animateButton.UseVisualStyleBackColor = true;
            this.animateButton.Click += new System.EventHandler(this.AnimateButtonClick);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(175, 15);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(137, 37);
            this.dateLabel.TabIndex = 13;
            this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(487, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 23);
            this.label2.TabIndex = 16;
            this.label2.Text = "Speed";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // animationBox
            // 
            this.animationBox.Controls.Add(this.rewindButton);
            this.animationBox.Controls.Add(this.pauseButton);
            this.animationBox.Controls.Add(this.playButton);
            this.animationBox.Controls.Add(this.speedControl);
            this.animationBox.Controls.Add(this.trackBar1);
            this.animationBox.Controls.Add(this.label2);
            this.animationBox.Controls.Add(this.dateLabel);
            this.animationBox.Location = new System.Drawing.Point(10, 286);
            this.animationBox.Name = "animationBox";
            this.animationBox.Size = new System.Drawing.Size(564, 105);
            this.animationBox.TabIndex = 17;
            this.animationBox.TabStop = false;
            this.animationBox.Text = "Animation";
            this.animationBox.Visible = false;
            // 
            // rewindButton
            // 
            this.rewindButton.Image = ((System.Drawing.Image)(resources.GetObject("rewindButton.Image")));
            this.rewindButton.Location = new System.Drawing.Point(536, 15);
            this.rewindButton.Name = "rewindButton";
            this.rewindButton.Size = new System.Drawing.Size(24, 24);
            this.rewindButton.TabIndex = 21;
            this.rewindButton.TabStop = false;
            this.rewindButton.Click += new System.EventHandler(this.RewindButtonClick);
            // 
            // pauseButton
            // 
            this.pauseButton.Image = ((System.Drawing.Image)(resources.GetObject("pauseButton.Image")));
            this.pauseButton.Location = new System.Drawing.Point(502, 15);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(24, 24);
            this.pauseButton.TabIndex = 20;
            this.pauseButton.TabStop = false;
            this.pauseButton.Click += new System.EventHandler(this.PauseButtonClick);
            // 
            // playButton
            // 
            this.playButton.Image = ((System.Drawing.Image)(resources.GetObject("playButton.Image")));
            this.playButton.Location = new System.Drawing.Point(468, 15);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(24, 24);
            this.playButton.TabIndex = 19;
            this.playButton.TabStop = false;
            this.playButton.Click += new System.EventHandler(this.PlayButtonClick);
            // 
            // speedControl
            // 
            this.speedControl.Location = new System.Drawing.Point(500, 69);
            this.speedControl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speedControl.Name = "speedControl";
            this.speedControl.Size = new System.Drawing.Size(40, 20);
            this.speedControl.TabIndex = 18;
            this.speedControl.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(9, 44);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(454, 45);
            this.trackBar1.TabIndex = 17;
            this.trackBar1.Scroll += new System.EventHandler(this.TrackBar1Scroll);
            this.trackBar1.ValueChanged += new System.EventHandler(this.TrackBar1ValueChanged);
            // 
            // summaryBox
            // 
            this.summaryBox.Controls.Add(this.summaryOptions);
            this.summaryBox.Location = new System.Drawing.Point(236, 253);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.Size = new System.Drawing.Size(150, 70);
            this.summaryBox.TabIndex = 18;
            this.summaryBox.TabStop = false;
            this.summaryBox.Text = "Choose summary";
            this.summaryBox.Visible = false;
            // 
            // summaryOptions
            // 
            this.summaryOptions.FormattingEnabled = true;
            this.summaryOptions.Items.AddRange(new object[] {
            "Totals",
            "Daily means",
            "Monthly means",
            "Annual means",
            "Maxima",
            "Minima"});
            this.summaryOptions.Location = new System.Drawing.Point(16, 26);
            this.summaryOptions.Name = "summaryOptions";
            this.summaryOptions.Size = new System.Drawing.Size(119, 21);
            this.summaryOptions.TabIndex = 0;
            this.summaryOptions.SelectedIndexChanged += new System.EventHandler(this.SummaryOptionsSelectedIndexChanged);
            // 
            // mwSWATResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 470);
            this.Controls.Add(this.summaryBox);
            this.Controls.Add(this.animationBox);
            this.Controls.Add(this.animateButton);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.variablesBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mwSWATResults";
            this.Text = "Visual Output";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MwSWATResultsFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.variablesBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.animationBox.ResumeLayout(false);
            this.animationBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rewindButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pauseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.summaryBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
