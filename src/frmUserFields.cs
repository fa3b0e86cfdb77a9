/*
 * Loads, edits and saves the user's report field lines in a small dialog. The constructor fills
 * the multiline box from report.txt in the working folder when that file exists. OK writes the
 * box's lines back over the file and closes, and Cancel closes without writing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SecureDataDisposal
{
	/// <summary>
	/// User defined report fields, one a line. OK saves them to report.txt in the working folder,
	/// the file that BootDiskBuilder.MoveReportFile copies to the boot disk; Cancel saves nothing.
	/// </summary>
	public class frmUserFields : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelUserFields;
		private System.Windows.Forms.TextBox tbUserFields;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		System.ComponentModel.Container components = null;
		/// <summary>
		/// Built from the working folder when the form is constructed, so a later change of
		/// Environment.CurrentDirectory does not move where this form reads or writes.
		/// </summary>
		private string sReportFile = Environment.CurrentDirectory + "\\report.txt";

		public frmUserFields()
		{
			InitializeComponent();
			// With no file the box simply starts empty.
			if (File.Exists(sReportFile))
			{
				this.tbUserFields.Lines = File.ReadAllLines(sReportFile);
			}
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
			this.labelUserFields = new System.Windows.Forms.Label();
			this.tbUserFields = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelUserFields
			// 
			this.labelUserFields.Location = new System.Drawing.Point(16, 16);
			this.labelUserFields.Name = "labelUserFields";
			this.labelUserFields.Size = new System.Drawing.Size(312, 16);
			this.labelUserFields.TabIndex = 0;
			this.labelUserFields.Text = "Report fields, one a line:";
			// 
			// tbUserFields
			// 
			this.tbUserFields.AcceptsReturn = true;
			this.tbUserFields.Location = new System.Drawing.Point(16, 40);
			this.tbUserFields.Multiline = true;
			this.tbUserFields.Name = "tbUserFields";
			this.tbUserFields.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbUserFields.Size = new System.Drawing.Size(312, 200);
			this.tbUserFields.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(144, 256);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(88, 28);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(240, 256);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(88, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// frmUserFields
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 300);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tbUserFields);
			this.Controls.Add(this.labelUserFields);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserFields";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Defined Fields";
			this.ResumeLayout(false);

		}//InitializeComponent()
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// WriteAllLines creates the file or replaces it whole; an empty box leaves an empty
			// file.
			File.WriteAllLines(sReportFile, this.tbUserFields.Lines);
			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}//class
}//namespace
