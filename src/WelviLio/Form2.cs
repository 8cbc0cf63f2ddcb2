/*
 * Activates a protected document on this computer. The window shows SharedState's computer key for
 * copying and checks a typed serial and activation code against LicenseCodeGenerator.ComputeCode.
 * A matching pair is stored under the current user's NewTActivation registry key, and then the
 * parent form is asked to open the document.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using AppCore;

namespace WelviLio
{
	/// <summary>
	/// The activation window: shows the computer's key and takes the activation of a document.
	/// </summary>
	public class Form2 : Form
	{
		//Variables
		private Form1 parentForm;
		private Label label1;
		private TextBox TBlicenseKey;
		private Button BTcopy;
		private Label label2;
		private TextBox TBserial;
		private Label label3;
		private TextBox TBactivation;
		private Button BTactivate;

		/// <summary>
		/// Initilization for the activation window.
		/// </summary>
		public Form2(Form1 parent)
		{
			// Creates the controls, so it must run before TBlicenseKey is filled.
			InitializeComponent();
			parentForm = parent;
			TBlicenseKey.Text = SharedState.LicenseKey;
		}

		//Copies the computer's key, which the user sends to get an activation
		private void BTcopy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(TBlicenseKey.Text);
		}

		//Stores the activation in the registery when it is this computer's, then opens the document with it
		private void BTactivate_Click(object sender, EventArgs e)
		{
			string serial = TBserial.Text.Trim();
			string activation = TBactivation.Text.Trim();
			// The code is the MD5 of key plus serial written as hex, with each hex digit taken mod
			// 10, so it has 32 digits; an empty code never matches.
			if (activation != LicenseCodeGenerator.ComputeCode(SharedState.LicenseKey.Trim(), serial))
			{
				MessageBox.Show("The activation code does not match this serial number and computer.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\NewTActivation");
			// The serial is the value name, so activating the same serial again overwrites its
			// code.
			key.SetValue(serial, activation);
			key.Close();

			if (parentForm.OpenFile())
				Close();
			else
				MessageBox.Show("The document could not be opened with this activation.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		//Opening a file is possible again once this window is closed
		private void Form2_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Turns file opening back on; it stays off while this window is open.
			parentForm.TSBopenfile.Enabled = true;
		}

		/// <summary>
		/// Builds the controls of the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.TBlicenseKey = new System.Windows.Forms.TextBox();
			this.BTcopy = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.TBserial = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TBactivation = new System.Windows.Forms.TextBox();
			this.BTactivate = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Computer key:";
			// 
			// TBlicenseKey
			// 
			this.TBlicenseKey.Location = new System.Drawing.Point(110, 12);
			this.TBlicenseKey.Name = "TBlicenseKey";
			this.TBlicenseKey.ReadOnly = true;
			this.TBlicenseKey.Size = new System.Drawing.Size(230, 20);
			this.TBlicenseKey.TabIndex = 0;
			// 
			// BTcopy
			// 
			this.BTcopy.Location = new System.Drawing.Point(346, 10);
			this.BTcopy.Name = "BTcopy";
			this.BTcopy.Size = new System.Drawing.Size(75, 23);
			this.BTcopy.TabIndex = 1;
			this.BTcopy.Text = "Copy";
			this.BTcopy.UseVisualStyleBackColor = true;
			this.BTcopy.Click += new System.EventHandler(this.BTcopy_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 49);
			this.label2.Name = "label2";
			this.label2.Text = "Serial number:";
			// 
			// TBserial
			// 
			this.TBserial.Location = new System.Drawing.Point(110, 46);
			this.TBserial.Name = "TBserial";
			this.TBserial.Size = new System.Drawing.Size(230, 20);
			this.TBserial.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 79);
			this.label3.Name = "label3";
			this.label3.Text = "Activation code:";
			// 
			// TBactivation
			// 
			this.TBactivation.Location = new System.Drawing.Point(110, 76);
			this.TBactivation.Name = "TBactivation";
			this.TBactivation.Size = new System.Drawing.Size(230, 20);
			this.TBactivation.TabIndex = 3;
			// 
			// BTactivate
			// 
			this.BTactivate.Location = new System.Drawing.Point(346, 74);
			this.BTactivate.Name = "BTactivate";
			this.BTactivate.Size = new System.Drawing.Size(75, 23);
			this.BTactivate.TabIndex = 4;
			this.BTactivate.Text = "Activate";
			this.BTactivate.UseVisualStyleBackColor = true;
			this.BTactivate.Click += new System.EventHandler(this.BTactivate_Click);
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(434, 111);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TBlicenseKey);
			this.Controls.Add(this.BTcopy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TBserial);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.TBactivation);
			this.Controls.Add(this.BTactivate);
			this.Name = "Form2";
			this.Text = "Form2";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
