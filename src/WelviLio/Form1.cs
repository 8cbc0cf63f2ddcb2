using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.IO;
using System.Management;
using System.Text;
using Microsoft.Win32;
using AppCore;

namespace WelviLio
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : Form
	{
		//Variables
		public MyPdfCtrl pdfViewCtrl1;
		/// <summary>
		/// The field starts as an empty document so that disableTools, called from Form1_Load, has
		/// a document to dispose and close.
		/// </summary>
		public pdftron.PDF.PDFDoc _doc = new pdftron.PDF.PDFDoc();

		//Global Variables for Sending Data
		private int Version = 2;
		/// <summary>
		/// Read by doNotSaveFuncMDIParent straight after it calls TSBsave_Click.
		/// </summary>
		private bool saveFailed;	//true when the last save failed
		private ToolStrip toolStrip1;
		private ToolStrip toolStrip2;
		public ToolStripButton TSBopenfile;
		private ToolStripButton TSBsave;
		public ToolStripButton TSBclose;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton TSBprev;
		private ToolStripButton TSBnext;
		private ToolStripTextBox TSTBcurrPage;
		public ToolStripLabel TSLpage;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton TSBcursor;
		private ToolStripButton TSBpan;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton TSBzoomselect;
		private ToolStripButton TSBzoomout;
		private ToolStripButton TSBzoomin;
		private ToolStripComboBox TSCBzoomin;
		private System.ComponentModel.IContainer components = null;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripButton TSBDisingleCont;
		private ToolStripButton TSBDisingle;
		private ToolStripButton TSBDidouble;
		private OpenFileDialog openFileDialog1;
		private ToolStripButton TSBstamp;
		private ToolStripButton TSBhighligh;
		private ToolStripButton TSBunderline;
		private ToolStripButton TSBstrikeout;
		private ToolStripButton TSBarrow;
		private ToolStripButton TSBline;
		private ToolStripButton TSBrect;
		private ToolStripButton TSBellipse;
		private ToolStripButton TSBfreeHand;
		private ToolStripButton TSBstickyNote;
		private ToolStripButton TSBtext;
		private ToolStripSeparator toolStripSeparator8;
		private Panel panel1;
		private Button button1;
		private BackgroundWorker backgroundWorker1;
		private Panel panel2;
		private Label label2;

		private PictureBox pictureBox1;

		//Initiate every thing when you open the application
		/// <summary>
		/// Initilization for the windows form.
		/// </summary>
		public Form1()
		{
			InitializeComponent();

			//Viewer creation and settings
			pdfViewCtrl1 = new MyPdfCtrl();
			pdfViewCtrl1.Location = new System.Drawing.Point(0, 0);
			pdfViewCtrl1.Dock = DockStyle.Fill;

			panel1.Controls.Add(pdfViewCtrl1);

		}

		//Function that disables every thing after opening the form (disable tools and functionalities)
		private void Form1_Load(object sender, System.EventArgs e)
		{

			//disable the tools

			try
			{
				disableTools();
			}
			catch (Exception eMessage)               //An Exception to see the problems in retriving data we are trying to retrieve
			{
				MessageBox.Show("Error: Disabling the tools at the start\n" + eMessage.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Any failure during startup ends the process with exit code 1, so the form never
				// shows in a half-set-up state.
				Environment.Exit(1);
			}
			// Reading the harddrive and saving it into a variable for the software license
			try
			{
				GetVolumeSerial();
			}
			catch (Exception eMessage)               //An Exception to see the problems in retriving data we are trying to retrieve
			{
				MessageBox.Show("Error in retrieving the harddrive ID \n" + eMessage.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);
			}

			try
			{
				ReadingRegistery();
			}
			catch (Exception eMessage)               //An Exception to see the problems in retriving data we are trying to retrieve
			{
				MessageBox.Show("Error in negotiating registery keys license \n" + eMessage.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);
			}

			panel2.Visible = true;
			// The worker starts only after the tool, drive and registry steps have passed, since
			// each of those exits on failure. panel2 shows the loading bar until
			// RunWorkerCompleted hides it.
			backgroundWorker1.RunWorkerAsync();

		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			panel2.Visible = false;

		}

		// Opening and reading anything in the foldering and checking if its satisfied with the C# program because it is the core of everything
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			string FileName = "";
			string[] args = System.Environment.GetCommandLineArgs();
			for (int i = 1; i < args.Length; i++)
			{
				// The arguments are joined with single spaces, so a path split at its spaces is
				// rebuilt. For example "C:\My" and "Docs\a.pdf" give "C:\My Docs\a.pdf"; runs of
				// several spaces shrink to one.
				FileName = (FileName + " " + args[i].Trim()).Trim();
			}

			// With no arguments FileName stays empty, so nothing is opened at startup; a name
			// needs at least 3 characters.
			if (FileName.Length > 2)
			{
				openFileDialog1.FileName = FileName;

				SharedState.PayloadPath = openFileDialog1.FileName;
				SharedState.DocumentName = openFileDialog1.SafeFileName;
				// The header label is checked before any decryption is tried; a file that fails
				// the check is never decrypted.
				if (!ReadingTheIssueFile()) return;  //Checks if the file is what we are expecting it to be
				if (!OpenFile())
					OpeningTheWindow();//Opens my PDF Viewer
			}
		}

		//A Function that reads the security key from the registery
		/// <summary>
		/// Reads the security key for the software which is assigned based on the harddrive ID
		/// </summary>
		private void ReadingRegistery()
		{

			//Reading the secruity key for the software
			string value = "10001";
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\NewTActivation");
			try {
				// If the subkey is missing, OpenSubKey returns null and the call throws. The catch
				// then creates the key with the current Version and returns without comparing
				// versions.
				value = key.GetValue("SecurityKey").ToString();
				key.Close();	
			} catch {
				// create the new key
				key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\NewTActivation");
				key.SetValue("SecurityKey", Version);
				key.Close();
				return;
			}

			// A stored value not above Version is overwritten with Version. A higher value exits
			// the program; for example a stored 3 against Version 2 stops the start.
			if (Convert.ToInt32(value) <= Version)
			{
				key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\NewTActivation");
				key.SetValue("SecurityKey", Version);
			}
			else
			{
				DialogResult result = MessageBox.Show("Version Mismatch Please download the latest stand-alone PDF Viewer.");
				Environment.Exit(1);	//Unsuccessful termination of the program
			}
		}

		//A function that returns the harddrive ID based on the harddrive you plugged into the physical computer
		/// <summary>
		/// Reads the HardDrive of the computer that contain the software and returns the HardDrive ID
		/// </summary>
		private void GetVolumeSerial()
		{

			SharedState.LicenseKey = "";
			ManagementObjectSearcher driveInfo = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
			try
			{
				foreach (ManagementObject drive in driveInfo.Get())
				{
					// The license key is the disk model strings followed by the physical adapters'
					// MAC addresses, in the order WMI returns them. A failed query is ignored, so
					// the key may hold only one of the two parts.
					SharedState.LicenseKey += drive["Model"];
				}
			}
			catch { }

			try
			{
				driveInfo = new ManagementObjectSearcher("SELECT * FROM Win32_networkadapter WHERE PhysicalAdapter='True'");
				foreach (ManagementObject drive in driveInfo.Get())
				{
					SharedState.LicenseKey += drive["MacAddress"];
				}
			}
			catch { }
			// A key of 5 characters or fewer gets a fixed suffix so the hash input has at least 6
			// characters.
			if (SharedState.LicenseKey.Length <= 5) 
				SharedState.LicenseKey += "EARTH";

			string hddSerial = "";
			try
			{
				// ASCII turns characters outside ASCII into '?'. MD5 gives 16 bytes, which become
				// 32 uppercase hex characters; for example the byte 0x0A becomes "0A".
				byte[] encFor = System.Text.Encoding.ASCII.GetBytes(SharedState.LicenseKey);
				byte[] encodedBytes = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(encFor);
				StringBuilder sb = new StringBuilder(encodedBytes.Length);
				for (int i = 0; i < encodedBytes.Length; i++)
				{
					sb.Append(encodedBytes[i].ToString("X2")); //X2 formats to hexadecimal
				}
				hddSerial = sb.ToString();
			}
			catch
			{
				DialogResult result = MessageBox.Show("Cant get the HDD serial Please contact administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);	//Unsuccessful termination of the program
			}

			SharedState.LicenseKey = LicenseCodeGenerator.TransformDigits(hddSerial);

			// An empty result from TransformDigits ends the program, so later code can rely on a
			// non-empty license key.
			if (SharedState.LicenseKey == "")
			{
				MessageBox.Show("Couldn't get HDD serial. Please contact administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Environment.Exit(1);
			}
		}

		//Opening the file the program receives, after the license in the registery is matched
		/// <summary>
		/// A function that decrypts the opened file with the registery key matching this computer and loads it into the viewer.
		/// </summary>
		/// <returns>Boolean True if the file satisfies our criteria and False if otherwise.</returns>
		internal bool OpenFile()
		{
			RegistryKey reg = Registry.CurrentUser.OpenSubKey("Software\\NewTActivation");
			if (reg != null)
			{
				string[] Names = reg.GetValueNames();
				for (int i = 0; i < Names.Length; i++)
				{
					// Every value name under the activation subkey passes through this loop,
					// including "SecurityKey" written by ReadingRegistery, so each name needs at
					// least 11 characters. The product code is the characters at positions 2, 4,
					// 7, 8 and 10; for example "ABCDEFGHIJK" gives "CEHIK".
					char[] arr = { (Names[i])[2], (Names[i])[4], (Names[i])[7], (Names[i])[8], (Names[i])[10] };
					string vac = "";
					for (int j = 0; j < 5; j++) vac += arr[j];
					// ProductCode is set before the value is checked, so after a loop with no
					// match it holds the code of the last name tried.
					SharedState.ProductCode = vac;

					// A name counts only when its stored value, trimmed, equals the code computed
					// from this machine's license key and that name; otherwise the next name is
					// tried.
					if (reg.GetValue(Names[i]).ToString().Trim() != LicenseCodeGenerator.ComputeCode(SharedState.LicenseKey.Trim(), Names[i].Trim()))
						continue;
					else
					{	// Reversing the encryption
						try
						{	//Openning the file passed and memorize it in the memory
							SharedState.DecryptedBuffer = new MemoryStream();

							//Openning the file
							LicenseCodeGenerator.DecryptPayload(SharedState.ProductCode);
							pdftron.PDFNet.Initialize();

							//loading the new PDF
							byte[] buffer = SharedState.DecryptedBuffer.ToArray();
							_doc = new pdftron.PDF.PDFDoc(buffer, buffer.Length);

							//SetDoc() makes the specified pdf to be loaded in.
							if (InvokeRequired)
							{
								// OpenFile is reached from the background worker, so the viewer
								// and toolbar are only touched through BeginInvoke. True is
								// returned before the queued SetDoc has run.
								BeginInvoke(new MethodInvoker(delegate ()
								{
									bool result = pdfViewCtrl1.SetDoc(_doc);
									enableTools();
									TSLpage.Text = "of " + _doc.GetPageCount(); //This calculates the number of pages and the labels it.
								}));
							}
							else
							{
								bool result = pdfViewCtrl1.SetDoc(_doc);
								enableTools();
								TSLpage.Text = "of " + _doc.GetPageCount(); //This calculates the number of pages and the labels it.
							}
							return true;
						}
						catch
						{
							// Any failure while decrypting or loading moves on to the next
							// registry value; if no value succeeds the method returns false and
							// the caller opens Form2 instead.
							continue;	//continue looking in for the registery key
						}
					}	// end of else
				}	// end of the for loop
			}	// end of reg != null if statement
			return false;
		}

		//The function that opens the window and checks to see if the form is open. The form is the window being opened
		private void OpeningTheWindow()
		{
			try
			{
				if (InvokeRequired)
				{
					BeginInvoke(new MethodInvoker(delegate ()
					{
						// Form2 opens as an MDI child when no registry value unlocks the file; the
						// open button stays disabled while it is shown.
						Form newMDIChild = new Form2(this);
						newMDIChild.MdiParent = this;
						newMDIChild.Show();
						newMDIChild.Text = "Clipboard";
						this.TSBopenfile.Enabled = false;
					}));
				}
				else
				{
					Form newMDIChild = new Form2(this);
					newMDIChild.MdiParent = this;
					newMDIChild.Show();
					newMDIChild.Text = "Clipboard";
					this.TSBopenfile.Enabled = false;
				}
			}
			catch (Exception eMessage)
			{
				MessageBox.Show("Error in opening in Trying to open New wiondow: \n" + eMessage.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		//Function that disables the tools and any functionalities existing in the PDF file
		/// <summary>
		/// A function that disables the tools and any functionalities existing in the PDF file.
		/// </summary>
		public void disableTools()
		{
			_doc.Dispose();
			_doc.Close();
			panel1.Visible = false;

			//disable the tools
			TSBhighligh.Enabled = false;
			TSBstickyNote.Enabled = false;
			TSBstamp.Enabled = false;
			TSBtext.Enabled = false;
			TSBunderline.Enabled = false;
			TSBstrikeout.Enabled = false;
			TSBarrow.Enabled = false;
			TSBline.Enabled = false;
			TSBrect.Enabled = false;
			TSBellipse.Enabled = false;
			TSBfreeHand.Enabled = false;
			TSBopenfile.Enabled = true;
			pdfViewCtrl1.Visible = false;
			pdfViewCtrl1.Enabled = false;
			TSBsave.Enabled = false;
			TSBclose.Enabled = false;
			TSBprev.Enabled = false;
			TSBnext.Enabled = false;
			TSTBcurrPage.Enabled = false;
			TSLpage.Enabled = false;
			TSBcursor.Enabled = false;
			TSBpan.Enabled = false;
			TSBzoomselect.Enabled = false;
			TSBzoomout.Enabled = false;
			TSBzoomin.Enabled = false;
			TSCBzoomin.Enabled = false;
			TSBDisingle.Enabled = false;
			TSBDisingleCont.Enabled = false;
			TSBDidouble.Enabled = false;

			pdfViewCtrl1.Visible = false;
			this.Text = "WelviLio";
			openFileDialog1.Reset();
			// Path and product code are set to a fixed placeholder, so no later save can reuse the
			// previous document's path or key.
			SharedState.PayloadPath = "V0dGaE9rZ3lORElxS1N0eFltYWZpS0M1cFN2UlptQm5UaENlRXBhQ2hGYmRUakNwYWEvKz0";
			SharedState.ProductCode = "V0dGaE9rZ3lORElxS1N0eFltYWZpS0M1cFN2UlptQm5UaENlRXBhQ2hGYmRUakNwYWEvKz0";

			SharedState.DecryptedBuffer.Flush();
			SharedState.DecryptedBuffer.Close();
		}

		//Function enables the tools when the PDF is loaded properly and checks if the file opens correctly.
		/// <summary>
		/// A Function that enables the tools when the PDF is loaded properly and checks if the file opens correctly.
		/// </summary>
		public void enableTools()
		{
			panel1.Visible = true;

			//Enabling all the functionality
			TSBhighligh.Enabled = true;
			TSBstickyNote.Enabled = true;
			TSBstamp.Enabled = true;
			TSBtext.Enabled = true;
			TSBunderline.Enabled = true;
			TSBstrikeout.Enabled = true;
			TSBarrow.Enabled = true;
			TSBline.Enabled = true;
			TSBrect.Enabled = true;
			TSBellipse.Enabled = true;
			TSBfreeHand.Enabled = true;
			TSBsave.Enabled = true;
			TSBclose.Enabled = true;
			TSBprev.Enabled = true;
			TSBnext.Enabled = true;
			TSTBcurrPage.Enabled = true;
			// A newly loaded document starts with the page box at 1 and the zoom box at "100%".
			TSTBcurrPage.Text = "1";
			TSLpage.Enabled = true;
			TSBcursor.Enabled = true;
			TSBpan.Enabled = true;
			TSBzoomselect.Enabled = true;
			TSBzoomout.Enabled = true;
			TSBzoomin.Enabled = true;
			TSCBzoomin.Enabled = true;
			TSCBzoomin.Text = "100%";
			TSBDisingle.Enabled = true;
			TSBDisingleCont.Enabled = true;
			TSBDidouble.Enabled = true;
			pdfViewCtrl1.Enabled = true;
			pdfViewCtrl1.Visible = true;
			pdfViewCtrl1.Focus();
			pdfViewCtrl1.ShowNavToolbar(true);

			// The title is the document name without its extension, for example "report.pdf" shows
			// as "report".
			this.Text = Path.GetFileNameWithoutExtension(SharedState.DocumentName);
		}

		//Saving the file
		/// <summary>
		/// A Function that allows the user to save the opened file in the same file.
		/// </summary>		
		public void TSBsave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Encrypting the file
				string salt = EncodedStrings.GetString(443) + SharedState.ProductCode;

				//Choosing the key material according to the product code
				switch (SharedState.ProductCode)
				{
					case "1000000000000":
					case "2184520000000":
					case "3432560000000":
					case "4812050000000":
					case "5237560000000":
					case "6512560000000":
					case "7564250000000":
					case "8912560000000":
					case "9712520000000":
					case "100000000000": break;
					default: salt = SharedState.ProductCode + "34561cgjhvvvvv"; break;
				}
				// ENCRYPTION
				UnicodeEncoding encoding = new UnicodeEncoding();
				// The header is a fixed block of 137006 bytes, the same size ReadingTheIssueFile
				// reads back. The two values must stay equal. As UTF-16 the block holds 68503
				// characters; a longer header is cut off and a shorter one is padded with zero
				// bytes.
				int bufferSize = 137006;
				// Output goes to a temporary file first, so the document on disk is replaced only
				// after the header and the encrypted body have both been written.
				string outFile = SharedState.PayloadPath + ".tmp";	//the document is replaced only once this file is whole
				using (FileStream fsOut = new FileStream(outFile, FileMode.Create))
				{
					// Convert the labels string to a byte array, it fills the header at the start of the outputted file
					byte[] data = encoding.GetBytes(SharedState.DocumentHeader);
					if (data.Length >= bufferSize)
					{
						// Write the part of the string that fits into the header
						fsOut.Write(data, 0, bufferSize);
					}
					else
					{
						// Write the string to the file and fill the rest of the header
						fsOut.Write(data, 0, data.Length);
						for (int i = data.Length; i < bufferSize; i++)
						{
							fsOut.WriteByte(0);	//Zero Bytes
						}
					}
				}

				//Encryption Section of the Sofware
				byte[] saltBytes = encoding.GetBytes(salt);
				RijndaelManaged RMCrypto = LicenseCodeGenerator.DocumentCipher(saltBytes);
				// The file is opened in Append mode so the ciphertext starts right after the
				// header block. Disposing the CryptoStream writes the final padded block before
				// the file is moved.
				using (FileStream fsCrypt = new FileStream(outFile, FileMode.Append))
				using (CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateEncryptor(), CryptoStreamMode.Write))
				{
					MemoryStream ms = new MemoryStream();
					_doc.Save(ms, pdftron.SDF.SDFDoc.SaveOptions.e_remove_unused);

					ms.Seek(0, SeekOrigin.Begin);
					int pdfByte;
					while ((pdfByte = ms.ReadByte()) != -1)
					{
						cs.WriteByte((Byte)pdfByte);
					}
					ms.WriteTo(SharedState.DecryptedBuffer);	//writing the file

					ms.Close();
				}

				// File.Replace needs an existing target, so a missing document is moved into place
				// instead. A null backup name means no backup copy is kept.
				if (File.Exists(SharedState.PayloadPath)) File.Replace(outFile, SharedState.PayloadPath, null);
				else File.Move(outFile, SharedState.PayloadPath);
				saveFailed = false;
			}
			catch
			{
				saveFailed = true;
				MessageBox.Show("Error Saving the file. \n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		//Closing the file and prompting the user to decide if they want to save or not
		private void TSBclose_Click(object sender, System.EventArgs e)
		{
			doNotSaveFuncMDIParent();
		}

		//Checks if you want to save or not when the document is altered
		//If yes it will prompt the user with the save dialogue otherwise it will close the doce
		/// <summary>
		/// This Function checks if the user wants to save or not the file. When the user closes the form the form prompts the user in the case of saving the data. If de user wants to save the same thing will happen as when someone presses the save, otherwise the form will close.
		/// </summary> 
		private DialogResult doNotSaveFuncMDIParent()
		{
			DialogResult dr;
			try
			{
				// If the document contains unsaved changes, figure out if user wants to save them or not
				if (_doc.IsModified())
				{
					// Answering No falls through and closes the document without saving.
					dr = MessageBox.Show("Do you want to save changes to " + SharedState.DocumentName + "?",
						  "OLRPDFViewer", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

					// If the user chooses "Cancel" in the above dialog, keep the document open.
					if (dr == DialogResult.Cancel)
					{
						return dr;
					}
					else if (dr == DialogResult.Yes)
					{
						TSBsave_Click(null, null);  //Contains the save function
						// A failed save returns Cancel so that opening another file or closing the
						// form stops and the unsaved edits stay in the viewer.
						if (saveFailed) return DialogResult.Cancel;	//the document stays open with its changes
					}
				}

				//Clean a lot of codes
				_doc.Close();
				disableTools();
				dr = DialogResult.No;
			}
			catch
			{
				MessageBox.Show("Error when closing the PDF", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				// If closing fails the whole form is closed, and No is returned so callers do not
				// treat it as a cancel.
				Close();
				dr = DialogResult.No;
			}

			return dr;
		}

		//Reading the file opened
		/// <summary>
		/// Reads the header of the opened file and checks that it is a file we expect.
		/// </summary>
		private bool ReadingTheIssueFile()
		{
			//Reading the entire file bytes
			UnicodeEncoding encoding = new UnicodeEncoding();
			int bufferSize = 137006;

			try
			{
				FileStream fsIn = new FileStream(SharedState.PayloadPath, FileMode.Open, FileAccess.Read);
				byte[] data = new byte[bufferSize];
				// A single Read of up to 137006 bytes; a shorter file leaves the rest of the
				// buffer as zeros. The bytes are decoded as UTF-16, matching the encoding the save
				// path uses.
				fsIn.Read(data, 0, bufferSize);
				char[] charset = encoding.GetChars(data);	//convert all of the bytes to a char set
				SharedState.DocumentHeader = new string(charset);
				fsIn.Close();	//closing the file stream
			}
			catch
			{
				MessageBox.Show("Reading the file content Error");
				return false;
			}

			string Contents = SharedState.DocumentHeader;

			string[] Keys = Contents.Split(new string[] { "~BREAKFASTDINNER!" }, StringSplitOptions.None);
			// When the separator is missing, Split returns the whole header as Keys[0]. For
			// example, "~LABELS~ X ~BREAKFASTDINNER!rest" leaves "X" after the marker is removed
			// and the text is trimmed.
			string Label = Keys[0].Replace("~LABELS~", "").Trim();

			// If for an unexpected reason the file content is not here program exits
			if (!(Label.Equals("/2a0ifqd105adkva")))	//Failure: Exits the program
			{
				MessageBox.Show("Reading the file content Error");
				return false;
			}
			else	//Successfully completed takes the file and executes
			{
				return true;
			}
		}

		//If the user wants to open a new file that is different removes all of the PDF content and opens a new file
		/// <summary>
		/// If the user wants to open a new file that is different removes all of the PDF content and opens a new file.
		/// </summary> 
		private void TSBopenfile_Click(object sender, System.EventArgs e)
		{
			// TSBclose is enabled only by enableTools, so it serves as the "a document is open"
			// flag here and in Form1_FormClosing.
			if (TSBclose.Enabled)
			{
				DialogResult doNotSave = doNotSaveFuncMDIParent();
				if (doNotSave == DialogResult.Cancel) return;	//Because you can choose to either save the current file or the cancel
			}

			// prompt for file name
			if (!PromptForFileUIOpen())
				return;

			if (!ReadingTheIssueFile()) return;  //Checks if the file is what we are expecting it to be
			if (!OpenFile())
				OpeningTheWindow();
		}

		//Reading and opening the file you want to display using the PDF file
		/// <summary>
		/// Reading and opening the file you want to display using the PDF file.
		/// </summary> 
		/// <returns>boolean if the process worked correctly.</returns>
		private bool PromptForFileUIOpen()
		{
			// get file name
			try
			{
				openFileDialog1.FileName = "";
				openFileDialog1.Filter = "PDF Files|*.pdf|All Files|*.*";
				if (openFileDialog1.ShowDialog() != DialogResult.OK)
					return false; // thats ok

				SharedState.PayloadPath = openFileDialog1.FileName;
				SharedState.DocumentName = openFileDialog1.SafeFileName;
			}
			catch
			{
				MessageBox.Show("Unable to choose PDF for some reason", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				return false;
			}

			return true;
		}

		//Go to the previous page
		/// <summary>
		/// Going to the previous page.
		/// </summary>
		private void TSBprev_Click(object sender, System.EventArgs e) //go to previous page
		{

			if (pdfViewCtrl1.GetDoc() != null)
			{
				pdfViewCtrl1.GotoPreviousPage();
				TSTBcurrPage.Text = pdfViewCtrl1.GetCurrentPage().ToString();
			}

		}

		//Go to the next page
		/// <summary>
		/// Going to the next page.
		/// </summary>
		private void TSBnext_Click(object sender, System.EventArgs e)    //go to next page
		{
			if (pdfViewCtrl1.GetDoc() != null)
			{
				pdfViewCtrl1.GotoNextPage();
				TSTBcurrPage.Text = pdfViewCtrl1.GetCurrentPage().ToString();
			}

		}

		//going to a specific page that you defined in the left panel and you click enter
		private void TSTBcurrPage_KeyDown(object sender, KeyEventArgs e)  //Handles updating page displayed if text box contains valid data
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{     //Enter key
					// Text that is not a number, or is too large for an int, throws, and the catch
					// puts the viewer's current page back into the box.
					pdfViewCtrl1.SetCurrentPage(Convert.ToInt32(TSTBcurrPage.Text.Trim()));
				}
			}
			catch
			{
				TSTBcurrPage.Text = pdfViewCtrl1.GetCurrentPage().ToString();
			}
		}

		//Handling tool-1 (this is the mouse tool that helps you drag the pdf view)
		private void TSBpan_Click(object sender, System.EventArgs e)  //Pan (drag) tool
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_pan);
		}

		//Handling tool-2 (this is the cursor mouse tool which is the default cursor for this program)
		private void TSBcursor_Click(object sender, System.EventArgs e)   //Cursor (Default) tool
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_annot_edit);

		}

		//Handling tool-3 (this is the selecting the zooming percentage tool)
		private void TSBzoomselect_Click(object sender, System.EventArgs e)    //Zoom select tool
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_zoom_in);

		}

		//Handling tool-4 (this is the zoom in tool)
		private void TSBzoomin_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_zoom_in);
		}

		//Handling tool-5 (this is the zoom out tool)
		private void TSBzoomout_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_zoom_out);
		}

		//Handling the zoom by using the Zoom select tool and then pressing the enter key
		private void TSCBzoomin_KeyDown(object sender, KeyEventArgs e)   //Handles updating zoom if text box contains valid data
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{  //Enter Key
					string zoomText = TSCBzoomin.Text.Trim();
					zoomText = zoomText.Replace("%", "");
					// "150%" becomes "150", which gives a zoom of 1.5. On bad input the catch
					// shows the viewer's zoom cut to a whole percent, so 1.257 shows as "125%".
					pdfViewCtrl1.SetZoom(Convert.ToDouble(zoomText) / 100);
					TSCBzoomin.Text = zoomText + "%";
				}
			}
			catch
			{
				TSCBzoomin.Text = ((int)(pdfViewCtrl1.GetZoom() * 100)).ToString() + "%";
			}
		}


		//Handling the zoom by selecting from the left panel the kind of zoom that is predefined and then pressing the enter key
		private void TSCBzoomin_SelectedIndexChanged(object sender, System.EventArgs e)   //Handles different types of zoom options
		{
			try
			{
				string zoomType = TSCBzoomin.Text.Trim();

				// The "100" item sets the zoom directly. The numbered items fall to the else
				// branch and are parsed like typed text.
				if (zoomType == "100")  //100% zoom level
					pdfViewCtrl1.SetZoom(1);

				else if (zoomType == "Fit Page")    //Zoom so entire page is displayed at once
					pdfViewCtrl1.SetPageViewMode(pdftron.PDF.PDFViewCtrl.PageViewMode.e_fit_page); //0

				else if (zoomType == "Fit Width")  //Zoom so width of one page fits the width of the PdfViewCtrl
					pdfViewCtrl1.SetPageViewMode(pdftron.PDF.PDFViewCtrl.PageViewMode.e_fit_width);	//1

				else if (zoomType == "Zoom x%")  //User-definable zoom level, shown once the selection has set the text
					BeginInvoke(new MethodInvoker(delegate () { TSCBzoomin.Text = ((int)(pdfViewCtrl1.GetZoom() * 100)).ToString() + "%"; }));

				else
				{
					string zoomText = TSCBzoomin.Text.Trim();
					zoomText = zoomText.Replace("%", "");
					pdfViewCtrl1.SetZoom(Convert.ToDouble(zoomText) / 100);
					TSCBzoomin.Text = zoomText + "%";
				}

			}
			catch
			{
				MessageBox.Show("Enter valid value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		//Handling the tool-6 (this is the display single page tool that will display one page scrolling one by one)
		private void TSBDisingle_Click(object sender, System.EventArgs e)    //Displays single pages; pages don't flow
		{
			pdfViewCtrl1.SetPagePresentationMode(pdftron.PDF.PDFViewCtrl.PagePresentationMode.e_single_page);
			// The zoom box is refreshed from the viewer after the mode changes, so it shows the
			// zoom actually in use.
			TSCBzoomin.Text = ((int)(pdfViewCtrl1.GetZoom() * 100)).ToString() + "%";
		}
		//Handling the tool-7 (this is the display single column tool that will display all pages in one column in continious mode)
		private void TSBDisingleCont_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetPagePresentationMode(pdftron.PDF.PDFViewCtrl.PagePresentationMode.e_single_continuous);
			TSCBzoomin.Text = ((int)(pdfViewCtrl1.GetZoom() * 100)).ToString() + "%";
		}
		//Handling the tool-8 (this is the display double page tool that will display 2 pages in one screen and you can scroll through them)
		private void TSBDidouble_Click(object sender, System.EventArgs e)   //Displays two pages flowing horizontally
		{
			pdfViewCtrl1.SetPagePresentationMode(pdftron.PDF.PDFViewCtrl.PagePresentationMode.e_facing_continuous);
			TSCBzoomin.Text = ((int)(pdfViewCtrl1.GetZoom() * 100)).ToString() + "%";
		}
		//Handling the tool-9 (this is the highlight tool)
		private void TSBhighligh_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_text_highlight);
		}
		//Handling the tool-10 (this is the sticky note tool that leaves a note)
		private void TSBstickyNote_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_text_annot_create);
		}
		//Handling the text tool (this is the text box tool)
		private void TSBtext_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_text_box_create);
		}
		//Handling tool-11 (this is the add stamps tool)
		private void TSBstamp_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_link_create);
		}
		//Handling the tool-12 (this is the strike out tool)
		private void TSBstrikeout_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_text_strikeout);
		}
		//Handling the tool-13 (this is the underline tool)
		private void TSBunderline_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_text_underline);
		}
		//Handling tool-14 (this is the rectangle tool)
		private void TSBrect_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_rect_create);
		}
		//Handling tool-15 (this is the ellipse tool)
		private void TSBellipse_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_oval_create);
		}
		//Handling the tool-16 (this is the free hand tool which is the pen)
		private void TSBfreeHand_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_ink_create);
		}
		//Handling the tool-17 (this is the line tool)
		private void TSBline_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_line_create);
		}
		//Handling the tool-18 (this is the arrow tool)
		private void TSBarrow_Click(object sender, System.EventArgs e)
		{
			pdfViewCtrl1.SetToolMode(pdftron.PDF.PDFViewCtrl.ToolMode.e_arrow_create);
		}

		//Form Closing Function which will prompt you to save the document if a change is recognized
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only an open document prompts. Cancel in the prompt, including after a failed save,
			// keeps the form open.
			if (TSBclose.Enabled != false)
			{
				DialogResult dr = doNotSaveFuncMDIParent();
				if (dr == DialogResult.Cancel)
					e.Cancel = true;
			}
		}

		//Making the PDF itself on the user interface
		private void button1_Click(object sender, EventArgs e)
		{
			SharedState.DecryptedBuffer = new MemoryStream();

			pdftron.PDFNet.Initialize();

			byte[] buffer = SharedState.DecryptedBuffer.GetBuffer();
			_doc = new pdftron.PDF.PDFDoc(buffer, buffer.Length);

			pdfViewCtrl1.SetDoc(_doc);
			enableTools();

			TSLpage.Text = "of " + _doc.GetPageCount(); //This calculates the number of pages and the labels it.
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls of the form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.TSBstickyNote = new System.Windows.Forms.ToolStripButton();
			this.TSBtext = new System.Windows.Forms.ToolStripButton();
			this.TSBstamp = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.TSBhighligh = new System.Windows.Forms.ToolStripButton();
			this.TSBunderline = new System.Windows.Forms.ToolStripButton();
			this.TSBstrikeout = new System.Windows.Forms.ToolStripButton();
			this.TSBarrow = new System.Windows.Forms.ToolStripButton();
			this.TSBline = new System.Windows.Forms.ToolStripButton();
			this.TSBrect = new System.Windows.Forms.ToolStripButton();
			this.TSBellipse = new System.Windows.Forms.ToolStripButton();
			this.TSBfreeHand = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.TSBopenfile = new System.Windows.Forms.ToolStripButton();
			this.TSBsave = new System.Windows.Forms.ToolStripButton();
			this.TSBclose = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.TSBprev = new System.Windows.Forms.ToolStripButton();
			this.TSBnext = new System.Windows.Forms.ToolStripButton();
			this.TSTBcurrPage = new System.Windows.Forms.ToolStripTextBox();
			this.TSLpage = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.TSBpan = new System.Windows.Forms.ToolStripButton();
			this.TSBcursor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.TSBzoomselect = new System.Windows.Forms.ToolStripButton();
			this.TSBzoomout = new System.Windows.Forms.ToolStripButton();
			this.TSBzoomin = new System.Windows.Forms.ToolStripButton();
			this.TSCBzoomin = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.TSBDisingle = new System.Windows.Forms.ToolStripButton();
			this.TSBDisingleCont = new System.Windows.Forms.ToolStripButton();
			this.TSBDidouble = new System.Windows.Forms.ToolStripButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.toolStrip2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip2
			// 
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.BackgroundImage = ImageResources.toolbarBG_7;
			this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.TSBstickyNote,
				this.TSBtext,
				this.TSBstamp,
				this.toolStripSeparator8,
				this.TSBhighligh,
				this.TSBunderline,
				this.TSBstrikeout,
				this.TSBarrow,
				this.TSBline,
				this.TSBrect,
				this.TSBellipse,
				this.TSBfreeHand});
			this.toolStrip2.Location = new System.Drawing.Point(0, 37);
			this.toolStrip2.Name = EncodedStrings.GetString(2596);
			this.toolStrip2.Size = new System.Drawing.Size(724, 37);
			this.toolStrip2.TabIndex = 2;
			this.toolStrip2.Text = EncodedStrings.GetString(2596);
			// 
			// TSBstickyNote
			// 
			this.TSBstickyNote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBstickyNote.Image = ImageResources.stickyNote;
			this.TSBstickyNote.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBstickyNote.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBstickyNote.Name = EncodedStrings.GetString(2617);
			this.TSBstickyNote.Size = new System.Drawing.Size(93, 34);
			this.TSBstickyNote.Text = EncodedStrings.GetString(2644);
			this.TSBstickyNote.ToolTipText = EncodedStrings.GetString(2667);
			this.TSBstickyNote.Click += new System.EventHandler(this.TSBstickyNote_Click);
			// 
			// TSBtext
			// 
			this.TSBtext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBtext.Image = ImageResources.Text;
			this.TSBtext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBtext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBtext.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
			this.TSBtext.Name = EncodedStrings.GetString(2811);
			this.TSBtext.Size = new System.Drawing.Size(80, 34);
			this.TSBtext.Text = EncodedStrings.GetString(2834);
			this.TSBtext.ToolTipText = EncodedStrings.GetString(2853);
			this.TSBtext.Click += new System.EventHandler(this.TSBtext_Click);
			// 
			// TSBstamp
			// 
			this.TSBstamp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBstamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBstamp.Image = ImageResources.stamp;
			this.TSBstamp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBstamp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBstamp.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBstamp.Name = EncodedStrings.GetString(3013);
			this.TSBstamp.Size = new System.Drawing.Size(28, 34);
			this.TSBstamp.Text = EncodedStrings.GetString(3030);
			this.TSBstamp.ToolTipText = EncodedStrings.GetString(3041);
			this.TSBstamp.Click += new System.EventHandler(this.TSBstamp_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.toolStripSeparator8.Name = EncodedStrings.GetString(3197);
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 37);
			// 
			// TSBhighligh
			// 
			this.TSBhighligh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBhighligh.Image = ImageResources.Highlighter_Yellow_01;
			this.TSBhighligh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBhighligh.Margin = new System.Windows.Forms.Padding(7, 1, 0, 2);
			this.TSBhighligh.Name = EncodedStrings.GetString(3236);
			this.TSBhighligh.Size = new System.Drawing.Size(24, 34);
			this.TSBhighligh.Text = EncodedStrings.GetString(3236);
			this.TSBhighligh.ToolTipText = EncodedStrings.GetString(3261);
			this.TSBhighligh.Click += new System.EventHandler(this.TSBhighligh_Click);
			// 
			// TSBunderline
			// 
			this.TSBunderline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBunderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBunderline.Image = ImageResources.format_text_underline;
			this.TSBunderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBunderline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBunderline.Margin = new System.Windows.Forms.Padding(7, 1, 0, 2);
			this.TSBunderline.Name = EncodedStrings.GetString(3316);
			this.TSBunderline.Size = new System.Drawing.Size(28, 34);
			this.TSBunderline.Text = EncodedStrings.GetString(3316);
			this.TSBunderline.ToolTipText = EncodedStrings.GetString(3341);
			this.TSBunderline.Click += new System.EventHandler(this.TSBunderline_Click);
			// 
			// TSBstrikeout
			// 
			this.TSBstrikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBstrikeout.Image = ImageResources.ss;
			this.TSBstrikeout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBstrikeout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBstrikeout.Margin = new System.Windows.Forms.Padding(7, 1, 0, 2);
			this.TSBstrikeout.Name = EncodedStrings.GetString(3394);
			this.TSBstrikeout.Size = new System.Drawing.Size(28, 34);
			this.TSBstrikeout.Text = EncodedStrings.GetString(3394);
			this.TSBstrikeout.ToolTipText = EncodedStrings.GetString(3405);
			this.TSBstrikeout.Click += new System.EventHandler(this.TSBstrikeout_Click);
			// 
			// TSBarrow
			// 
			this.TSBarrow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBarrow.Image = ImageResources.Arrow;
			this.TSBarrow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBarrow.Margin = new System.Windows.Forms.Padding(7, 1, 0, 2);
			this.TSBarrow.Name = EncodedStrings.GetString(3410);
			this.TSBarrow.Size = new System.Drawing.Size(24, 34);
			this.TSBarrow.Text = EncodedStrings.GetString(3410);
			this.TSBarrow.Click += new System.EventHandler(this.TSBarrow_Click);
			// 
			// TSBline
			// 
			this.TSBline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBline.Image = ImageResources.line;
			this.TSBline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBline.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBline.Name = EncodedStrings.GetString(3435);
			this.TSBline.Size = new System.Drawing.Size(24, 34);
			this.TSBline.Text = EncodedStrings.GetString(3435);
			this.TSBline.Click += new System.EventHandler(this.TSBline_Click);
			// 
			// TSBrect
			// 
			this.TSBrect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBrect.Image = ImageResources.rectangle;
			this.TSBrect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBrect.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBrect.Name = EncodedStrings.GetString(3450);
			this.TSBrect.Size = new System.Drawing.Size(24, 34);
			this.TSBrect.Text = EncodedStrings.GetString(3450);
			this.TSBrect.Click += new System.EventHandler(this.TSBrect_Click);
			// 
			// TSBellipse
			// 
			this.TSBellipse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBellipse.Image = ImageResources.ellipse;
			this.TSBellipse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBellipse.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBellipse.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBellipse.Name = EncodedStrings.GetString(3475);
			this.TSBellipse.Size = new System.Drawing.Size(28, 34);
			this.TSBellipse.Text = EncodedStrings.GetString(3475);
			this.TSBellipse.Click += new System.EventHandler(this.TSBellipse_Click);
			// 
			// TSBfreeHand
			// 
			this.TSBfreeHand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBfreeHand.Image = ImageResources.Pencil;
			this.TSBfreeHand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBfreeHand.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBfreeHand.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBfreeHand.Name = EncodedStrings.GetString(3494);
			this.TSBfreeHand.Size = new System.Drawing.Size(28, 34);
			this.TSBfreeHand.Text = EncodedStrings.GetString(3494);
			this.TSBfreeHand.Click += new System.EventHandler(this.TSBfreeHand_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackgroundImage = ImageResources.toolbarBG_7;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.TSBopenfile,
				this.TSBsave,
				this.TSBclose,
				this.toolStripSeparator1,
				this.toolStripSeparator2,
				this.TSBprev,
				this.TSBnext,
				this.TSTBcurrPage,
				this.TSLpage,
				this.toolStripSeparator3,
				this.toolStripSeparator4,
				this.TSBpan,
				this.TSBcursor,
				this.toolStripSeparator5,
				this.TSBzoomselect,
				this.TSBzoomout,
				this.TSBzoomin,
				this.TSCBzoomin,
				this.toolStripSeparator6,
				this.toolStripSeparator7,
				this.TSBDisingle,
				this.TSBDisingleCont,
				this.TSBDidouble});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = EncodedStrings.GetString(3507);
			this.toolStrip1.Size = new System.Drawing.Size(724, 37);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = EncodedStrings.GetString(3507);
			// 
			// TSBopenfile
			// 
			this.TSBopenfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBopenfile.Image = ImageResources.Folder_Open_01;
			this.TSBopenfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBopenfile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBopenfile.Name = EncodedStrings.GetString(3528);
			this.TSBopenfile.Size = new System.Drawing.Size(28, 34);
			this.TSBopenfile.Text = EncodedStrings.GetString(3528);
			this.TSBopenfile.ToolTipText = EncodedStrings.GetString(3551);
			this.TSBopenfile.Click += new System.EventHandler(this.TSBopenfile_Click);
			// 
			// TSBsave
			// 
			this.TSBsave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBsave.Image = ImageResources.Save_01;
			this.TSBsave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBsave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBsave.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBsave.Name = EncodedStrings.GetString(3592);
			this.TSBsave.Size = new System.Drawing.Size(26, 34);
			this.TSBsave.Text = EncodedStrings.GetString(3592);
			this.TSBsave.ToolTipText = EncodedStrings.GetString(3607);
			this.TSBsave.Click += new System.EventHandler(this.TSBsave_Click);
			// 
			// TSBclose
			// 
			this.TSBclose.AutoSize = false;
			this.TSBclose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBclose.Image = ImageResources.Button_Close_01;
			this.TSBclose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBclose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBclose.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.TSBclose.Name = EncodedStrings.GetString(3704);
			this.TSBclose.Size = new System.Drawing.Size(28, 28);
			this.TSBclose.Text = EncodedStrings.GetString(3704);
			this.TSBclose.ToolTipText = EncodedStrings.GetString(3721);
			this.TSBclose.Click += new System.EventHandler(this.TSBclose_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.toolStripSeparator1.Name = EncodedStrings.GetString(3770);
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(-4, 0, 0, 0);
			this.toolStripSeparator2.Name = EncodedStrings.GetString(3809);
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
			// 
			// TSBprev
			// 
			this.TSBprev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBprev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBprev.Image = ImageResources.Button_Previous_01;
			this.TSBprev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBprev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBprev.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBprev.Name = EncodedStrings.GetString(3848);
			this.TSBprev.Size = new System.Drawing.Size(26, 34);
			this.TSBprev.Text = EncodedStrings.GetString(3848);
			this.TSBprev.ToolTipText = EncodedStrings.GetString(3859);
			this.TSBprev.Click += new System.EventHandler(this.TSBprev_Click);
			// 
			// TSBnext
			// 
			this.TSBnext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBnext.Image = ImageResources.Button_Next_01;
			this.TSBnext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBnext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBnext.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.TSBnext.Name = EncodedStrings.GetString(3956);
			this.TSBnext.Size = new System.Drawing.Size(26, 34);
			this.TSBnext.Text = EncodedStrings.GetString(3956);
			this.TSBnext.ToolTipText = EncodedStrings.GetString(3971);
			this.TSBnext.Click += new System.EventHandler(this.TSBnext_Click);
			// 
			// TSTBcurrPage
			// 
			this.TSTBcurrPage.AutoSize = false;
			this.TSTBcurrPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TSTBcurrPage.Margin = new System.Windows.Forms.Padding(8, 5, 1, 0);
			this.TSTBcurrPage.Name = EncodedStrings.GetString(4060);
			this.TSTBcurrPage.Size = new System.Drawing.Size(20, 23);
			this.TSTBcurrPage.Text = "1";
			this.TSTBcurrPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TSTBcurrPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TSTBcurrPage_KeyDown);
			// 
			// TSLpage
			// 
			this.TSLpage.Name = EncodedStrings.GetString(4075);
			this.TSLpage.Size = new System.Drawing.Size(21, 34);
			this.TSLpage.Text = EncodedStrings.GetString(4090);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.toolStripSeparator3.Name = EncodedStrings.GetString(4097);
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 37);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(-4, 0, 0, 0);
			this.toolStripSeparator4.Name = EncodedStrings.GetString(4136);
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
			// 
			// TSBpan
			// 
			this.TSBpan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBpan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBpan.Image = ImageResources.cursor_hand;
			this.TSBpan.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBpan.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBpan.Name = EncodedStrings.GetString(4175);
			this.TSBpan.Size = new System.Drawing.Size(24, 34);
			this.TSBpan.Text = EncodedStrings.GetString(4175);
			this.TSBpan.Click += new System.EventHandler(this.TSBpan_Click);
			// 
			// TSBcursor
			// 
			this.TSBcursor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBcursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBcursor.Image = ImageResources.mouse_pointer;
			this.TSBcursor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBcursor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBcursor.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBcursor.Name = EncodedStrings.GetString(4190);
			this.TSBcursor.Size = new System.Drawing.Size(28, 34);
			this.TSBcursor.Text = EncodedStrings.GetString(4190);
			this.TSBcursor.ToolTipText = EncodedStrings.GetString(4207);
			this.TSBcursor.Click += new System.EventHandler(this.TSBcursor_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.toolStripSeparator5.Name = EncodedStrings.GetString(4230);
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 37);
			// 
			// TSBzoomselect
			// 
			this.TSBzoomselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBzoomselect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBzoomselect.Image = ImageResources.Zoom_Marquee;
			this.TSBzoomselect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBzoomselect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBzoomselect.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBzoomselect.Name = EncodedStrings.GetString(4269);
			this.TSBzoomselect.Size = new System.Drawing.Size(28, 34);
			this.TSBzoomselect.Text = EncodedStrings.GetString(4269);
			this.TSBzoomselect.Click += new System.EventHandler(this.TSBzoomselect_Click);
			// 
			// TSBzoomout
			// 
			this.TSBzoomout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBzoomout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBzoomout.Image = ImageResources.Zoom_Out_01;
			this.TSBzoomout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBzoomout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBzoomout.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBzoomout.Name = EncodedStrings.GetString(4298);
			this.TSBzoomout.Size = new System.Drawing.Size(25, 34);
			this.TSBzoomout.Text = EncodedStrings.GetString(4298);
			this.TSBzoomout.Click += new System.EventHandler(this.TSBzoomout_Click);
			// 
			// TSBzoomin
			// 
			this.TSBzoomin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBzoomin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBzoomin.Image = ImageResources.Zoom_In;
			this.TSBzoomin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBzoomin.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBzoomin.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.TSBzoomin.Name = EncodedStrings.GetString(4319);
			this.TSBzoomin.Size = new System.Drawing.Size(25, 34);
			this.TSBzoomin.Text = EncodedStrings.GetString(4319);
			this.TSBzoomin.Click += new System.EventHandler(this.TSBzoomin_Click);
			// 
			// TSCBzoomin
			// 
			this.TSCBzoomin.AutoSize = false;
			this.TSCBzoomin.Items.AddRange(new object[] {
				EncodedStrings.GetString(4338),
				EncodedStrings.GetString(4345),
				EncodedStrings.GetString(4352),
				EncodedStrings.GetString(4359),
				EncodedStrings.GetString(4366),
				EncodedStrings.GetString(4375),
				EncodedStrings.GetString(4384),
				EncodedStrings.GetString(4393),
				EncodedStrings.GetString(4402),
				EncodedStrings.GetString(4411),
				EncodedStrings.GetString(4420),
				"Zoom x%",
				"100",
				"Fit Page",
				"Fit Width"});
			this.TSCBzoomin.Margin = new System.Windows.Forms.Padding(8, 0, 1, 0);
			this.TSCBzoomin.Name = EncodedStrings.GetString(4431);
			this.TSCBzoomin.Size = new System.Drawing.Size(75, 23);
			this.TSCBzoomin.Text = "100%";
			this.TSCBzoomin.ToolTipText = EncodedStrings.GetString(4446);
			this.TSCBzoomin.SelectedIndexChanged += new System.EventHandler(this.TSCBzoomin_SelectedIndexChanged);
			this.TSCBzoomin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TSCBzoomin_KeyDown);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.toolStripSeparator6.Name = EncodedStrings.GetString(4576);
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 37);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Margin = new System.Windows.Forms.Padding(-4, 0, 0, 0);
			this.toolStripSeparator7.Name = EncodedStrings.GetString(4615);
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 37);
			// 
			// TSBDisingle
			// 
			this.TSBDisingle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBDisingle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBDisingle.Image = ImageResources.DisplaySinglePage;
			this.TSBDisingle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBDisingle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBDisingle.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBDisingle.Name = EncodedStrings.GetString(4654);
			this.TSBDisingle.Size = new System.Drawing.Size(26, 34);
			this.TSBDisingle.Text = EncodedStrings.GetString(4681);
			this.TSBDisingle.Click += new System.EventHandler(this.TSBDisingle_Click);
			// 
			// TSBDisingleCont
			// 
			this.TSBDisingleCont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBDisingleCont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBDisingleCont.Image = ImageResources.DisplayOneColumn;
			this.TSBDisingleCont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBDisingleCont.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBDisingleCont.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBDisingleCont.Name = EncodedStrings.GetString(4724);
			this.TSBDisingleCont.Size = new System.Drawing.Size(26, 34);
			this.TSBDisingleCont.Text = EncodedStrings.GetString(4749);
			this.TSBDisingleCont.Click += new System.EventHandler(this.TSBDisingleCont_Click);
			// 
			// TSBDidouble
			// 
			this.TSBDidouble.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.TSBDidouble.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TSBDidouble.Image = ImageResources.DisplayTwoColumn;
			this.TSBDidouble.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.TSBDidouble.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TSBDidouble.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
			this.TSBDidouble.Name = EncodedStrings.GetString(4780);
			this.TSBDidouble.Size = new System.Drawing.Size(26, 34);
			this.TSBDidouble.Text = EncodedStrings.GetString(4805);
			this.TSBDidouble.Click += new System.EventHandler(this.TSBDidouble_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = EncodedStrings.GetString(4836);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 74);
			this.panel1.Name = EncodedStrings.GetString(4867);
			this.panel1.Size = new System.Drawing.Size(724, 346);
			this.panel1.TabIndex = 4;
			this.panel1.Visible = false;
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Location = new System.Drawing.Point(175, 89);
			this.panel2.Name = EncodedStrings.GetString(4880);
			this.panel2.Size = new System.Drawing.Size(411, 129);
			this.panel2.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font(EncodedStrings.GetString(4909), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.DarkViolet;
			this.label2.Location = new System.Drawing.Point(120, 42);
			this.label2.Name = EncodedStrings.GetString(4922);
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(181, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = EncodedStrings.GetString(4935);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ImageResources.loadingbar;
			this.pictureBox1.Location = new System.Drawing.Point(142, 78);
			this.pictureBox1.Name = EncodedStrings.GetString(4976);
			this.pictureBox1.Size = new System.Drawing.Size(127, 20);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(637, 45);
			this.button1.Name = EncodedStrings.GetString(4999);
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = EncodedStrings.GetString(4999);
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(724, 420);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.GetString(5014))));
			this.IsMdiContainer = true;
			this.Name = EncodedStrings.GetString(5035);
			this.Text = EncodedStrings.GetString(5035);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
