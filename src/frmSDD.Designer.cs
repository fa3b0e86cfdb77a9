namespace SecureDataDisposal
{
	partial class frmSDD
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSDD));
			this.btnBuildFloppy = new System.Windows.Forms.Button();
			this.cbNoScrubSignature = new System.Windows.Forms.CheckBox();
			this.menuSDD = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuTools = new System.Windows.Forms.MenuItem();
			this.menuItemScrubNow = new System.Windows.Forms.MenuItem();
			this.menuItemEnableWelcomScreen = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.lbImgTypes = new System.Windows.Forms.ListBox();
			this.cbNoReports = new System.Windows.Forms.CheckBox();
			this.labelNumberOfOverWrites = new System.Windows.Forms.Label();
			this.labelOverWritePattern = new System.Windows.Forms.Label();
			this.tbOverWritePattern = new System.Windows.Forms.TextBox();
			this.numericUpDownNumberOfOverWrites = new System.Windows.Forms.NumericUpDown();
			this.buttonUserDefinedFields = new System.Windows.Forms.Button();
			this.labelTitleGraphic = new System.Windows.Forms.Label();
			this.cbDebug = new System.Windows.Forms.CheckBox();
			this.cbOverRidePattern = new System.Windows.Forms.CheckBox();
			this.lbType = new System.Windows.Forms.Label();
			this.richTextDiscription = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfOverWrites)).BeginInit();
			this.SuspendLayout();
			// 
			// btnBuildFloppy
			// 
			resources.ApplyResources(this.btnBuildFloppy, "btnBuildFloppy");
			this.btnBuildFloppy.BackColor = System.Drawing.SystemColors.Control;
			this.btnBuildFloppy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuildFloppy.BackgroundImage")));
			this.btnBuildFloppy.Name = "btnBuildFloppy";
			// 
			// cbNoScrubSignature
			// 
			resources.ApplyResources(this.cbNoScrubSignature, "cbNoScrubSignature");
			this.cbNoScrubSignature.BackColor = System.Drawing.Color.Transparent;
			this.cbNoScrubSignature.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbNoScrubSignature.BackgroundImage")));
			this.cbNoScrubSignature.Name = "cbNoScrubSignature";
			// 
			// menuSDD
			// 
			this.menuSDD.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuTools,
            this.menuItem4});
			resources.ApplyResources(this.menuSDD, "menuSDD");
			// 
			// menuItem1
			// 
			resources.ApplyResources(this.menuItem1, "menuItem1");
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem9,
            this.menuItem3});
			// 
			// menuItem9
			// 
			resources.ApplyResources(this.menuItem9, "menuItem9");
			this.menuItem9.Index = 0;
			this.menuItem9.Click += new System.EventHandler(this.OpenISODirEvent);
			// 
			// menuItem3
			// 
			resources.ApplyResources(this.menuItem3, "menuItem3");
			this.menuItem3.Index = 1;
			this.menuItem3.Click += new System.EventHandler(this.ShutDownSDDEvent);
			// 
			// menuTools
			// 
			resources.ApplyResources(this.menuTools, "menuTools");
			this.menuTools.Index = 1;
			this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemScrubNow,
            this.menuItemEnableWelcomScreen});
			// 
			// menuItemScrubNow
			// 
			resources.ApplyResources(this.menuItemScrubNow, "menuItemScrubNow");
			this.menuItemScrubNow.Index = 0;
			this.menuItemScrubNow.Click += new System.EventHandler(this.menuItemScrubNow_Click);
			// 
			// menuItemEnableWelcomScreen
			// 
			resources.ApplyResources(this.menuItemEnableWelcomScreen, "menuItemEnableWelcomScreen");
			this.menuItemEnableWelcomScreen.Index = 1;
			this.menuItemEnableWelcomScreen.Click += new System.EventHandler(this.menuItemEnableWelcomScreen_Click);
			// 
			// menuItem4
			// 
			resources.ApplyResources(this.menuItem4, "menuItem4");
			this.menuItem4.Index = 2;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem5,
            this.menuItem8,
            this.menuItem7,
            this.menuItem6});
			// 
			// menuItem5
			// 
			resources.ApplyResources(this.menuItem5, "menuItem5");
			this.menuItem5.Index = 0;
			this.menuItem5.Click += new System.EventHandler(this.OpenSddPdfEvent);
			// 
			// menuItem8
			// 
			resources.ApplyResources(this.menuItem8, "menuItem8");
			this.menuItem8.Index = 1;
			this.menuItem8.Click += new System.EventHandler(this.OpenReadmeEvent);
			// 
			// menuItem7
			// 
			resources.ApplyResources(this.menuItem7, "menuItem7");
			this.menuItem7.Index = 2;
			this.menuItem7.Click += new System.EventHandler(this.OpenHelpDocEvent);
			// 
			// menuItem6
			// 
			resources.ApplyResources(this.menuItem6, "menuItem6");
			this.menuItem6.Index = 3;
			this.menuItem6.Click += new System.EventHandler(this.OpenAboutMsgBoxEvent);
			// 
			// lbImgTypes
			// 
			resources.ApplyResources(this.lbImgTypes, "lbImgTypes");
			this.lbImgTypes.BackColor = System.Drawing.Color.Beige;
			this.lbImgTypes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbImgTypes.BackgroundImage")));
			this.lbImgTypes.Items.AddRange(new object[] {
            resources.GetString("lbImgTypes.Items"),
            resources.GetString("lbImgTypes.Items1"),
            resources.GetString("lbImgTypes.Items2"),
            resources.GetString("lbImgTypes.Items3"),
            resources.GetString("lbImgTypes.Items4"),
            resources.GetString("lbImgTypes.Items5")});
			this.lbImgTypes.Name = "lbImgTypes";
			// 
			// cbNoReports
			// 
			resources.ApplyResources(this.cbNoReports, "cbNoReports");
			this.cbNoReports.BackColor = System.Drawing.Color.Transparent;
			this.cbNoReports.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbNoReports.BackgroundImage")));
			this.cbNoReports.Name = "cbNoReports";
			// 
			// labelNumberOfOverWrites
			// 
			resources.ApplyResources(this.labelNumberOfOverWrites, "labelNumberOfOverWrites");
			this.labelNumberOfOverWrites.BackColor = System.Drawing.Color.Transparent;
			this.labelNumberOfOverWrites.Name = "labelNumberOfOverWrites";
			// 
			// labelOverWritePattern
			// 
			resources.ApplyResources(this.labelOverWritePattern, "labelOverWritePattern");
			this.labelOverWritePattern.BackColor = System.Drawing.Color.Transparent;
			this.labelOverWritePattern.Name = "labelOverWritePattern";
			// 
			// tbOverWritePattern
			// 
			resources.ApplyResources(this.tbOverWritePattern, "tbOverWritePattern");
			this.tbOverWritePattern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbOverWritePattern.BackgroundImage")));
			this.tbOverWritePattern.Name = "tbOverWritePattern";
			this.tbOverWritePattern.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbOverWritePattern_KeyDown);
			this.tbOverWritePattern.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOverWritePattern_KeyPress);
			// 
			// numericUpDownNumberOfOverWrites
			// 
			resources.ApplyResources(this.numericUpDownNumberOfOverWrites, "numericUpDownNumberOfOverWrites");
			this.numericUpDownNumberOfOverWrites.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDownNumberOfOverWrites.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownNumberOfOverWrites.Name = "numericUpDownNumberOfOverWrites";
			this.numericUpDownNumberOfOverWrites.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numericUpDownNumberOfOverWrites.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownNumberOfOverWrites_KeyPress);
			this.numericUpDownNumberOfOverWrites.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownNumberOfOverWrites_KeyDown);
			// 
			// buttonUserDefinedFields
			// 
			resources.ApplyResources(this.buttonUserDefinedFields, "buttonUserDefinedFields");
			this.buttonUserDefinedFields.BackColor = System.Drawing.SystemColors.Control;
			this.buttonUserDefinedFields.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUserDefinedFields.BackgroundImage")));
			this.buttonUserDefinedFields.Name = "buttonUserDefinedFields";
			this.buttonUserDefinedFields.Click += new System.EventHandler(this.buttonUserDefinedFields_Click);
			// 
			// labelTitleGraphic
			// 
			resources.ApplyResources(this.labelTitleGraphic, "labelTitleGraphic");
			this.labelTitleGraphic.BackColor = System.Drawing.SystemColors.Window;
			this.labelTitleGraphic.ForeColor = System.Drawing.Color.White;
			this.labelTitleGraphic.Name = "labelTitleGraphic";
			// 
			// cbDebug
			// 
			resources.ApplyResources(this.cbDebug, "cbDebug");
			this.cbDebug.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbDebug.BackgroundImage")));
			this.cbDebug.Name = "cbDebug";
			// 
			// cbOverRidePattern
			// 
			resources.ApplyResources(this.cbOverRidePattern, "cbOverRidePattern");
			this.cbOverRidePattern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbOverRidePattern.BackgroundImage")));
			this.cbOverRidePattern.Name = "cbOverRidePattern";
			this.cbOverRidePattern.CheckedChanged += new System.EventHandler(this.cbOverRidePattern_CheckedChanged);
			// 
			// lbType
			// 
			resources.ApplyResources(this.lbType, "lbType");
			this.lbType.Name = "lbType";
			// 
			// richTextDiscription
			// 
			resources.ApplyResources(this.richTextDiscription, "richTextDiscription");
			this.richTextDiscription.Name = "richTextDiscription";
			this.richTextDiscription.ReadOnly = true;
			// 
			// frmSDD
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.richTextDiscription);
			this.Controls.Add(this.lbType);
			this.Controls.Add(this.cbOverRidePattern);
			this.Controls.Add(this.cbDebug);
			this.Controls.Add(this.labelTitleGraphic);
			this.Controls.Add(this.buttonUserDefinedFields);
			this.Controls.Add(this.numericUpDownNumberOfOverWrites);
			this.Controls.Add(this.tbOverWritePattern);
			this.Controls.Add(this.labelOverWritePattern);
			this.Controls.Add(this.labelNumberOfOverWrites);
			this.Controls.Add(this.cbNoReports);
			this.Controls.Add(this.lbImgTypes);
			this.Controls.Add(this.cbNoScrubSignature);
			this.Controls.Add(this.btnBuildFloppy);
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.menuSDD;
			this.Name = "frmSDD";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.frmSDD_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumberOfOverWrites)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
