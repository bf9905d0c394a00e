using System.Drawing;
using System.Windows.Forms;

namespace teltaZa
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Resources.ResourceManager myRes;
        private System.Windows.Forms.TextBox editUserName;
        private System.Windows.Forms.TextBox editPassword;
        private System.Windows.Forms.PictureBox pictureUser;
        private System.Windows.Forms.PictureBox pictureKey;
        private System.Windows.Forms.PictureBox picturePBExit;
        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.PictureBox picturePBOk;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.editUserName = new System.Windows.Forms.TextBox();
			this.editPassword = new System.Windows.Forms.TextBox();
			this.pictureKey = new System.Windows.Forms.PictureBox();
			this.pictureUser = new System.Windows.Forms.PictureBox();
			this.picturePBOk = new System.Windows.Forms.PictureBox();
			this.picturePBExit = new System.Windows.Forms.PictureBox();
			this.labelMsg = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureKey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePBOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePBExit)).BeginInit();
			this.SuspendLayout();
			// 
			// editUserName
			// 
			this.editUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.editUserName.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editUserName.Location = new System.Drawing.Point(192, 51);
			this.editUserName.Name = "editUserName";
			this.editUserName.Size = new System.Drawing.Size(183, 27);
			this.editUserName.TabIndex = 1;
			this.editUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editUserName_KeyPress);
			// 
			// editPassword
			// 
			this.editPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.editPassword.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editPassword.Location = new System.Drawing.Point(192, 111);
			this.editPassword.MaxLength = 20;
			this.editPassword.Name = "editPassword";
			this.editPassword.PasswordChar = '*';
			this.editPassword.Size = new System.Drawing.Size(183, 27);
			this.editPassword.TabIndex = 3;
			this.editPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editPassword_KeyPress);
			// 
			// pictureKey
			// 
			this.pictureKey.BackColor = System.Drawing.Color.Transparent;
			this.pictureKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureKey.BackgroundImage")));
			this.pictureKey.Location = new System.Drawing.Point(57, 99);
			this.pictureKey.Name = "pictureKey";
			this.pictureKey.Size = new System.Drawing.Size(80, 39);
			this.pictureKey.TabIndex = 6;
			this.pictureKey.TabStop = false;
			// 
			// pictureUser
			// 
			this.pictureUser.BackColor = System.Drawing.Color.Transparent;
			this.pictureUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureUser.BackgroundImage")));
			this.pictureUser.Location = new System.Drawing.Point(57, 12);
			this.pictureUser.Name = "pictureUser";
			this.pictureUser.Size = new System.Drawing.Size(80, 66);
			this.pictureUser.TabIndex = 7;
			this.pictureUser.TabStop = false;
			// 
			// picturePBOk
			// 
			this.picturePBOk.BackColor = System.Drawing.Color.Transparent;
			this.picturePBOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picturePBOk.BackgroundImage")));
			this.picturePBOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picturePBOk.Location = new System.Drawing.Point(327, 204);
			this.picturePBOk.Name = "picturePBOk";
			this.picturePBOk.Size = new System.Drawing.Size(48, 48);
			this.picturePBOk.TabIndex = 13;
			this.picturePBOk.TabStop = false;
			this.picturePBOk.MouseLeave += new System.EventHandler(this.picturePB_Leave);
			this.picturePBOk.Click += new System.EventHandler(this.picturePBOk_Click);
			this.picturePBOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picturePBOk_MouseDown);
			this.picturePBOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picturePB_MouseUp);
			// 
			// picturePBExit
			// 
			this.picturePBExit.BackColor = System.Drawing.Color.Transparent;
			this.picturePBExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picturePBExit.BackgroundImage")));
			this.picturePBExit.Location = new System.Drawing.Point(89, 204);
			this.picturePBExit.Name = "picturePBExit";
			this.picturePBExit.Size = new System.Drawing.Size(48, 48);
			this.picturePBExit.TabIndex = 16;
			this.picturePBExit.TabStop = false;
			this.picturePBExit.MouseLeave += new System.EventHandler(this.picturePB_Leave);
			this.picturePBExit.Click += new System.EventHandler(this.picturePBExit_Click);
			this.picturePBExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picturePBExit_MouseDown);
			this.picturePBExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picturePB_MouseUp);
			// 
			// labelMsg
			// 
			this.labelMsg.BackColor = System.Drawing.Color.WhiteSmoke;
			this.labelMsg.Font = new System.Drawing.Font("Candara", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMsg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.labelMsg.Location = new System.Drawing.Point(26, 163);
			this.labelMsg.Name = "labelMsg";
			this.labelMsg.Size = new System.Drawing.Size(410, 22);
			this.labelMsg.TabIndex = 18;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(462, 255);
			this.ControlBox = false;
			this.Controls.Add(this.labelMsg);
			this.Controls.Add(this.picturePBExit);
			this.Controls.Add(this.picturePBOk);
			this.Controls.Add(this.pictureUser);
			this.Controls.Add(this.pictureKey);
			this.Controls.Add(this.editPassword);
			this.Controls.Add(this.editUserName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(480, 300);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(480, 300);
			this.Name = "Form1";
			this.Text = "...";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortCut_F7);
			((System.ComponentModel.ISupportInitialize)(this.pictureKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePBOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePBExit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
