/*
 * Checks what Form1's Load leaves behind: document tools and viewer off, opening on, the title, a
 * 32-digit computer key, and the form's Version stored as SecurityKey.
 */
using AppCore;
using WelviLio;
using Xunit;
using static TestSupport;

public class StartTests
{
	[Fact]
	public void LoadDisablesTheToolsAndRecordsTheComputerKeyAndVersion()
	{
		using (Form1 form = ShowForm1())
		{
			Assert.False(form.TSBclose.Enabled);
			Assert.False(Field<System.Windows.Forms.ToolStripButton>(form, "TSBsave").Enabled);
			Assert.False(form.pdfViewCtrl1.Visible);
			Assert.True(form.TSBopenfile.Enabled);
			Assert.Equal("WelviLio", form.Text);
			Assert.Matches("^[0-9]{32}$", SharedState.LicenseKey);
			Assert.Equal(Field<int>(form, "Version"), Activations().GetValue("SecurityKey"));
		}
	}
}
