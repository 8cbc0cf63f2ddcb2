using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AppCore;
using Microsoft.Win32;
using WelviLio;

// The forms share one display and the static SharedState.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

internal static class TestSupport
{
	internal const string Header = "~LABELS~/2a0ifqd105adkva~BREAKFASTDINNER!";
	internal const string ProductCode = "AB12C";

	internal static byte[] MakePdf(int pages)
	{
		StringBuilder pdf = new StringBuilder("%PDF-1.4\n1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
		pdf.AppendFormat("2 0 obj << /Type /Pages /Count {0} >> endobj\n", pages);
		for (int i = 0; i < pages; i++)
			pdf.AppendFormat("{0} 0 obj << /Type /Page /Parent 2 0 R >> endobj\n", i + 3);
		return Encoding.ASCII.GetBytes(pdf.Append("%%EOF\n").ToString());
	}

	/// <summary>Form1 as Program.Main creates it, shown so that its Load handler runs. The worker's
	/// handler that opens the command line's document is unhooked: the test host's arguments are none.</summary>
	internal static Form1 ShowForm1()
	{
		Form1 form = new Form1();
		Field<BackgroundWorker>(form, "backgroundWorker1").DoWork -=
			(DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), form, "backgroundWorker1_DoWork");
		form.Show();
		Application.DoEvents();
		return form;
	}

	/// <summary>Loads the PDF into the form as OpenFile does after its activation check, for a
	/// protected document at PayloadPath in the given folder.</summary>
	internal static void LoadDocument(Form1 form, byte[] pdf, string folder)
	{
		SharedState.PayloadPath = Path.Combine(folder, "sample.olr");
		SharedState.DocumentName = "sample.olr";
		SharedState.DocumentHeader = Header;
		SharedState.ProductCode = ProductCode;
		SharedState.DecryptedBuffer = new MemoryStream();
		form._doc = new pdftron.PDF.PDFDoc(pdf, pdf.Length);
		form.pdfViewCtrl1.SetDoc(form._doc);
		form.enableTools();
		form.TSLpage.Text = "of " + form._doc.GetPageCount();
	}

	internal static string TempFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		return folder;
	}

	internal static RegistryKey Activations()
	{
		return Registry.CurrentUser.CreateSubKey("Software\\NewTActivation");
	}

	internal static void ClearActivations()
	{
		Registry.CurrentUser.DeleteSubKeyTree("Software\\NewTActivation", false);
	}

	/// <summary>Runs the action while a UI timer answers every message box it shows; returns how many.</summary>
	internal static int Answering(DialogResult answer, Action action)
	{
		List<Form> answered = new List<Form>();
		using (Timer timer = new Timer { Interval = 50 })
		{
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && !answered.Contains(f)).ToArray())
				{
					answered.Add(box);
					box.DialogResult = answer;
				}
			};
			timer.Start();
			action();
		}
		return answered.Count;
	}

	internal static T Field<T>(object target, string name)
	{
		for (Type type = target.GetType(); ; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			if (field != null)
				return (T)field.GetValue(target);
		}
	}

	internal static object Call(object target, string name, params object[] args)
	{
		return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
	}

	/// <summary>Sends Enter to the text box or combo box of a tool strip, as a key event of its control.</summary>
	internal static void PressEnter(ToolStripControlHost host)
	{
		Call(host.Control, "OnKeyDown", new KeyEventArgs(Keys.Enter));
	}

	/// <summary>A left click on the viewer.</summary>
	internal static void ClickView(Form1 form)
	{
		Call(form.pdfViewCtrl1, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
	}
}
