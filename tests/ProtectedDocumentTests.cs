/*
 * Tests protected documents. A save writes one file whose UTF-16 header sits in the first 137006
 * bytes, and the rest decrypts to the PDF only with its product code. ReadingTheIssueFile accepts
 * a saved file even while another reader holds it, and refuses a plain PDF with one box. OpenFile
 * finds no activation in a registry value that was not made for this computer.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AppCore;
using WelviLio;
using Xunit;
using static TestSupport;

public class ProtectedDocumentTests
{
	[Fact]
	public void SavedDocumentDecryptsToThePdfWithItsProductCodeOnly()
	{
		byte[] pdf = MakePdf(3);
		using (Form1 form = ShowForm1())
		{
			LoadDocument(form, pdf, TempFolder());
			// The second save replaces the document that the first one wrote.
			Assert.Equal(0, Answering(DialogResult.OK, () => { form.TSBsave_Click(null, null); form.TSBsave_Click(null, null); }));
			Assert.Single(Directory.GetFiles(Path.GetDirectoryName(SharedState.PayloadPath)));

			byte[] saved = File.ReadAllBytes(SharedState.PayloadPath);
			Assert.StartsWith(Header, Encoding.Unicode.GetString(saved, 0, 137006));
			// AES-CBC with PKCS7 padding adds 1 to 16 bytes, so the file is longer than the header
			// plus the PDF.
			Assert.True(saved.Length > 137006 + pdf.Length);

			// DecryptPayload appends to the shared buffer, so a fresh buffer holds only this
			// result.
			SharedState.DecryptedBuffer = new MemoryStream();
			LicenseCodeGenerator.DecryptPayload(ProductCode);
			Assert.Equal(pdf, SharedState.DecryptedBuffer.ToArray());
			Assert.ThrowsAny<CryptographicException>(() => LicenseCodeGenerator.DecryptPayload("ZZ99Z"));
		}
	}

	[Fact]
	public void ReadingTheIssueFileAcceptsASavedDocumentAndRefusesAPlainPdf()
	{
		using (Form1 form = ShowForm1())
		{
			string folder = TempFolder();
			LoadDocument(form, MakePdf(1), folder);
			Answering(DialogResult.OK, () => form.TSBsave_Click(null, null));
			Assert.True((bool)Call(form, "ReadingTheIssueFile"));
			using (new FileStream(SharedState.PayloadPath, FileMode.Open, FileAccess.Read, FileShare.Read))	// another program reads it and lets nobody write
				Assert.Equal(0, Answering(DialogResult.OK, () => Assert.True((bool)Call(form, "ReadingTheIssueFile"))));

			SharedState.PayloadPath = Path.Combine(folder, "plain.pdf");
			File.WriteAllBytes(SharedState.PayloadPath, MakePdf(1));
			bool accepted = true;
			Assert.Equal(1, Answering(DialogResult.OK, () => accepted = (bool)Call(form, "ReadingTheIssueFile")));
			Assert.False(accepted);
		}
	}

	[Fact]
	public void OpenFileFindsNoActivationForThisComputer()
	{
		ClearActivations();
		using (Form1 form = ShowForm1())
		{
			// This code was not computed from this computer's key, so OpenFile returns false and
			// the tools stay off.
			Activations().SetValue("AB1C2D3E4F5G", "1234567890");
			Assert.False(form.OpenFile());
			Assert.False(form.TSBclose.Enabled);
		}
	}

	[Fact]
	public void TransformDigitsKeepsEachHexDigitModTen()
	{
		// A is 10 and F is 15, which give 0 and 5; empty input gives empty output.
		Assert.Equal("0509", LicenseCodeGenerator.TransformDigits("AF09"));
		Assert.Equal("", LicenseCodeGenerator.TransformDigits(""));
	}
}
