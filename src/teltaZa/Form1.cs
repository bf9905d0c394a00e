/*
 * Login dialog logic. Check_Auth copies the two text fields to unmanaged wide strings, tests them
 * with LogonUserW and stores the outcome in Module1.authenticated. Clicking the OK picture or
 * pressing Enter in the password box disables and repaints the fields, then authenticates and
 * closes the form on success. In either case it re-enables the fields and selects the username.
 * MouseDown handlers swap in pressed images from myRes, and because the form previews keys, F7 or
 * Escape closes it from any control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace teltaZa
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			this.InitializeComponent();
			// Loads images by key for the pressed state of the OK and Exit pictures.
			this.myRes = new System.Resources.ResourceManager(typeof(Form1));
		}

		/// <summary>
		/// Signs in through the system's LogonUserW with the two fields as wide strings; on failure
		/// the system's message for the error stands in labelMsg.
		/// </summary>
		private unsafe bool Check_Auth()
		{
			char* username;
			char* password;
			void* token = null;
			// Disposing the context at the end of the block frees both unmanaged string copies,
			// which happens only after LogonUserW has read them.
			using (msclr.interop.marshal_context context = new msclr.interop.marshal_context())
			{
				context._clean_up_list.AddLast(new msclr.interop.UnicodeStringMarshaler(&username, this.editUserName.Text));
				context._clean_up_list.AddLast(new msclr.interop.UnicodeStringMarshaler(&password, this.editPassword.Text));
				// A null domain names the local machine; 2 and 0 are LOGON32_LOGON_INTERACTIVE and LOGON32_PROVIDER_DEFAULT.
				Module1.authenticated = Module1.LogonUserW(username, null, password, 2, 0, &token) != 0;
				if (Module1.authenticated)
				{
					// The token is not used beyond this check, so it is closed at once rather than
					// left open.
					Module1.CloseHandle(token);
				}
				else
				{
					this.labelMsg.Text = new Win32Exception(Marshal.GetLastWin32Error()).Message;
				}
			}
			return Module1.authenticated;
		}

		private void Form1_Load(object sender, EventArgs e)
		{
		}

		private void picturePBOk_Click(object sender, EventArgs e)
		{
			this.editUserName.Enabled = false;
			this.editPassword.Enabled = false;
			// Repaints the fields as disabled before the logon call, which blocks the UI thread.
			this.editUserName.Refresh();
			this.editPassword.Refresh();
			if (this.Check_Auth())
			{
				base.Close();
			}
			this.editUserName.Enabled = true;
			this.editPassword.Enabled = true;
            this.editUserName.Focus();
            this.editUserName.Select();
		}

		private void picturePBOk_MouseDown(object sender, MouseEventArgs e)
		{
			this.picturePBOk.Image = (System.Drawing.Image)this.myRes.GetObject("ok.down");
		}

		private void picturePBExit_MouseDown(object sender, MouseEventArgs e)
		{
			this.picturePBExit.Image = (System.Drawing.Image)this.myRes.GetObject("exit.down");
		}

        private void picturePBExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void picturePB_MouseUp(object sender, MouseEventArgs e)
		{
			// Clearing Image lets the BackgroundImage show again, which undoes the pressed look
			// set on MouseDown.
			if (((PictureBox)sender).Image != null)
			{
				((PictureBox)sender).Image = null;
			}
		}

		private void picturePB_Leave(object sender, EventArgs e)
		{
			((PictureBox)sender).BackColor = Color.Transparent;
		}

        private void ShortCut_F7(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F7 || e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void editPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.editUserName.Enabled = false;
				this.editPassword.Enabled = false;
				this.editUserName.Refresh();
				this.editPassword.Refresh();
				if (this.Check_Auth())
				{
					base.Close();
				}
				this.editUserName.Enabled = true;
				this.editPassword.Enabled = true;
				this.editUserName.Select();
			}
		}

		/// <summary>
		/// Pressing Enter in the username box moves to the password box instead of signing in.
		/// </summary>
		private void editUserName_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.editPassword.Select();
			}
		}
	}
}
