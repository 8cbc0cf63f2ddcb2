namespace WelviLio
{
	/// <summary>
	/// The program's own viewer control, docked in Form1.
	/// </summary>
	public class MyPdfCtrl : pdftron.PDF.PDFViewCtrl
	{
	}
}
