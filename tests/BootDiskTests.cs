/*
 * Checks the boot disk steps in a fresh working folder set up by Install. It covers the
 * autoexec.bat that SDDDiskType writes for set and unset options, the failure result of BaseImage,
 * and the copy of a file onto drive A:.
 */
using System.IO;
using Xunit;

namespace SecureDataDisposal.Tests
{
	public class BootDiskTests : Install
	{
		[Fact]
		public void AutoExecBatHoldsLevelFlagsAndCleanedPattern()
		{
			SDDDiskType custom = new SDDDiskType();
			custom.SDDLevel = 5;
			custom.DisableSignature = 1;
			custom.NumberOfOverwrites = 3;
			// The embedded quote and line break are expected to be dropped, leaving the quoted AB
			// pattern checked below.
			custom.OverwritePattern = "A\"B\r\n";
			custom.BuildAutoExecBat();
			string[] lines = File.ReadAllLines("auto/autoexec.bat");
			foreach (string line in new[] { "SET Level=5", "SET SDDLVL=Custom", "SET SCRUBSIG=NO", "SET REPORT=YES", "SET WRITES=3", "SET PATTERN=\"AB\"", "SET PATON=1", "call \\AutoSDD.bat" })
				Assert.Contains(line, lines);

			// No level and no pattern: SDDLVL and PATTERN stay blank and PATON is not set.
			new SDDDiskType().BuildAutoExecBat();
			lines = File.ReadAllLines("auto/autoexec.bat");
			Assert.Contains("SET SDDLVL=", lines);
			Assert.Contains("SET PATTERN=", lines);
			Assert.DoesNotContain("SET PATON=1", lines);
		}

		[Fact]
		public void BaseImageReturnsOneWhenDriveACannotBeWritten()
		{
			// A file where drive A:'s folder belongs makes SDDBASE.EXE fail.
			File.WriteAllText("a:", "");
			Assert.Equal(1, new BootDiskBuilder().BaseImage());
		}

		[Fact]
		public void RunPostBuildProcessCopiesTheFileToDriveA()
		{
			Directory.CreateDirectory("a:");
			File.WriteAllText("report.txt", "Asset: PC-7");
			new BootDiskBuilder().RunPostBuildProcess("report.txt");
			// The copy is checked only after polling for the file, for up to about ten seconds
			// (100 tries of 100 ms).
			WaitFor("a:/report.txt");
			Assert.Equal("Asset: PC-7", File.ReadAllText("a:/report.txt"));
		}
	}
}
