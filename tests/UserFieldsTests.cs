/*
 * Checks that frmUserFields shows the lines already in report.txt, and that Cancel leaves the file
 * unchanged even after the box was edited.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SecureDataDisposal.Tests
{
	public class UserFieldsTests : Install
	{
		[Fact]
		public void SavedFieldsShowAgainAndCancelKeepsThem()
		{
			File.WriteAllLines("report.txt", new[] { "Technician: Ann", "Asset: PC-7" });
			using (frmUserFields fields = new frmUserFields())
			{
				fields.Show();
				TextBox box = Find<TextBox>(fields, "tbUserFields");
				Assert.Equal(new[] { "Technician: Ann", "Asset: PC-7" }, box.Lines);
				box.Text = "changed";
				Find<Button>(fields, "buttonCancel").PerformClick();
			}
			Assert.Equal(new[] { "Technician: Ann", "Asset: PC-7" }, File.ReadAllLines("report.txt"));
		}
	}
}
