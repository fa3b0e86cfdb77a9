/*
 * Shows a borderless, centred title window that closes itself. Its timer is enabled in
 * InitializeComponent and first fires after 2000 ms, when the tick handler stops it and closes the
 * form.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SecureDataDisposal
{
	/// <summary>
	/// Splash screen that the frmSDD constructor shows modally. It closes itself after about two
	/// seconds, so the main window goes on.
	/// </summary>
	public class splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Timer timerClose;
		private System.ComponentModel.IContainer components = null;

		public splash()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if(disposing)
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
			this.components = new System.ComponentModel.Container();
			this.labelTitle = new System.Windows.Forms.Label();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Secure Data Disposal";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timerClose
			// 
			this.timerClose.Enabled = true;
			this.timerClose.Interval = 2000;
			this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
			// 
			// splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 120);
			this.Controls.Add(this.labelTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "splash";
			this.ResumeLayout(false);

		}//InitializeComponent()
		#endregion

		private void timerClose_Tick(object sender, System.EventArgs e)
		{
			// Stopping first keeps the timer from ticking again while the form closes.
			this.timerClose.Stop();
			this.Close();
		}
	}//class
}//namespace
