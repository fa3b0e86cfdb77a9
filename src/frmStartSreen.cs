/*
 * Shows a start screen with two ways to continue and can record that it should not appear again.
 * If the check box is ticked, either button first calls SaveDoNotShow, which writes
 * DisableWelcomeScreen=1 under HKEY_LOCAL_MACHINE. The normal button only closes the form. The
 * eFlash button starts SDD.EXE from an eFlash folder and then exits the application. On load,
 * button controls switch to the system flat style when the OS version is at least 5.1 and a
 * manifest file sits beside the executable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.IO;
using com.evritra.sdd.shareddlllib;

namespace SecureDataDisposal
{
	/// <summary>
	/// Summary description for frmStartSreen.
	/// </summary>
	public class frmStartSreen : System.Windows.Forms.Form
	{
		private SubProcess newProcess;
		private System.Windows.Forms.Label labelTitleGraphic;
		private System.Windows.Forms.CheckBox cbDoNotShowStartScreen;
		private System.Windows.Forms.Label lbStartScreenText;
		private System.Windows.Forms.Button bStarteFlash;
		private System.Windows.Forms.Button bNormal;
		private System.ComponentModel.Container components = null;
		private string sWorkingDir;
		private string sFileName;

		public frmStartSreen()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStartSreen));
            this.labelTitleGraphic = new System.Windows.Forms.Label();
            this.cbDoNotShowStartScreen = new System.Windows.Forms.CheckBox();
            this.lbStartScreenText = new System.Windows.Forms.Label();
            this.bStarteFlash = new System.Windows.Forms.Button();
            this.bNormal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitleGraphic
            // 
            this.labelTitleGraphic.AccessibleDescription = resources.GetString("labelTitleGraphic.AccessibleDescription");
            this.labelTitleGraphic.AccessibleName = resources.GetString("labelTitleGraphic.AccessibleName");
            this.labelTitleGraphic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTitleGraphic.Anchor")));
            this.labelTitleGraphic.AutoSize = ((bool)(resources.GetObject("labelTitleGraphic.AutoSize")));
            this.labelTitleGraphic.BackColor = System.Drawing.SystemColors.Window;
            this.labelTitleGraphic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTitleGraphic.Dock")));
            this.labelTitleGraphic.Enabled = ((bool)(resources.GetObject("labelTitleGraphic.Enabled")));
            this.labelTitleGraphic.Font = ((System.Drawing.Font)(resources.GetObject("labelTitleGraphic.Font")));
            this.labelTitleGraphic.ForeColor = System.Drawing.Color.White;
            this.labelTitleGraphic.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleGraphic.Image")));
            this.labelTitleGraphic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitleGraphic.ImageAlign")));
            this.labelTitleGraphic.ImageIndex = ((int)(resources.GetObject("labelTitleGraphic.ImageIndex")));
            this.labelTitleGraphic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTitleGraphic.ImeMode")));
            this.labelTitleGraphic.Location = ((System.Drawing.Point)(resources.GetObject("labelTitleGraphic.Location")));
            this.labelTitleGraphic.Name = "labelTitleGraphic";
            this.labelTitleGraphic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTitleGraphic.RightToLeft")));
            this.labelTitleGraphic.Size = ((System.Drawing.Size)(resources.GetObject("labelTitleGraphic.Size")));
            this.labelTitleGraphic.TabIndex = ((int)(resources.GetObject("labelTitleGraphic.TabIndex")));
            this.labelTitleGraphic.Text = resources.GetString("labelTitleGraphic.Text");
            this.labelTitleGraphic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitleGraphic.TextAlign")));
            this.labelTitleGraphic.Visible = ((bool)(resources.GetObject("labelTitleGraphic.Visible")));
            // 
            // cbDoNotShowStartScreen
            // 
            this.cbDoNotShowStartScreen.AccessibleDescription = resources.GetString("cbDoNotShowStartScreen.AccessibleDescription");
            this.cbDoNotShowStartScreen.AccessibleName = resources.GetString("cbDoNotShowStartScreen.AccessibleName");
            this.cbDoNotShowStartScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbDoNotShowStartScreen.Anchor")));
            this.cbDoNotShowStartScreen.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbDoNotShowStartScreen.Appearance")));
            this.cbDoNotShowStartScreen.BackColor = System.Drawing.Color.Transparent;
            this.cbDoNotShowStartScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbDoNotShowStartScreen.BackgroundImage")));
            this.cbDoNotShowStartScreen.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbDoNotShowStartScreen.CheckAlign")));
            this.cbDoNotShowStartScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbDoNotShowStartScreen.Dock")));
            this.cbDoNotShowStartScreen.Enabled = ((bool)(resources.GetObject("cbDoNotShowStartScreen.Enabled")));
            this.cbDoNotShowStartScreen.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbDoNotShowStartScreen.FlatStyle")));
            this.cbDoNotShowStartScreen.Font = ((System.Drawing.Font)(resources.GetObject("cbDoNotShowStartScreen.Font")));
            this.cbDoNotShowStartScreen.Image = ((System.Drawing.Image)(resources.GetObject("cbDoNotShowStartScreen.Image")));
            this.cbDoNotShowStartScreen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbDoNotShowStartScreen.ImageAlign")));
            this.cbDoNotShowStartScreen.ImageIndex = ((int)(resources.GetObject("cbDoNotShowStartScreen.ImageIndex")));
            this.cbDoNotShowStartScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbDoNotShowStartScreen.ImeMode")));
            this.cbDoNotShowStartScreen.Location = ((System.Drawing.Point)(resources.GetObject("cbDoNotShowStartScreen.Location")));
            this.cbDoNotShowStartScreen.Name = "cbDoNotShowStartScreen";
            this.cbDoNotShowStartScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbDoNotShowStartScreen.RightToLeft")));
            this.cbDoNotShowStartScreen.Size = ((System.Drawing.Size)(resources.GetObject("cbDoNotShowStartScreen.Size")));
            this.cbDoNotShowStartScreen.TabIndex = ((int)(resources.GetObject("cbDoNotShowStartScreen.TabIndex")));
            this.cbDoNotShowStartScreen.Text = resources.GetString("cbDoNotShowStartScreen.Text");
            this.cbDoNotShowStartScreen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbDoNotShowStartScreen.TextAlign")));
            this.cbDoNotShowStartScreen.Visible = ((bool)(resources.GetObject("cbDoNotShowStartScreen.Visible")));
            // 
            // lbStartScreenText
            // 
            this.lbStartScreenText.AccessibleDescription = resources.GetString("lbStartScreenText.AccessibleDescription");
            this.lbStartScreenText.AccessibleName = resources.GetString("lbStartScreenText.AccessibleName");
            this.lbStartScreenText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbStartScreenText.Anchor")));
            this.lbStartScreenText.AutoSize = ((bool)(resources.GetObject("lbStartScreenText.AutoSize")));
            this.lbStartScreenText.BackColor = System.Drawing.Color.Transparent;
            this.lbStartScreenText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbStartScreenText.Dock")));
            this.lbStartScreenText.Enabled = ((bool)(resources.GetObject("lbStartScreenText.Enabled")));
            this.lbStartScreenText.Font = ((System.Drawing.Font)(resources.GetObject("lbStartScreenText.Font")));
            this.lbStartScreenText.Image = ((System.Drawing.Image)(resources.GetObject("lbStartScreenText.Image")));
            this.lbStartScreenText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStartScreenText.ImageAlign")));
            this.lbStartScreenText.ImageIndex = ((int)(resources.GetObject("lbStartScreenText.ImageIndex")));
            this.lbStartScreenText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbStartScreenText.ImeMode")));
            this.lbStartScreenText.Location = ((System.Drawing.Point)(resources.GetObject("lbStartScreenText.Location")));
            this.lbStartScreenText.Name = "lbStartScreenText";
            this.lbStartScreenText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbStartScreenText.RightToLeft")));
            this.lbStartScreenText.Size = ((System.Drawing.Size)(resources.GetObject("lbStartScreenText.Size")));
            this.lbStartScreenText.TabIndex = ((int)(resources.GetObject("lbStartScreenText.TabIndex")));
            this.lbStartScreenText.Text = resources.GetString("lbStartScreenText.Text");
            this.lbStartScreenText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStartScreenText.TextAlign")));
            this.lbStartScreenText.Visible = ((bool)(resources.GetObject("lbStartScreenText.Visible")));
            // 
            // bStarteFlash
            // 
            this.bStarteFlash.AccessibleDescription = resources.GetString("bStarteFlash.AccessibleDescription");
            this.bStarteFlash.AccessibleName = resources.GetString("bStarteFlash.AccessibleName");
            this.bStarteFlash.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bStarteFlash.Anchor")));
            this.bStarteFlash.BackColor = System.Drawing.SystemColors.Control;
            this.bStarteFlash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bStarteFlash.BackgroundImage")));
            this.bStarteFlash.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bStarteFlash.Dock")));
            this.bStarteFlash.Enabled = ((bool)(resources.GetObject("bStarteFlash.Enabled")));
            this.bStarteFlash.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bStarteFlash.FlatStyle")));
            this.bStarteFlash.Font = ((System.Drawing.Font)(resources.GetObject("bStarteFlash.Font")));
            this.bStarteFlash.Image = ((System.Drawing.Image)(resources.GetObject("bStarteFlash.Image")));
            this.bStarteFlash.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bStarteFlash.ImageAlign")));
            this.bStarteFlash.ImageIndex = ((int)(resources.GetObject("bStarteFlash.ImageIndex")));
            this.bStarteFlash.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bStarteFlash.ImeMode")));
            this.bStarteFlash.Location = ((System.Drawing.Point)(resources.GetObject("bStarteFlash.Location")));
            this.bStarteFlash.Name = "bStarteFlash";
            this.bStarteFlash.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bStarteFlash.RightToLeft")));
            this.bStarteFlash.Size = ((System.Drawing.Size)(resources.GetObject("bStarteFlash.Size")));
            this.bStarteFlash.TabIndex = ((int)(resources.GetObject("bStarteFlash.TabIndex")));
            this.bStarteFlash.Text = resources.GetString("bStarteFlash.Text");
            this.bStarteFlash.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bStarteFlash.TextAlign")));
            this.bStarteFlash.Visible = ((bool)(resources.GetObject("bStarteFlash.Visible")));
            this.bStarteFlash.Click += new System.EventHandler(this.bStarteFlash_Click);
            // 
            // bNormal
            // 
            this.bNormal.AccessibleDescription = resources.GetString("bNormal.AccessibleDescription");
            this.bNormal.AccessibleName = resources.GetString("bNormal.AccessibleName");
            this.bNormal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bNormal.Anchor")));
            this.bNormal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bNormal.BackgroundImage")));
            this.bNormal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bNormal.Dock")));
            this.bNormal.Enabled = ((bool)(resources.GetObject("bNormal.Enabled")));
            this.bNormal.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bNormal.FlatStyle")));
            this.bNormal.Font = ((System.Drawing.Font)(resources.GetObject("bNormal.Font")));
            this.bNormal.Image = ((System.Drawing.Image)(resources.GetObject("bNormal.Image")));
            this.bNormal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bNormal.ImageAlign")));
            this.bNormal.ImageIndex = ((int)(resources.GetObject("bNormal.ImageIndex")));
            this.bNormal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bNormal.ImeMode")));
            this.bNormal.Location = ((System.Drawing.Point)(resources.GetObject("bNormal.Location")));
            this.bNormal.Name = "bNormal";
            this.bNormal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bNormal.RightToLeft")));
            this.bNormal.Size = ((System.Drawing.Size)(resources.GetObject("bNormal.Size")));
            this.bNormal.TabIndex = ((int)(resources.GetObject("bNormal.TabIndex")));
            this.bNormal.Text = resources.GetString("bNormal.Text");
            this.bNormal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bNormal.TextAlign")));
            this.bNormal.Visible = ((bool)(resources.GetObject("bNormal.Visible")));
            this.bNormal.Click += new System.EventHandler(this.bNormal_Click);
            // 
            // frmStartSreen
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.bNormal);
            this.Controls.Add(this.bStarteFlash);
            this.Controls.Add(this.lbStartScreenText);
            this.Controls.Add(this.cbDoNotShowStartScreen);
            this.Controls.Add(this.labelTitleGraphic);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frmStartSreen";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmStartSreen_Load);
            this.ResumeLayout(false);

        }

		private void bNormal_Click(object sender, System.EventArgs e)
		{
			if(cbDoNotShowStartScreen.Checked  == true)
			{
				SaveDoNotShow();
			}

			// Only this form closes; unlike the eFlash path, the application keeps running.
			this.Close();
		}

		/// <summary>
		/// CreateSubKey makes the key when it does not exist. Writing under LocalMachine needs
		/// administrative rights; without them an error is shown and the caller goes on.
		/// The value 1 is what keeps the screen off on later runs.
		/// </summary>
		private void SaveDoNotShow()
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\Evritra\\SDD"))
					key.SetValue("DisableWelcomeScreen", 1);
			}
			catch
			{
				// The message text is read from the sddstrings resource table, so it follows the
				// current UI culture.
				MessageBox.Show(new ResourceManager("SecureDataDisposal.sddstrings", GetType().Assembly).GetString("strErrMsgSaveSetting.Text"), "SDD", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void bStarteFlash_Click(object sender, System.EventArgs e)
		{
			if(cbDoNotShowStartScreen.Checked  == true)
			{
				SaveDoNotShow();
			}

			// The path is built from the current directory, not the executable's folder, so
			// starting from another working directory changes where SDD.EXE is looked for.
			sWorkingDir = Environment.CurrentDirectory + "\\eFlash"; //The working directory
			sFileName = "SDD.EXE" ; //The program name
			newProcess = new SubProcess(sFileName, sWorkingDir); 
			newProcess.StartProcess();
			this.Close();
			// Exit closes all open forms and stops the message loop, so the program ends here
			// instead of going on past this screen.
			System.Windows.Forms.Application.Exit();
		}

		private void frmStartSreen_Load(object sender, System.EventArgs e)
		{
			//-- Set form elements for XP
			//4, 0-Windows 95; 4, 10-Windows 98; 4,90- Windows Me;4, 0 -Windows NT 4.0; 5, 0-Windows 2000; 5, 1- Windows XP
			if(Environment.OSVersion.Version >= new Version(5, 1) & File.Exists(Application.ExecutablePath + ".manifest"))
			{
				for(int nC = 0; nC < this.Controls.Count; nC++)
				{
					// BaseType matches only types that derive directly from ButtonBase, such as
					// Button and CheckBox here; a class derived from Button would be skipped.
					if(this.Controls[nC].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
						((ButtonBase)this.Controls[nC]).FlatStyle = FlatStyle.System;
                    // The recursion reaches buttons nested inside container controls.
                    RecursivelyFormatForWinXP(this.Controls[nC]);
				}
			}
		} // func

		private void RecursivelyFormatForWinXP(Control control)
		{
			for(int nC = 0; nC < control.Controls.Count; nC++)
			{
				if(control.Controls[nC].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
					((ButtonBase)control.Controls[nC]).FlatStyle = FlatStyle.System;
				if(control.Controls.Count > 0)
					RecursivelyFormatForWinXP(control.Controls[nC]);
			}
		}	// func

	}	// class
}	// ns
