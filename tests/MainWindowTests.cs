/*
 * Drives the main window through its dialogs in a fresh Install folder. A modal dialog holds the
 * test's thread, so each test first queues an OnForm action that finds the dialog by type and
 * answers it, then does what opens it. The tests cover the language picker started by Main, level
 * choice and the controls it enables, key filtering, the build with user fields, the
 * welcome-screen registry setting and starting the eraser.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SecureDataDisposal.Tests
{
	public class MainWindowTests : Install
	{
		[Fact]
		public void StartRunsTheMainWindowInTheChosenLanguage()
		{
			SetWelcomeScreenOff(1);
			// Main is expected to change the thread's UI culture, so the old one is kept and put
			// back in the finally block for later tests.
			CultureInfo before = Thread.CurrentThread.CurrentUICulture;
			string language = null;
			OnForm<nls_test>(picker =>
			{
				Find<RadioButton>(picker, "radioButton_fr").Checked = true;
				Find<Button>(picker, "buttonOK").PerformClick();
			});
			// The culture is read while the main window is open, before the finally block restores
			// it.
			OnForm<frmSDD>(main =>
			{
				language = Thread.CurrentThread.CurrentUICulture.Name;
				main.Close();
			});
			try
			{
				// Main is private and static, so it is reached through reflection; the queued
				// timers fire only while it is pumping messages.
				typeof(frmSDD).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = before;
			}
			Assert.Equal("fr", frmSDD.m_SelectedCulture.Name);
			Assert.Equal("fr", language);
		}

		[Fact]
		public void EachLevelShowsItsDescriptionAndCount()
		{
			new About().Dispose();
			new frmStartSreen().Dispose();
			// The expected descriptions come from the same resources, looked up as "strType" +
			// level name + ".Text", such as strTypeDoD.Text.
			ResourceManager strings = new ResourceManager("SecureDataDisposal.sddstrings", typeof(frmSDD).Assembly);
			string[] names = { "Manual", "Limited", "Medium", "High", "DoD", "Custom" };
			// Expected overwrite counts, in the same order as names: choosing DoD (index 4) should
			// set the count box to 7.
			int[] counts = { 1, 1, 1, 4, 7, 2 };
			using (frmSDD form = new frmSDD())
			{
				ListBox levels = Find<ListBox>(form, "lbImgTypes");
				// Manual is already chosen, so it comes last, when choosing it changes the selection.
				for (int i = 5; i >= 0; i--)
				{
					levels.SelectedIndex = i;
					string description = Find<RichTextBox>(form, "richTextDiscription").Text;
					Assert.Equal(names[i], levels.Text);
					Assert.Equal(strings.GetString("strType" + names[i] + ".Text"), description);
					Assert.StartsWith(names[i] + ":", description);
					Assert.Equal(counts[i], Find<NumericUpDown>(form, "numericUpDownNumberOfOverWrites").Value);
					// Only Manual (index 0) should leave the no-reports box disabled, and only
					// Custom (index 5) should enable the pattern override.
					Assert.Equal(i > 0, Find<CheckBox>(form, "cbNoReports").Enabled);
					Assert.Equal(i == 5, Find<CheckBox>(form, "cbOverRidePattern").Enabled);
				}
			}
		}

		[Fact]
		public void OverrideEnablesThePatternAndBlockedKeysAreSwallowed()
		{
			using (frmSDD form = new frmSDD())
			{
				CheckBox overRide = Find<CheckBox>(form, "cbOverRidePattern");
				TextBox pattern = Find<TextBox>(form, "tbOverWritePattern");
				Find<ListBox>(form, "lbImgTypes").SelectedIndex = 5;
				// Choosing Custom enables the override box but not yet the pattern box itself.
				Assert.False(pattern.Enabled);
				overRide.Checked = true;
				Assert.True(pattern.Enabled);
				pattern.Text = "AB";
				overRide.Checked = false;
				Assert.False(pattern.Enabled);
				// Turning the override off is expected to clear the pattern, not only disable it.
				Assert.Equal("", pattern.Text);

				NumericUpDown count = Find<NumericUpDown>(form, "numericUpDownNumberOfOverWrites");
				// A double quote is refused in the pattern and a minus in the count, while a digit
				// in the count and a letter in the pattern pass.
				Assert.True(Press(pattern, Keys.OemQuotes, '"'));
				Assert.False(Press(count, Keys.D5, '5'));
				Assert.True(Press(count, Keys.OemMinus, '-'));
				Assert.False(Press(pattern, Keys.A, 'a'));
			}
		}

		// Raises KeyDown, then KeyPress, as one key stroke does; true when the character is swallowed.
		static bool Press(Control control, Keys key, char character)
		{
			// OnKeyDown and OnKeyPress are protected members of Control, hence reflection; calling
			// them raises the events to this control's handlers.
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(Control).GetMethod("OnKeyDown", flags).Invoke(control, new object[] { new KeyEventArgs(key) });
			KeyPressEventArgs press = new KeyPressEventArgs(character);
			typeof(Control).GetMethod("OnKeyPress", flags).Invoke(control, new object[] { press });
			// Only the KeyPress arguments are read, so a key that a handler blocks only in KeyDown
			// would count as not swallowed.
			return press.Handled;
		}

		[Fact]
		public void BuildWritesTheChosenOptionsAndUserFieldsToDriveA()
		{
			SetWelcomeScreenOff(1);
			using (frmSDD form = new frmSDD())
			{
				form.Show();
				ListBox levels = Find<ListBox>(form, "lbImgTypes");
				Button build = Find<Button>(form, "btnBuildFloppy");

				// A blank pattern with the pattern box on gives a warning and builds nothing.
				levels.SelectedIndex = 5;
				Find<CheckBox>(form, "cbOverRidePattern").Checked = true;
				// Form matches any dialog, so the main window is passed as the one to skip; the
				// warning is closed as soon as it is visible.
				OnForm<Form>(warning => warning.Close(), form);
				build.PerformClick();
				// Neither the drive folder nor autoexec.bat exists, which shows the blank pattern
				// stopped the build before any file was written.
				Assert.False(Directory.Exists("a:"));
				Assert.False(File.Exists("auto/autoexec.bat"));

				OnForm<frmUserFields>(fields =>
				{
					Find<TextBox>(fields, "tbUserFields").Text = "Asset: PC-7";
					Find<Button>(fields, "buttonOK").PerformClick();
				});
				// The queued action types the field into the dialog this button opens and saves it
				// with OK.
				Find<Button>(form, "buttonUserDefinedFields").PerformClick();
				levels.SelectedIndex = 1;
				Find<CheckBox>(form, "cbNoReports").Checked = true;
				build.PerformClick();
			}
			string autoexec = File.ReadAllText("a:/autoexec.bat");
			Assert.Contains("SET SDDLVL=Limited", autoexec);
			Assert.Contains("SET REPORT=NO", autoexec);
			Assert.Equal(File.ReadAllText("auto/AutoSDD.bat"), File.ReadAllText("a:/AutoSDD.bat"));
			// The saved user fields are expected under a reports folder on drive A:.
			Assert.Equal(new[] { "Asset: PC-7" }, File.ReadAllLines("a:/reports/report.txt"));

			// When SDDBASE.EXE cannot be started, the build stops at its error and drive A: keeps its files.
			string path = Environment.GetEnvironmentVariable("PATH");
			// Drops the first PATH entry, the folder that Install put in front, so SDDBASE.EXE can
			// no longer be started.
			Environment.SetEnvironmentVariable("PATH", path.Substring(path.IndexOf(':') + 1));
			using (frmSDD form = new frmSDD())
			{
				form.Show();
				Find<ListBox>(form, "lbImgTypes").SelectedIndex = 2;
				OnForm<Form>(error => error.Close(), form);
				Find<Button>(form, "btnBuildFloppy").PerformClick();
			}
			Environment.SetEnvironmentVariable("PATH", path);
			// Medium was chosen this time, so still finding Limited shows this build never
			// replaced autoexec.bat.
			Assert.Contains("SET SDDLVL=Limited", File.ReadAllText("a:/autoexec.bat"));
		}

		[Fact]
		public void WelcomeScreenFollowsItsStoredSetting()
		{
			string key = "HKEY_LOCAL_MACHINE\\Software\\Evritra\\SDD";
			// A value of 0 lets the welcome screen show, so the first main window is expected to
			// open frmStartSreen.
			SetWelcomeScreenOff(0);
			Form welcome = null;
			using (frmSDD form = new frmSDD())
			{
				OnForm<frmStartSreen>(dialog =>
				{
					welcome = dialog;
					Find<CheckBox>(dialog, "cbDoNotShowStartScreen").Checked = true;
					Find<Button>(dialog, "bNormal").PerformClick();
				});
				form.Show();
				// Pumps pending messages so the queued timer and any work started by Show run
				// before the checks.
				Application.DoEvents();
				Assert.IsType<frmStartSreen>(welcome);
				Assert.True(form.Visible);
				Assert.False(form.Menu.MenuItems[1].MenuItems[1].Checked);
			}
			Assert.Equal(1, Registry.GetValue(key, "DisableWelcomeScreen", null));

			welcome = null;
			using (frmSDD form = new frmSDD())
			{
				OnForm<frmStartSreen>(dialog => { welcome = dialog; dialog.Close(); });
				form.Show();
				Application.DoEvents();
				// A checked item means the welcome screen is on: with the setting at 1 it starts
				// unchecked, and one click checks it and stores 0, as asserted after the form
				// closes.
				MenuItem item = form.Menu.MenuItems[1].MenuItems[1];
				Assert.False(item.Checked);
				item.PerformClick();
				Assert.True(item.Checked);
			}
			// With the setting at 1 no welcome dialog opened, so the queued action never ran.
			Assert.Null(welcome);
			Assert.Equal(0, Registry.GetValue(key, "DisableWelcomeScreen", null));

			// A missing key is made by the first write, from the welcome screen or the menu.
			Registry.LocalMachine.DeleteSubKeyTree("Software\\Evritra\\SDD");
			using (frmStartSreen dialog = new frmStartSreen())
			{
				dialog.Show();
				Find<CheckBox>(dialog, "cbDoNotShowStartScreen").Checked = true;
				Find<Button>(dialog, "bNormal").PerformClick();
			}
			Assert.Equal(1, Registry.GetValue(key, "DisableWelcomeScreen", null));
			Registry.LocalMachine.DeleteSubKeyTree("Software\\Evritra\\SDD");
			// This time the menu makes the first write to the missing key; the check holds
			// whichever state the item ends in.
			using (frmSDD form = new frmSDD())
			{
				MenuItem item = form.Menu.MenuItems[1].MenuItems[1];
				item.PerformClick();
				Assert.Equal(item.Checked ? 0 : 1, Registry.GetValue(key, "DisableWelcomeScreen", null));
			}
		}

		[Fact]
		public void ScrubNowStartsTheEraserInItsFolder()
		{
			using (frmSDD form = new frmSDD())
			{
				// The program this item starts is expected to write eFlash/eraser.log naming the
				// folder it was run in; the log is polled for below.
				form.Menu.MenuItems[1].MenuItems[0].PerformClick();
			}
			WaitFor("eFlash/eraser.log");
			Assert.Contains(Path.Combine(Environment.CurrentDirectory, "eFlash"), File.ReadAllText("eFlash/eraser.log"));
		}
	}
}
