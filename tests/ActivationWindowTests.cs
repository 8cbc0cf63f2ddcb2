/*
 * Tests the activation window on a shown Form1. Opening it adds it as the form's only MDI child
 * and turns opening off. It shows and copies the read-only computer key, and closing it turns
 * opening back on. A code that does not match stores nothing.
 */
using System.Windows.Forms;
using AppCore;
using WelviLio;
using Xunit;
using static TestSupport;

public class ActivationWindowTests
{
	[Fact]
	public void WindowShowsAndCopiesTheComputerKeyAndClosingEnablesOpen()
	{
		using (Form1 form = ShowForm1())
		{
			Call(form, "OpeningTheWindow");
			Form2 window = Assert.IsType<Form2>(Assert.Single(form.MdiChildren));
			Assert.Equal("Clipboard", window.Text);
			Assert.False(form.TSBopenfile.Enabled);

			TextBox key = Field<TextBox>(window, "TBlicenseKey");
			Assert.Equal(SharedState.LicenseKey, key.Text);
			Assert.True(key.ReadOnly);
			Field<Button>(window, "BTcopy").PerformClick();
			Assert.Equal(SharedState.LicenseKey, Clipboard.GetText());

			window.Close();
			Assert.True(form.TSBopenfile.Enabled);
		}
	}

	[Theory]
	[InlineData("AB1C2D3E4F5G", "1234567890")]
	[InlineData("", "")]
	public void ActivateRefusesACodeThatIsNotThisComputersAndStoresNothing(string serial, string code)
	{
		// Empties the activation key first, so the before and after lists show only what this
		// click adds.
		ClearActivations();
		using (Form1 form = ShowForm1())
		using (Form2 window = new Form2(form))
		{
			window.Show();
			string[] before = Activations().GetValueNames();
			Field<TextBox>(window, "TBserial").Text = serial;
			Field<TextBox>(window, "TBactivation").Text = code;
			// Exactly one error box appears, and the window stays open afterwards.
			Assert.Equal(1, Answering(DialogResult.OK, () => Field<Button>(window, "BTactivate").PerformClick()));
			Assert.Equal(before, Activations().GetValueNames());
			Assert.True(window.Visible);
		}
	}
}
