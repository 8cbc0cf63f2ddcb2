// Stand-in for the PDF engine (namespace pdftron), which no package registry serves: it keeps a
// document's bytes, counts its pages and saves them back. It does not parse or render PDF.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace pdftron
{
	public static class PDFNet
	{
		/// <summary>The stand-in needs no set-up.</summary>
		public static void Initialize()
		{
		}
	}

	namespace SDF
	{
		public class SDFDoc
		{
			public enum SaveOptions { e_remove_unused }
		}
	}

	namespace PDF
	{
		public class PDFDoc : IDisposable
		{
			private byte[] bytes = new byte[0];
			private int pageCount;
			private bool modified;

			public PDFDoc()
			{
			}

			/// <summary>Keeps the first size bytes of buf, which must start a PDF.</summary>
			public PDFDoc(byte[] buf, int size)
			{
				if (size < 5 || Encoding.ASCII.GetString(buf, 0, 5) != "%PDF-")
					throw new ArgumentException("Not a PDF document");
				bytes = new byte[size];
				Array.Copy(buf, bytes, size);
				string text = Encoding.GetEncoding("iso-8859-1").GetString(bytes);
				pageCount = Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count;
			}

			/// <summary>The number of page objects (/Type /Page, not /Pages), counted when the document was made.</summary>
			public int GetPageCount()
			{
				return pageCount;
			}

			public bool IsModified()
			{
				return modified;
			}

			internal void SetModified()
			{
				modified = true;
			}

			public void Save(Stream stream, SDF.SDFDoc.SaveOptions options)
			{
				stream.Write(bytes, 0, bytes.Length);
				modified = false;
			}

			public void Close()
			{
				bytes = new byte[0];
				pageCount = 0;
				modified = false;
			}

			public void Dispose()
			{
				Close();
			}
		}
	}
}
