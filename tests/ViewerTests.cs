/*
 * Tests Form1's viewer tools. xUnit makes a new instance for each test, so each test gets its own
 * shown form with a three-page PDF loaded into a new temp folder. Dispose resets the static
 * decrypted buffer and disposes the form. The tests cover page moves, zoom presets and tools,
 * layouts, tool modes, and the save prompt on closing a modified document.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppCore;
using pdftron.PDF;
using WelviLio;
using Xunit;
using static TestSupport;

public class ViewerTests : IDisposable
{
	/// <summary>
	/// The field initializer runs before the constructor, so the form is already shown when
	/// LoadDocument runs.
	/// </summary>
	private readonly Form1 form = ShowForm1();

	public ViewerTests()
	{
		LoadDocument(form, MakePdf(3), TempFolder());
	}

	public void Dispose()
	{
		// SharedState is static, so a fresh buffer keeps one test's decrypted bytes out of the
		// next test.
		SharedState.DecryptedBuffer = new MemoryStream();
		form.Dispose();
	}

	private T Item<T>(string name)
	{
		return Field<T>(form, name);
	}

	private void Type(ToolStripControlHost box, string text)
	{
		box.Text = text;
		// The form applies a typed value when Enter arrives, as it would from a user.
		PressEnter(box);
	}

	[Fact]
	public void PagesMoveWithNextPreviousAndTypedNumbers()
	{
		ToolStripTextBox page = Item<ToolStripTextBox>("TSTBcurrPage");
		// LoadDocument sets this label from the page count.
		Assert.Equal("of 3", form.TSLpage.Text);
		Item<ToolStripButton>("TSBnext").PerformClick();
		Assert.Equal(2, form.pdfViewCtrl1.GetCurrentPage());
		Assert.Equal("2", page.Text);
		Item<ToolStripButton>("TSBprev").PerformClick();
		Assert.Equal("1", page.Text);
		// On page 1, Previous asks for page 0, which SetCurrentPage refuses, so the page stays 1.
		Item<ToolStripButton>("TSBprev").PerformClick();
		Assert.Equal(1, form.pdfViewCtrl1.GetCurrentPage());

		Type(page, "3");
		Assert.Equal(3, form.pdfViewCtrl1.GetCurrentPage());
		// A value that is not a number leaves page 3, and the box shows the current page again.
		Type(page, "three");
		Assert.Equal("3", page.Text);
	}

	[Fact]
	public void ZoomFollowsPresetsTypedValuesFitsAndZoomTools()
	{
		ToolStripComboBox zoom = Item<ToolStripComboBox>("TSCBzoomin");
		zoom.SelectedIndex = 2;
		Assert.Equal(double.Parse(((string)zoom.Items[2]).TrimEnd('%')) / 100, form.pdfViewCtrl1.GetZoom());

		// Typing 80 sets zoom 0.8, and the box is rewritten as 80%.
		Type(zoom, "80");
		Assert.Equal(0.8, form.pdfViewCtrl1.GetZoom());
		Assert.Equal("80%", zoom.Text);
		Type(zoom, "big");
		Assert.Equal("80%", zoom.Text);

		System.Drawing.Size view = form.pdfViewCtrl1.ClientSize;
		zoom.SelectedIndex = zoom.Items.IndexOf("Fit Width");
		// Fit Width is the client width over 612 points; for example, 918 pixels gives 1.5.
		Assert.Equal(view.Width / 612.0, form.pdfViewCtrl1.GetZoom());
		zoom.SelectedIndex = zoom.Items.IndexOf("Fit Page");
		// Fit Page takes the smaller of the width ratio and the height-over-792 ratio.
		Assert.Equal(Math.Min(view.Width / 612.0, view.Height / 792.0), form.pdfViewCtrl1.GetZoom());

		form.pdfViewCtrl1.SetZoom(1.5);
		zoom.SelectedIndex = zoom.Items.IndexOf("Zoom x%");
		// Lets pending UI messages run before the box text is read.
		Application.DoEvents();
		Assert.Equal("150%", zoom.Text);

		Item<ToolStripButton>("TSBzoomin").PerformClick();
		ClickView(form);
		// The zoom-in tool doubles the zoom on a left click, so 1.5 becomes 3.
		Assert.Equal(3, form.pdfViewCtrl1.GetZoom());
		Item<ToolStripButton>("TSBzoomout").PerformClick();
		ClickView(form);
		ClickView(form);
		// Two zoom-out clicks halve the zoom twice, so 3 becomes 1.5 and then 0.75.
		Assert.Equal(0.75, form.pdfViewCtrl1.GetZoom());
	}

	[Fact]
	public void LayoutsSetThePresentationModeAndShowTheZoom()
	{
		form.pdfViewCtrl1.SetZoom(0.5);
		Item<ToolStripButton>("TSBDisingle").PerformClick();
		Assert.Equal(PDFViewCtrl.PagePresentationMode.e_single_page, Field<PDFViewCtrl.PagePresentationMode>(form.pdfViewCtrl1, "presentationMode"));
		// Changing the layout shows the current zoom of 0.5 as 50%.
		Assert.Equal("50%", Item<ToolStripComboBox>("TSCBzoomin").Text);
		Item<ToolStripButton>("TSBDidouble").PerformClick();
		Assert.Equal(PDFViewCtrl.PagePresentationMode.e_facing_continuous, Field<PDFViewCtrl.PagePresentationMode>(form.pdfViewCtrl1, "presentationMode"));
		Item<ToolStripButton>("TSBDisingleCont").PerformClick();
		Assert.Equal(PDFViewCtrl.PagePresentationMode.e_single_continuous, Field<PDFViewCtrl.PagePresentationMode>(form.pdfViewCtrl1, "presentationMode"));
	}

	[Theory]
	[InlineData("TSBpan", PDFViewCtrl.ToolMode.e_pan)]
	[InlineData("TSBcursor", PDFViewCtrl.ToolMode.e_annot_edit)]
	[InlineData("TSBzoomselect", PDFViewCtrl.ToolMode.e_zoom_in)]
	[InlineData("TSBhighligh", PDFViewCtrl.ToolMode.e_text_highlight)]
	[InlineData("TSBstickyNote", PDFViewCtrl.ToolMode.e_text_annot_create)]
	[InlineData("TSBtext", PDFViewCtrl.ToolMode.e_text_box_create)]
	[InlineData("TSBstamp", PDFViewCtrl.ToolMode.e_link_create)]
	[InlineData("TSBstrikeout", PDFViewCtrl.ToolMode.e_text_strikeout)]
	[InlineData("TSBunderline", PDFViewCtrl.ToolMode.e_text_underline)]
	[InlineData("TSBrect", PDFViewCtrl.ToolMode.e_rect_create)]
	[InlineData("TSBellipse", PDFViewCtrl.ToolMode.e_oval_create)]
	[InlineData("TSBfreeHand", PDFViewCtrl.ToolMode.e_ink_create)]
	[InlineData("TSBline", PDFViewCtrl.ToolMode.e_line_create)]
	[InlineData("TSBarrow", PDFViewCtrl.ToolMode.e_arrow_create)]
	public void ToolButtonsSetTheirToolMode(string button, PDFViewCtrl.ToolMode mode)
	{
		Item<ToolStripButton>(button).PerformClick();
		Assert.Equal(mode, Field<PDFViewCtrl.ToolMode>(form.pdfViewCtrl1, "toolMode"));
	}

	[Fact]
	public void CloseAsksToSaveOnlyAModifiedDocument()
	{
		// There is no Answering here: an unmodified document must close without any box, and the
		// title returns to WelviLio.
		form.TSBclose.PerformClick();
		Assert.False(form.TSBclose.Enabled);
		Assert.Equal("WelviLio", form.Text);

		LoadDocument(form, MakePdf(2), TempFolder());
		string path = SharedState.PayloadPath;
		Item<ToolStripButton>("TSBhighligh").PerformClick();
		// Any tool after zoom-out marks the document modified on a click.
		ClickView(form);
		// Cancel on the save prompt keeps the document open and modified.
		Assert.Equal(1, Answering(DialogResult.Cancel, form.TSBclose.PerformClick));
		Assert.True(form.TSBclose.Enabled);
		Assert.True(form._doc.IsModified());

		// The document's folder is gone: the save fails, and the document stays open with its changes.
		string folder = Path.GetDirectoryName(path);
		Directory.Move(folder, folder + ".away");
		// Two boxes appear: the prompt, and then the failed save.
		Assert.Equal(2, Answering(DialogResult.Yes, form.TSBclose.PerformClick));
		Assert.True(form.TSBclose.Enabled);
		Assert.True(form._doc.IsModified());
		Directory.Move(folder + ".away", folder);

		// With the folder back, Yes saves and closes; the file now holds more than the 137006-byte
		// header.
		Assert.Equal(1, Answering(DialogResult.Yes, form.TSBclose.PerformClick));
		Assert.False(form.TSBclose.Enabled);
		Assert.True(new FileInfo(path).Length > 137006);
	}

	[Fact]
	public void ClosingTheWindowAsksToSaveAModifiedDocument()
	{
		string path = SharedState.PayloadPath;
		Item<ToolStripButton>("TSBline").PerformClick();
		ClickView(form);
		Assert.Equal(1, Answering(DialogResult.Cancel, form.Close));
		Assert.True(form.Visible);
		Assert.Equal(1, Answering(DialogResult.No, form.Close));
		Assert.False(form.Visible);
		// LoadDocument only sets the path, and No skipped the save, so no file was written.
		Assert.False(File.Exists(path));
	}
}
