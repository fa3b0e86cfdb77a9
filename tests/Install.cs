using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share the working folder and the registry, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SecureDataDisposal.Tests
{
	/// <summary>
	/// A fresh install folder made the working folder, as the program runs from its own, with the
	/// stand-ins in stubs/ on PATH and the welcome-screen setting restored afterwards.
	/// </summary>
	public class Install : IDisposable
	{
		const string SddKey = "Software\\Evritra\\SDD";
		readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
		readonly string folder = Path.Combine(Path.GetTempPath(), "sdd-" + Guid.NewGuid().ToString("N"));
		readonly object welcomeSetting = Registry.LocalMachine.CreateSubKey(SddKey).GetValue("DisableWelcomeScreen");

		public Install()
		{
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			string stubs = Path.GetFullPath(Path.Combine(bin, "../../../../stubs"));
			if (!Environment.GetEnvironmentVariable("PATH").StartsWith(stubs))
				Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));

			Environment.CurrentDirectory = Directory.CreateDirectory(folder).FullName;
			foreach (string part in new[] { "auto", "image", "eFlash" })
				Directory.CreateDirectory(part);
			File.Copy(Path.Combine(bin, "auto", "AutoSDD.bat"), "auto/AutoSDD.bat");
		}

		public static void SetWelcomeScreenOff(int disable)
		{
			Registry.LocalMachine.CreateSubKey(SddKey).SetValue("DisableWelcomeScreen", disable);
		}

		public static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Runs the action, from a timer, on the first open form of type T other than the one
		/// given, since a modal dialog holds the test's thread until it closes. The timer ends
		/// with the test.
		/// </summary>
		public void OnForm<T>(Action<T> action, Form other = null) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timers.Add(timer);
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open is T && open != other && open.Visible)
					{
						timer.Stop();
						action((T)open);
						return;
					}
				}
			};
			timer.Start();
		}

		public static void WaitFor(string path)
		{
			for (int i = 0; i < 100 && !File.Exists(path); i++)
				Thread.Sleep(100);
		}

		public void Dispose()
		{
			foreach (System.Windows.Forms.Timer timer in timers)
				timer.Dispose();
			RegistryKey key = Registry.LocalMachine.CreateSubKey(SddKey);
			if (welcomeSetting == null)
				key.DeleteValue("DisableWelcomeScreen", false);
			else
				key.SetValue("DisableWelcomeScreen", welcomeSetting);
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(folder, true);
		}
	}
}
