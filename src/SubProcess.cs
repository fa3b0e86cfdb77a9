namespace SecureDataDisposal
{
	// Standard Using Include Statements for the SDD Program
	using System;
	using System.IO;
	using System.Media;
	using System.Resources;
	using System.Diagnostics;                   // Needed for Process Stuff

	/// <summary>
	/// Base Class for all Processes spun from the SDD Executable
	/// </summary>
	public class SubProcess
	{
		protected ProcessStartInfo psi;         // Process Start Info Object
		protected Process         sddSubProcess;// Process Object
		protected string          sCurDirectory;// Current Directory

		public SubProcess()
		{
			psi = new ProcessStartInfo();
			sddSubProcess = new Process();

			// The directory is captured once, so later changes to the process current directory do
			// not affect this instance.
			sCurDirectory  = System.Environment.CurrentDirectory;
			//
			// Start Process Info
			//
			psi.FileName         = @"\manScrub.exe";
			// The default target starts with a backslash, so manScrub.exe is run from the root of
			// the current drive.
			psi.Arguments        = "";
			psi.WorkingDirectory = sCurDirectory;

			//
			// Tie the Process Start Info to the Process as its start info
			//
			sddSubProcess.StartInfo = psi;
		}

		/// <summary>
		/// Arguments keep the ProcessStartInfo default here, so nothing is passed to the program.
		/// </summary>
		public SubProcess ( string sFileName , string sWorkingDir)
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

		public SubProcess ( string sFileName , string sArguments , string sWorkingDir)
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

		/// <summary>
		/// Start returns as soon as the program is launched; it does not wait for the program to
		/// exit.
		/// </summary>
		public void StartProcess()
		{
			sddSubProcess.Start();
		}
	}
}
