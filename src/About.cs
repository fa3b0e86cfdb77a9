/*
 * A fixed-size dialog with no maximize or minimize box that shows three dim-gray labels, with
 * their text and layout read from the form's resources.
 */
namespace SecureDataDisposal
{
	// Standard Include\Using Statements for the SDD Program
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelEvritraCopywrite;
		private System.Windows.Forms.Label labelIBMCopyWrite;
		private System.Windows.Forms.Label labelIBMTrademark;
		private System.ComponentModel.Container components = null;

		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
        /// <summary>
        /// Properties are read by keys like "labelName.Property"; a missing key for a value-typed
        /// property such as AutoSize throws when the form is constructed.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(About));
            this.labelEvritraCopywrite = new System.Windows.Forms.Label();
            this.labelIBMCopyWrite = new System.Windows.Forms.Label();
            this.labelIBMTrademark = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelEvritraCopywrite
            // 
            this.labelEvritraCopywrite.AccessibleDescription = resources.GetString("labelEvritraCopywrite.AccessibleDescription");
            this.labelEvritraCopywrite.AccessibleName = resources.GetString("labelEvritraCopywrite.AccessibleName");
            this.labelEvritraCopywrite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEvritraCopywrite.Anchor")));
            this.labelEvritraCopywrite.AutoSize = ((bool)(resources.GetObject("labelEvritraCopywrite.AutoSize")));
            this.labelEvritraCopywrite.BackColor = System.Drawing.Color.Transparent;
            this.labelEvritraCopywrite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEvritraCopywrite.Dock")));
            this.labelEvritraCopywrite.Enabled = ((bool)(resources.GetObject("labelEvritraCopywrite.Enabled")));
            this.labelEvritraCopywrite.Font = ((System.Drawing.Font)(resources.GetObject("labelEvritraCopywrite.Font")));
            this.labelEvritraCopywrite.ForeColor = System.Drawing.Color.DimGray;
            this.labelEvritraCopywrite.Image = ((System.Drawing.Image)(resources.GetObject("labelEvritraCopywrite.Image")));
            this.labelEvritraCopywrite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEvritraCopywrite.ImageAlign")));
            this.labelEvritraCopywrite.ImageIndex = ((int)(resources.GetObject("labelEvritraCopywrite.ImageIndex")));
            this.labelEvritraCopywrite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEvritraCopywrite.ImeMode")));
            this.labelEvritraCopywrite.Location = ((System.Drawing.Point)(resources.GetObject("labelEvritraCopywrite.Location")));
            this.labelEvritraCopywrite.Name = "labelEvritraCopywrite";
            this.labelEvritraCopywrite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEvritraCopywrite.RightToLeft")));
            this.labelEvritraCopywrite.Size = ((System.Drawing.Size)(resources.GetObject("labelEvritraCopywrite.Size")));
            this.labelEvritraCopywrite.TabIndex = ((int)(resources.GetObject("labelEvritraCopywrite.TabIndex")));
            this.labelEvritraCopywrite.Text = resources.GetString("labelEvritraCopywrite.Text");
            this.labelEvritraCopywrite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEvritraCopywrite.TextAlign")));
            this.labelEvritraCopywrite.Visible = ((bool)(resources.GetObject("labelEvritraCopywrite.Visible")));
            // 
            // labelIBMCopyWrite
            // 
            this.labelIBMCopyWrite.AccessibleDescription = resources.GetString("labelIBMCopyWrite.AccessibleDescription");
            this.labelIBMCopyWrite.AccessibleName = resources.GetString("labelIBMCopyWrite.AccessibleName");
            this.labelIBMCopyWrite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelIBMCopyWrite.Anchor")));
            this.labelIBMCopyWrite.AutoSize = ((bool)(resources.GetObject("labelIBMCopyWrite.AutoSize")));
            this.labelIBMCopyWrite.BackColor = System.Drawing.Color.Transparent;
            this.labelIBMCopyWrite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelIBMCopyWrite.Dock")));
            this.labelIBMCopyWrite.Enabled = ((bool)(resources.GetObject("labelIBMCopyWrite.Enabled")));
            this.labelIBMCopyWrite.Font = ((System.Drawing.Font)(resources.GetObject("labelIBMCopyWrite.Font")));
            this.labelIBMCopyWrite.ForeColor = System.Drawing.Color.DimGray;
            this.labelIBMCopyWrite.Image = ((System.Drawing.Image)(resources.GetObject("labelIBMCopyWrite.Image")));
            this.labelIBMCopyWrite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIBMCopyWrite.ImageAlign")));
            this.labelIBMCopyWrite.ImageIndex = ((int)(resources.GetObject("labelIBMCopyWrite.ImageIndex")));
            this.labelIBMCopyWrite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelIBMCopyWrite.ImeMode")));
            this.labelIBMCopyWrite.Location = ((System.Drawing.Point)(resources.GetObject("labelIBMCopyWrite.Location")));
            this.labelIBMCopyWrite.Name = "labelIBMCopyWrite";
            this.labelIBMCopyWrite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelIBMCopyWrite.RightToLeft")));
            this.labelIBMCopyWrite.Size = ((System.Drawing.Size)(resources.GetObject("labelIBMCopyWrite.Size")));
            this.labelIBMCopyWrite.TabIndex = ((int)(resources.GetObject("labelIBMCopyWrite.TabIndex")));
            this.labelIBMCopyWrite.Text = resources.GetString("labelIBMCopyWrite.Text");
            this.labelIBMCopyWrite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIBMCopyWrite.TextAlign")));
            this.labelIBMCopyWrite.Visible = ((bool)(resources.GetObject("labelIBMCopyWrite.Visible")));
            // 
            // labelIBMTrademark
            // 
            this.labelIBMTrademark.AccessibleDescription = resources.GetString("labelIBMTrademark.AccessibleDescription");
            this.labelIBMTrademark.AccessibleName = resources.GetString("labelIBMTrademark.AccessibleName");
            this.labelIBMTrademark.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelIBMTrademark.Anchor")));
            this.labelIBMTrademark.AutoSize = ((bool)(resources.GetObject("labelIBMTrademark.AutoSize")));
            this.labelIBMTrademark.BackColor = System.Drawing.Color.Transparent;
            this.labelIBMTrademark.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelIBMTrademark.Dock")));
            this.labelIBMTrademark.Enabled = ((bool)(resources.GetObject("labelIBMTrademark.Enabled")));
            this.labelIBMTrademark.Font = ((System.Drawing.Font)(resources.GetObject("labelIBMTrademark.Font")));
            this.labelIBMTrademark.ForeColor = System.Drawing.Color.DimGray;
            this.labelIBMTrademark.Image = ((System.Drawing.Image)(resources.GetObject("labelIBMTrademark.Image")));
            this.labelIBMTrademark.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIBMTrademark.ImageAlign")));
            this.labelIBMTrademark.ImageIndex = ((int)(resources.GetObject("labelIBMTrademark.ImageIndex")));
            this.labelIBMTrademark.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelIBMTrademark.ImeMode")));
            this.labelIBMTrademark.Location = ((System.Drawing.Point)(resources.GetObject("labelIBMTrademark.Location")));
            this.labelIBMTrademark.Name = "labelIBMTrademark";
            this.labelIBMTrademark.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelIBMTrademark.RightToLeft")));
            this.labelIBMTrademark.Size = ((System.Drawing.Size)(resources.GetObject("labelIBMTrademark.Size")));
            this.labelIBMTrademark.TabIndex = ((int)(resources.GetObject("labelIBMTrademark.TabIndex")));
            this.labelIBMTrademark.Text = resources.GetString("labelIBMTrademark.Text");
            this.labelIBMTrademark.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIBMTrademark.TextAlign")));
            this.labelIBMTrademark.Visible = ((bool)(resources.GetObject("labelIBMTrademark.Visible")));
            // 
            // About
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScale = false;
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.labelIBMTrademark);
            this.Controls.Add(this.labelIBMCopyWrite);
            this.Controls.Add(this.labelEvritraCopywrite);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "About";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

        }
	}
}
