/*
 * Drives the sign-in window without a user by raising control events through reflection on the
 * protected On methods, and reads private fields the same way. Whole-program tests write an
 * accounts file, point LOGON_ACCOUNTS at it and run Module1.Main. They act on the window at the
 * first Idle event, then check the exit code and isCheckAuth. Parallel runs are disabled because
 * the tests share the static authenticated flag, the environment variable and the application's
 * open forms.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace teltaZa.Tests
{
	public class Form1Tests
	{
		// Raises an event of a control the way Windows Forms does, through its protected On... method.
		private static void Raise(Control control, string onMethod, EventArgs e)
		{
			typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		private static T Field<T>(Form1 form, string name)
		{
			return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		// Runs the program's start with the accounts given, hands the window to act once it is up,
		// then closes it.
		private static int RunProgram(string accounts, Action<Form1> act)
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, accounts);
			// The variable is process-wide, so each run replaces the path left by the previous
			// one.
			Environment.SetEnvironmentVariable("LOGON_ACCOUNTS", path);
			// Starts each run with the flag false, whatever an earlier test set.
			Module1.authenticated = false;
			Exception failure = null;
			EventHandler idle = null;
			idle = delegate
			{
				// Unsubscribes at once, so later idle events in the same loop don't run the action
				// again.
				Application.Idle -= idle;
				Form1 form = (Form1)Application.OpenForms[0];
				try
				{
					act(form);
				}
				catch (Exception e)
				{
					// The exception is stored rather than thrown here, so the form still closes
					// and Main returns. It is rethrown once the accounts file has been deleted.
					failure = e;
				}
				// A window that the action left open is closed, so that the start returns.
				form.Close();
			};
			Application.Idle += idle;
			int exitCode = Module1.Main();
			File.Delete(path);
			if (failure != null)
				throw failure;
			return exitCode;
		}

		[Fact]
		public void StartLoadsPicturesAndIcon()
		{
			using (Form1 form = new Form1())
			{
				foreach (string name in new[] { "pictureKey", "pictureUser", "picturePBOk", "picturePBExit" })
					Assert.NotNull(form.Controls[name].BackgroundImage);
				Assert.NotNull(form.BackgroundImage);
				Assert.NotNull(form.Icon);
				Assert.NotNull(Field<System.Resources.ResourceManager>(form, "myRes"));
			}
		}

		[Fact]
		public void CancelClosesAndExitsOne()
		{
			// Clicking the exit picture closes the window without signing in.
			Assert.Equal(1, RunProgram("alice:wonderland\n", form => Raise(form.Controls["picturePBExit"], "OnClick", EventArgs.Empty)));
			Assert.False(Module1.isCheckAuth());
			// Escape and F7 each cancel the same way as the exit picture.
			foreach (Keys key in new[] { Keys.Escape, Keys.F7 })
				Assert.Equal(1, RunProgram("alice:wonderland\n", form => Raise(form, "OnKeyDown", new KeyEventArgs(key))));
		}

		[Fact]
		public void EnterInUserNameMovesToPassword()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// The character '\r' is what Enter produces in a key press.
				Raise(form.Controls["editUserName"], "OnKeyPress", new KeyPressEventArgs('\r'));
				Assert.Same(form.Controls["editPassword"], form.ActiveControl);
			}
		}

		[Fact]
		public void PressedLookShowsAndClears()
		{
			using (Form1 form = new Form1())
			{
				MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
				foreach (string name in new[] { "picturePBOk", "picturePBExit" })
				{
					PictureBox picture = (PictureBox)form.Controls[name];
					// The pressed image appears on mouse down and is removed on mouse up, for both
					// buttons.
					Raise(picture, "OnMouseDown", press);
					Assert.NotNull(picture.Image);
					Raise(picture, "OnMouseUp", press);
					Assert.Null(picture.Image);
				}
			}
		}

		[Fact]
		public void GoodAccountThroughOkSignsInAndExitsZero()
		{
			// Uses the second account in the file, not the first.
			Assert.Equal(0, RunProgram("alice:wonderland\nbob:builder\n", form =>
			{
				form.Controls["editUserName"].Text = "bob";
				form.Controls["editPassword"].Text = "builder";
				Raise(form.Controls["picturePBOk"], "OnClick", EventArgs.Empty);
			}));
			Assert.True(Module1.isCheckAuth());
		}

		[Theory]
		[InlineData("alice", "builder")]
		[InlineData("", "wonderland")]
		public void RefusedAccountThroughEnterShowsSystemMessage(string username, string password)
		{
			Assert.Equal(1, RunProgram("alice:wonderland\n", form =>
			{
				form.Controls["editUserName"].Text = username;
				form.Controls["editPassword"].Text = password;
				Raise(form.Controls["editPassword"], "OnKeyPress", new KeyPressEventArgs('\r'));
				// A wrong password and an empty user name both show the system's message for error
				// 1326.
				Assert.Equal(new System.ComponentModel.Win32Exception(1326).Message, form.Controls["labelMsg"].Text);
				// The fields stay enabled and the window stays open, so the user can try again.
				Assert.True(form.Controls["editUserName"].Enabled && form.Controls["editPassword"].Enabled);
				Assert.True(form.Visible);
			}));
			Assert.False(Module1.isCheckAuth());
		}
	}
}
