using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace SecureDataDisposal
{
	public partial class frmSDD : Form
	{
		public static CultureInfo m_SelectedCulture = new CultureInfo("en");
		private SubProcess newProcess;
		private string sWorkingDir; 
		private string sFileName;
		private bool blockKey = false;
		private Button btnBuildFloppy;
		private MenuItem menuItem1;
		private MenuItem menuItem4;
		private MenuItem menuItem3;
		private MenuItem menuItem5;
		private MenuItem menuItem6;
		private CheckBox cbNoScrubSignature;
		private MainMenu menuSDD;
		private ListBox lbImgTypes;
		private MenuItem menuItem7;
		private MenuItem menuItem8;
		private MenuItem menuItem9;
		private CheckBox cbNoReports;
		private Label labelNumberOfOverWrites;
		private Label labelOverWritePattern;
		private NumericUpDown numericUpDownNumberOfOverWrites;
		private Button buttonUserDefinedFields;
		private TextBox tbOverWritePattern;
		private Label labelTitleGraphic;
		private CheckBox cbDebug;
		private CheckBox cbOverRidePattern;
		private Label lbType;
		private RichTextBox richTextDiscription;
		private System.Windows.Forms.MenuItem menuTools;
		private System.Windows.Forms.MenuItem menuItemScrubNow;
		private System.Windows.Forms.MenuItem menuItemEnableWelcomScreen;

		/// <summary>
		/// Builds the disk type from the chosen wipe level and options
		/// </summary>
		/// <returns>SDDDiskType</returns>
		private SDDDiskType SelectDiskType()
		{

			// Only the Custom branch sets NumberOfOverwrites and OverwritePattern, so other levels
			// keep the SDDDiskType defaults. With no selection (index -1) no case matches and the
			// object is returned untouched.
			SDDDiskType diskType = new SDDDiskType();
			
			// Indexes 0 to 5 follow the item order that the designer loads into lbImgTypes, and
			// they become SDDLevel 0 to 5. Reordering the list changes the level that is written.
			switch (lbImgTypes.SelectedIndex)
			{
				case 0:
	  
					// No SD Activity
  					diskType.SDDLevel = 0;									
					break;
				      
				case 1:  
					// Limited
 					diskType.SDDLevel = 1;

					// Scrub signature Parameter DisableSignature
					if (cbNoScrubSignature.Checked == false) 
					{ 
						diskType.DisableSignature = 0;
					}

					if (cbNoScrubSignature.Checked == true) 
					{ 
						diskType.DisableSignature = 1;
					}
	
					// Report Parameter DisableReport
					if (cbNoReports.Checked == false) 
					{ 
						diskType.DisableReport = 0;
					}

					if (cbNoReports.Checked == true) 
					{ 
						diskType.DisableReport = 1;
					}
					break;

				case 2:
					// Medium
					diskType.SDDLevel = 2;
					
					// Scrub signature Parameter DisableSignature
					if (cbNoScrubSignature.Checked == false) 
					{ 
						diskType.DisableSignature = 0;
					}

					if (cbNoScrubSignature.Checked == true) 
					{ 
						diskType.DisableSignature = 1;
					}
	
					// Report Parameter DisableReport
					if (cbNoReports.Checked == false) 
					{ 
						diskType.DisableReport = 0;
					}

					if (cbNoReports.Checked == true) 
					{ 
						diskType.DisableReport = 1;
					}
					break;

				case 3:
					// Medium Plus (US Govs High Mark)
					diskType.SDDLevel = 3;

					// Scrub signature Parameter DisableSignature
					if (cbNoScrubSignature.Checked == false) 
					{ 
						diskType.DisableSignature = 0;
					}

					if (cbNoScrubSignature.Checked == true) 
					{ 
						diskType.DisableSignature = 1;
					}
	
					// Report Parameter DisableReport
					if (cbNoReports.Checked == false) 
					{ 
						diskType.DisableReport = 0;
					}

					if (cbNoReports.Checked == true) 
					{ 
						diskType.DisableReport = 1;
					}
					break;

				case 4:
						
					// DoD Standard
					diskType.SDDLevel = 4;

					// Scrub signature Parameter DisableSignature
					if (cbNoScrubSignature.Checked == false) 
					{ 
						diskType.DisableSignature = 0;
					}

					if (cbNoScrubSignature.Checked == true) 
					{ 
						diskType.DisableSignature = 1;
					}
	
					// Report Parameter DisableReport
					if (cbNoReports.Checked == false) 
					{ 
						diskType.DisableReport = 0;
					}

					if (cbNoReports.Checked == true) 
					{ 
						diskType.DisableReport = 1;
					}
					break;

				case 5:   
					// Custom
   					diskType.SDDLevel = 5;

					// Scrub signature Parameter DisableSignature
					if (cbNoScrubSignature.Checked == false) 
					{ 
						diskType.DisableSignature = 0;
					}

					if (cbNoScrubSignature.Checked == true) 
					{ 
						diskType.DisableSignature = 1;
					}
	
					// Report Parameter DisableReport
					if (cbNoReports.Checked == false) 
					{ 
						diskType.DisableReport = 0;
					}

					if (cbNoReports.Checked == true) 
					{ 
						diskType.DisableReport = 1;
					}
 
					// # of overwrites
					diskType.NumberOfOverwrites = (int)numericUpDownNumberOfOverWrites.Value;
				
					// Pattern to use when overwriting
					diskType.OverwritePattern = tbOverWritePattern.Text;
					break;  
			}

			return (diskType);
		}
		
		/// <summary>
		/// Reset variables
		/// </summary>
		private void resetSDDFormData()
		{
			// These fields are shared by every handler that opens a file and are overwritten on
			// each use.
			newProcess = null;
			sWorkingDir = null; 
			sFileName = null;
		}

		/// <summary>
		/// create process for build the target Disk
		/// </summary>
		/// <param name="source"></param>
		/// <param name="e"></param>
		private void ProcessBtnBuildDiskEvent(object source, System.EventArgs e)
		{
			
			ResourceManager manResources = new ResourceManager("SecureDataDisposal.sddstrings", Assembly.GetExecutingAssembly()); 
			BootDiskBuilder diskBuilder = new BootDiskBuilder();
			
			SDDDiskType diskType = SelectDiskType();
			
			if (cbDebug.Checked)
			{
				MessageBox.Show("Debug Mode Turned On.  No Disk will be created.",
					"Debug",MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			//logic to detect for blank overwrite pattern when custom is checked
			if (tbOverWritePattern.Enabled == true && tbOverWritePattern.Text == "")
			{
				MessageBox.Show(manResources.GetString("strWarnBlankPattern.Text"), manResources.GetString("strWarn.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// This early return, like the BaseImage failure return, leaves the file fields as
				// they are, because resetSDDFormData is not reached.
				return;
			}

			try
			{
				// BASE IMAGE:  this also creates the top level directory structure and stock files 
				//				needed for this application
				if (cbDebug.Checked == false) // don't create boot diskette when running in Debug mode.
				{
					if (diskBuilder.BaseImage() != 0)
					{
						MessageBox.Show(manResources.GetString("strErrMsgBaseImage.Text"), manResources.GetString("strErr.Text"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
			}
			catch
			{
				string strMessage = manResources.GetString("strErrMsgDiskCreation.Text");
				MessageBox.Show(strMessage, manResources.GetString("strErrMsgTargetNotFound.Text"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
	  
			// AUTOEXEC:  this also handles logic for promting for overwrites
			if (diskType.SDDLevel > 0)
			{
				// create the batch file containing the cmd line and option switches for the physical disk activity			
				diskType.BuildAutoExecBat();
				// Debug mode still builds the batch file and only skips copying files to the disk.
				if (cbDebug.Checked == false)
					diskBuilder.MoveAutoFiles();
			}

			// MOVE REPORT LOG FILE TO B DRIVE
			//  if turned on, this goes to the boot disk. 
			if (cbDebug.Checked == false)
				diskBuilder.MoveReportFile();
			
			resetSDDFormData();
			return;
		}

		/// <summary>
		/// create Message pop up box with information about SDD
		/// </summary>
		/// <param name="source"></param>
		/// <param name="e"></param>
		private void OpenAboutMsgBoxEvent(object source, System.EventArgs e)
		{
			Form aboutdlg = new About();
			aboutdlg.ShowDialog();
		}

		private void OpenHelpDocEvent(object source, System.EventArgs e)
		{
		
			sWorkingDir = Environment.CurrentDirectory + "\\Docs";  
			// CultureInfo converts to its Name, such as "fr-CA". Lookup order is
			// SDDHelp_fr-CA.htm, then SDDHelp_fr.htm, then SDDHelp.htm. The last name is used
			// without checking that it exists.
			sFileName =  "SDDHelp_" + CultureInfo.CurrentCulture + ".htm";
			// If the file is not found, then use the name without culture info

			if (!File.Exists(sWorkingDir + "\\" + sFileName))
			{
				sFileName = "SDDHelp_" + CultureInfo.CurrentCulture.TwoLetterISOLanguageName + ".htm";
				if (!File.Exists(sWorkingDir + "\\" + sFileName))
				{
					sFileName = "SDDHelp.htm";
				}
			}
			
			newProcess = new SubProcess(sFileName, sWorkingDir);
			
			newProcess.StartProcess();
		}
		private void OpenSddPdfEvent(object source, System.EventArgs e)
		{
			sWorkingDir = Environment.CurrentDirectory + "\\Docs";
			sFileName = "SDD.PDF";

			newProcess = new SubProcess(sFileName, sWorkingDir);
			try
			{
				newProcess.StartProcess();
			}
			catch
			{
				string sMessage = "Please Install Adobe Reader to View PDF File";
				MessageBox.Show(sMessage,"Adobe Reader not found",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}

		private void OpenReadmeEvent(object source, System.EventArgs e)
		{
			sWorkingDir = Environment.CurrentDirectory; 
			sFileName = "readme.txt";
			newProcess = new SubProcess(sFileName, sWorkingDir);
			newProcess.StartProcess();
		}

		private void OpenISODirEvent(object source, System.EventArgs e)
		{
			// This local hides the field, so the field sFileName keeps its previous value.
			string sFileName = null;
			sWorkingDir = Environment.CurrentDirectory + "\\ISO"; 
			newProcess = new SubProcess(sWorkingDir, sFileName);
			newProcess.StartProcess();
		}
		
		private void ShutDownSDDEvent(object source, System.EventArgs e)
		{
			Application.Exit();				
		}

		/// <summary>
		/// Create Main interface for SDD
		/// </summary>
		public frmSDD()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Form splashForm = new splash();
			// The splash is modal, so the constructor and the main window wait until it is closed.
			splashForm.ShowDialog();

			ResourceManager manResources = new ResourceManager("SecureDataDisposal.sddstrings", Assembly.GetExecutingAssembly());         
			// SelectedIndex is set to 0 before the change handler is attached, so the handler does
			// not run here. The Manual description is therefore filled in by hand.
			this.richTextDiscription.Text = manResources.GetString("strTypeManual.Text");
			this.lbImgTypes.SelectedIndex = 0;
			this.lbImgTypes.SelectedIndexChanged += new System.EventHandler(this.lbImgTypes_SelectedIndexChanged);
			// The build button is wired here and not in the designer.
			this.btnBuildFloppy.Click += new System.EventHandler(this.ProcessBtnBuildDiskEvent);
		}

		/// <summary>
		/// Run the program
		/// </summary>
		[STAThread]
		static void Main() 
		{   
			new nls_test().ShowDialog();
			System.Threading.Thread.CurrentThread.CurrentUICulture = m_SelectedCulture;
			Application.Run(new frmSDD());
		}

		private void lbImgTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ResourceManager manResources = new ResourceManager("SecureDataDisposal.sddstrings", Assembly.GetExecutingAssembly());    
			// Index -1 (no selection) disables every option.
			if (this.lbImgTypes.SelectedIndex < 0 || this.lbImgTypes.SelectedIndex > 5)
			{
				this.cbNoScrubSignature.Enabled = false;
				this.cbNoReports.Enabled = false;
				this.numericUpDownNumberOfOverWrites.Enabled = false;
				this.tbOverWritePattern.Enabled = false;
				this.cbOverRidePattern.Enabled = false;
				this.tbOverWritePattern.Text = "";  
			}

			if (this.lbImgTypes.SelectedIndex == 0) 	// MANUAL
			{
				this.cbNoScrubSignature.Enabled = false;
				this.cbNoReports.Enabled = false;
				this.numericUpDownNumberOfOverWrites.Enabled = false;
				this.tbOverWritePattern.Enabled = false;
				this.cbOverRidePattern.Enabled = false;
				this.tbOverWritePattern.Text = "";  
				this.richTextDiscription.Text = manResources.GetString("strTypeManual.Text");
				// Every preset writes a count that lies between the control's Minimum of 1 and
				// Maximum of 9999. A value outside that range makes the Value setter throw
				// ArgumentOutOfRangeException.
				this.numericUpDownNumberOfOverWrites.Value = 1;     
			}
	  
			if (this.lbImgTypes.SelectedIndex == 1) // LIMITED
			{
				this.cbNoScrubSignature.Enabled = true;
				this.cbNoReports.Enabled = true;
				this.numericUpDownNumberOfOverWrites.Enabled = false;
				this.tbOverWritePattern.Enabled = false;
				this.cbOverRidePattern.Enabled = false;
				this.tbOverWritePattern.Text = "";  
				this.richTextDiscription.Text = manResources.GetString("strTypeLimited.Text");
				this.numericUpDownNumberOfOverWrites.Value = 1;
			}
	  
			if (this.lbImgTypes.SelectedIndex == 2) // MEDIUM
			{
				this.cbNoScrubSignature.Enabled = true;
				this.cbNoReports.Enabled = true;
				this.numericUpDownNumberOfOverWrites.Enabled = false;
				this.tbOverWritePattern.Enabled = false;
				this.cbOverRidePattern.Enabled = false;
				this.tbOverWritePattern.Text = "";  
				this.richTextDiscription.Text = manResources.GetString("strTypeMedium.Text");
				this.numericUpDownNumberOfOverWrites.Value = 1;
			}
	  
			if (this.lbImgTypes.SelectedIndex == 3) // HIGH
			{
				this.cbNoScrubSignature.Enabled = true;
				this.cbNoReports.Enabled = true;
				this.numericUpDownNumberOfOverWrites.Enabled = false;
				this.tbOverWritePattern.Enabled = false;
				this.cbOverRidePattern.Enabled = false;
				this.tbOverWritePattern.Text = "";  
				this.richTextDiscription.Text = manResources.GetString("strTypeHigh.Text");
				this.numericUpDownNumberOfOverWrites.Value = 4;
			}
	  
			if (this.lbImgTypes.SelectedIndex == 4) // DOD
			{
				this.cbNoScrubSignature.Enabled = true;
				this.cbNoReports.Enabled = true;
				this.numericUpDownNumberOfOverWrites.Enabled = false;
				this.tbOverWritePattern.Enabled = false;
				this.cbOverRidePattern.Enabled = false;
				this.tbOverWritePattern.Text = "";  
				this.richTextDiscription.Text = manResources.GetString("strTypeDoD.Text");
				this.numericUpDownNumberOfOverWrites.Value = 7;
			}
	  
			// Custom keeps any pattern text already typed. Every other level clears it.
			if (this.lbImgTypes.SelectedIndex == 5) // CUSTOM
			{
				this.cbNoScrubSignature.Enabled = true;
				this.cbNoReports.Enabled = true;
				this.numericUpDownNumberOfOverWrites.Enabled = true;
				this.cbOverRidePattern.Enabled = true;
				this.richTextDiscription.Text = manResources.GetString("strTypeCustom.Text");
				if (cbOverRidePattern.Checked == true) 
				{
					this.tbOverWritePattern.Enabled = true;
				}
				else
				{
					this.tbOverWritePattern.Enabled = false;
				}
				// Choosing Custom always resets the count to 2 and discards the count from an
				// earlier Custom selection.
				numericUpDownNumberOfOverWrites.Value = 2;
			}
		}

		private void comboBoxDrive_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		} 

		private void buttonUserDefinedFields_Click(object sender, EventArgs e)
		{
			Form frmUserDefineds = new frmUserFields();
			frmUserDefineds.ShowDialog();
		}

		private void numericUpDownNumberOfOverWrites_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// blockKey is shared with the pattern box, so each KeyDown resets it first. Otherwise
			// a key blocked in one control would also swallow the next key pressed in the other.
			this.blockKey = false;

			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				this.blockKey = true;
				return;
			}

			// Keys that produce separators or a minus sign are swallowed, so only whole positive
			// counts can be typed. Blocking goes by key code, so the characters that are stopped
			// depend on the keyboard layout.
			if (e.KeyCode == System.Windows.Forms.Keys.Oemcomma ||  
				e.KeyCode == System.Windows.Forms.Keys.OemPeriod ||
				e.KeyCode == System.Windows.Forms.Keys.Subtract  ||
				e.KeyCode == System.Windows.Forms.Keys.OemMinus  ||
				e.KeyCode == System.Windows.Forms.Keys.Decimal)
			{
				this.blockKey = true;
			}
		}

		private void numericUpDownNumberOfOverWrites_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (this.blockKey == true)
			{
				// KeyDown runs before KeyPress for the same key. Marking the event handled here
				// stops the character that KeyDown flagged.
				e.Handled = true;
			}
		}

		private void tbOverWritePattern_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.blockKey = false;
			
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				this.blockKey = true;
			}
			
			// The quote key is blocked by key code as well, so what it stops depends on the
			// layout.
			if (e.KeyCode == System.Windows.Forms.Keys.OemQuotes)
			{
				this.blockKey = true;
			}
		}

		private void tbOverWritePattern_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (this.blockKey == true)
			{
				e.Handled = true;
			}
		}

		private void cbOverRidePattern_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbOverRidePattern.Checked == true) 
			{
				this.tbOverWritePattern.Enabled = true;
				return;
			}

			this.tbOverWritePattern.Enabled = false;
			this.tbOverWritePattern.Text = "";  
		}

		private void frmSDD_Load(object sender, EventArgs e)
		{
			//On winXP with XP style manifest, the Windows XP manifest sets FlatStyle.System as default while the form is instantiated
			//So we have to set FlatStyle with event Form.Load or set to FlatStyle.Standard after InitializeComponent()
			//Check platform
			if(Environment.OSVersion.Version >= new Version(5, 1)
				& File.Exists(Application.ExecutablePath + ".manifest"))
			{
				//Iterate through controls
				for(int index=0 ; index < Controls.Count ; index++)
				{
					//Check control type
					if(Controls[index].GetType().BaseType == typeof(ButtonBase))
						((ButtonBase)Controls[index]).FlatStyle = FlatStyle.System;
					RecursivelyFormatForWinXP(Controls[index]);
				}
			}

			// The welcome screen is shown once the main window's message loop runs, so its eFlash
			// button's Application.Exit ends the program cleanly. Its "do not show" box sets the menu check.
			// Reading needs no write access, and a missing key reads as 0.
			MethodInvoker readSetting = delegate
			{
				menuItemEnableWelcomScreen.Checked = (int)(Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Evritra\\SDD", "DisableWelcomeScreen", 0) ?? 0) != 1;
			};
			readSetting();
			if (menuItemEnableWelcomScreen.Checked)
			{
				BeginInvoke(new MethodInvoker(delegate
				{
					new frmStartSreen().ShowDialog();
					readSetting();
				}));
			}
		}

		/// <summary>
		/// Set control's FlatStyle
		/// </summary>
		/// <param name="control"></param>
		private void RecursivelyFormatForWinXP(Control control)
		{
			// The walk goes depth first through every nested container, so buttons inside panels
			// and group boxes get the same style.
			for (int index = 0; index < control.Controls.Count; index++)
			{
				//Check control type
				if (control.Controls[index].GetType().BaseType == typeof(ButtonBase))
					((ButtonBase)control.Controls[index]).FlatStyle = FlatStyle.System;

				if (control.Controls.Count > 0)
				{
					RecursivelyFormatForWinXP(control.Controls[index]);
				}
			}
		}

		private void menuItemScrubNow_Click(object sender, System.EventArgs e)
		{
			sWorkingDir = Environment.CurrentDirectory + "\\eFlash";
			sFileName = "SDD.EXE";
			newProcess = new SubProcess(sFileName, sWorkingDir);
			// This starts the wipe program on this machine, without building a disk.
			newProcess.StartProcess();
		}

		private void menuItemEnableWelcomScreen_Click(object sender, System.EventArgs e)
		{
			// This needs write access under HKLM. CreateSubKey makes the key when it does not
			// exist. The check changes only once the value is written; without the rights an
			// error is shown and both stay as they were.
			try
			{
				using (Microsoft.Win32.RegistryKey sddKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\Evritra\\SDD"))
				{
					// The meaning is inverted: a checked item means the welcome screen is on, so
					// unchecking it writes DisableWelcomeScreen = 1.
					if (menuItemEnableWelcomScreen.Checked == true)
					{
						sddKey.SetValue("DisableWelcomeScreen", 1);
						menuItemEnableWelcomScreen.Checked = false;
						return;
					}

					if (menuItemEnableWelcomScreen.Checked == false)
					{
						sddKey.SetValue("DisableWelcomeScreen", 0);
						menuItemEnableWelcomScreen.Checked = true;
					}
				}
			}
			catch
			{
				ResourceManager manResources = new ResourceManager("SecureDataDisposal.sddstrings", Assembly.GetExecutingAssembly());
				MessageBox.Show(manResources.GetString("strErrMsgSaveSetting.Text"), manResources.GetString("strErr.Text"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
