// Stand-in for the engine's viewer control (namespace pdftron), which no package registry serves:
// it keeps the current page, zoom, layout and tool, and paints them as one line of text instead
// of rendering pages.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pdftron.PDF
{
	public class PDFViewCtrl : Control
	{
		public enum PageViewMode { e_fit_page = 0, e_fit_width = 1 }

		public enum PagePresentationMode { e_single_page, e_single_continuous, e_facing_continuous }

		// Every tool after e_zoom_out makes an annotation.
		public enum ToolMode
		{
			e_pan, e_annot_edit, e_zoom_in, e_zoom_out,
			e_text_highlight, e_text_underline, e_text_strikeout, e_text_annot_create, e_text_box_create,
			e_link_create, e_line_create, e_arrow_create, e_rect_create, e_oval_create, e_ink_create
		}

		// A US-Letter page in points.
		private const double PageWidth = 612, PageHeight = 792;

		private PDFDoc doc;
		private int currentPage;
		private double zoom = 1;
		private PagePresentationMode presentationMode = PagePresentationMode.e_single_continuous;
		private ToolMode toolMode = ToolMode.e_pan;

		public bool SetDoc(PDFDoc doc)
		{
			this.doc = doc;
			currentPage = 1;
			Invalidate();
			return true;
		}

		public PDFDoc GetDoc()
		{
			return doc;
		}

		public int GetCurrentPage()
		{
			return currentPage;
		}

		public bool SetCurrentPage(int page)
		{
			if (doc == null || page < 1 || page > doc.GetPageCount())
				return false;
			currentPage = page;
			Invalidate();
			return true;
		}

		public bool GotoPreviousPage()
		{
			return SetCurrentPage(currentPage - 1);
		}

		public bool GotoNextPage()
		{
			return SetCurrentPage(currentPage + 1);
		}

		public double GetZoom()
		{
			return zoom;
		}

		public void SetZoom(double zoom)
		{
			this.zoom = zoom;
			Invalidate();
		}

		/// <summary>Sets the zoom that fits a page, or its width, into the control.</summary>
		public void SetPageViewMode(PageViewMode mode)
		{
			double fitWidth = ClientSize.Width / PageWidth;
			SetZoom(mode == PageViewMode.e_fit_width ? fitWidth : Math.Min(fitWidth, ClientSize.Height / PageHeight));
		}

		public void SetPagePresentationMode(PagePresentationMode mode)
		{
			presentationMode = mode;
			Invalidate();
		}

		public void SetToolMode(ToolMode mode)
		{
			toolMode = mode;
			Invalidate();
		}

		/// <summary>The stand-in has no navigation toolbar to show.</summary>
		public void ShowNavToolbar(bool show)
		{
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Button != MouseButtons.Left || doc == null)
				return;
			if (toolMode == ToolMode.e_zoom_in)
				SetZoom(zoom * 2);
			else if (toolMode == ToolMode.e_zoom_out)
				SetZoom(zoom / 2);
			else if (toolMode > ToolMode.e_zoom_out)
				doc.SetModified();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (doc == null)
				return;
			string line = string.Format("Page {0} of {1}   Zoom {2}%   {3}   {4}", currentPage, doc.GetPageCount(),
				(int)(zoom * 100), presentationMode, toolMode);
			e.Graphics.DrawString(line, Font, Brushes.Black, 8, 8);
		}
	}
}
