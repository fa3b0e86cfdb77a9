namespace SecureDataDisposal
{
	// Standard Using Include Statements for the SDD Program
	using System;
	using System.IO;
	using System.Media;
	using System.Threading;
	using System.Resources;
	using System.Diagnostics;                   // Needed for Process Stuff

	/// <summary>
	/// Builds the SDD boot disk and copies its files
	/// </summary>
	public class BootDiskBuilder : SubProcess
	{
		/// <summary>
		/// Every constructor here first runs the base default constructor, then replaces its start
		/// info and process.
		/// </summary>
		public BootDiskBuilder()
		{
		}

		public BootDiskBuilder ( string sFileName , string sArguments , string sWorkingDir)
		{
			psi = new ProcessStartInfo();
			sddSubProcess = new Process();

			//
			// Start Process Info
			//
			psi.FileName         = sFileName;
			psi.Arguments        = sArguments;
			psi.WorkingDirectory = sWorkingDir;
			//
			// Tie the Process Start Info to the Process as its start info
			//
			sddSubProcess.StartInfo = psi;
		}

		public BootDiskBuilder ( string sFileName , string sWorkingDir)
		{
			psi = new ProcessStartInfo();
			sddSubProcess = new Process();
			//
			// Note Arguments are empty in this ctor
			//
			// Start Process Info
			//
			psi.FileName         = sFileName;
			psi.WorkingDirectory = sWorkingDir;
			//
			// Tie the Process Start Info to the Process as its start info
			//
			sddSubProcess.StartInfo = psi;
		}

		/// <summary>
		/// Only this constructor points sCurDirectory at the image folder; every other method
		/// resets it to the plain current directory.
		/// </summary>
		public BootDiskBuilder ( string sFileName )   // Image Process for make boot
		{
			sCurDirectory  = System.Environment.CurrentDirectory + @"\image";

			psi = new ProcessStartInfo();
			sddSubProcess = new Process();

			//
			// Start Process Info
			//
			psi.FileName         = sFileName;
			psi.WorkingDirectory = sCurDirectory;
			//
			// Tie the Process Start Info to the Process as its start info
			//
			sddSubProcess.StartInfo = psi;
		}
		/// <summary>
		/// This hides the base method, so a call made through a SubProcess reference runs the base
		/// version instead.
		/// </summary>
		public new void StartProcess()
		{
			sddSubProcess.Start();
		}

		/// <summary>
		/// A null name does nothing. The copy runs in the background, so the caller cannot tell
		/// when xcopy finishes or whether it failed.
		/// </summary>
		public void RunPostBuildProcess ( string sFileName )
		{
			if (sFileName != null)
			{
				psi = new ProcessStartInfo();
				sddSubProcess = new Process();
				sCurDirectory = System.Environment.CurrentDirectory;
				string sPostBuild = sCurDirectory + @"\" + sFileName;
				//
				// Start Process Info
				//
				psi.FileName         = @"xcopy.exe";
				// Quoting keeps a source path with spaces as one argument; /Y overwrites without
				// asking and /I treats A:\ as a folder.
				psi.Arguments        = "\"" + sPostBuild + @""" A:\ /Y /I";
				psi.WorkingDirectory = sCurDirectory;
				//
				// Tie the Process Start Info to the Process as its start info
				//
				sddSubProcess.StartInfo = psi;
				sddSubProcess.Start();
			}
		}

		/// <summary>
		/// Blocks the calling thread, polling once a second until SDDBASE.EXE exits. Exit code 0
		/// returns 0 and any other code returns 1.
		/// </summary>
		public int BaseImage()
		{
			psi = new ProcessStartInfo();
			sddSubProcess = new Process();
			sCurDirectory  = System.Environment.CurrentDirectory;
			//
			// Start Process Info
			//
			psi.FileName         = @"SDDBASE.EXE";
			psi.Arguments        = "";
			psi.WorkingDirectory = sCurDirectory + @"\image";
			//
			// Tie the Process Start Info to the Process as its start info
			//
			sddSubProcess.StartInfo = psi;
			psi.WindowStyle = ProcessWindowStyle.Normal;
			sddSubProcess.Start();

			while (sddSubProcess.HasExited == false)
			{
				System.Threading.Thread.Sleep(1000);
			}

			if (sddSubProcess.ExitCode == 0)
				return 0;

			return 1;
		}

		public void MoveAutoFiles()
		{
			ResourceManager res = new ResourceManager("SecureDataDisposal.sddstrings", this.GetType().Assembly);

			sCurDirectory  = System.Environment.CurrentDirectory;
			string sDest = @"a:\autoexec.bat";
			string sAuto = @"a:\AutoSDD.bat";
			string sBuildAuto = sCurDirectory + @"\auto\autoexec.bat";
			string sBuildSDD  = sCurDirectory + @"\auto\AutoSDD.bat";

			// Waits at most 20 × 500 ms = 10 seconds for the image's autoexec.bat to appear on A:.
			// If it never appears, the copies are still attempted.
			for (int i=0; i<20; i++)
			{
				// wait until the disk image has been written
				if(System.IO.File.Exists(sDest))
				{
					break;
				}
				System.Threading.Thread.Sleep(500);
			}

			// If the first copy fails, the second one is skipped and a single error message is
			// shown.
			try
			{
				// Replaces the image's autoexec.bat with the one written by BuildAutoExecBat into
				// the auto folder.
				System.IO.File.Copy(sBuildAuto, sDest, true);
				System.IO.File.Copy(sBuildSDD, sAuto, true);
			}
			catch
			{
				// Call the multilingual message string from resource file
				string sMessage = res.GetString("strErrMsgAutoFiles.Text");
				// display message
				System.Windows.Forms.MessageBox.Show(sMessage, "SDD", System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A missing local report is skipped without a message. A copy failure, such as A:\reports
		/// not existing, shows an error.
		/// </summary>
		public void MoveReportFile()
		{
			ResourceManager res = new ResourceManager("SecureDataDisposal.sddstrings", this.GetType().Assembly);

			sCurDirectory  = System.Environment.CurrentDirectory;
			string sDest = @"a:\reports\report.txt";
			string sSDDReport = sCurDirectory + @"\report.txt";

			try
			{
				if(System.IO.File.Exists(sSDDReport))
				{
					System.IO.File.Copy(sSDDReport, sDest, true);
				}
			}
			catch
			{
				string sErrMsgCopyReportFile = res.GetString("strErrMsgCopyReportFile.Text");
				// display message
				System.Windows.Forms.MessageBox.Show(sErrMsgCopyReportFile + " report.txt", "SDD Error",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}


		}
	}
}
