using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace KeyAccess
{
	/// <summary>
	/// The window that programs the client ID and secret of a HASP key.
	/// </summary>
	public class KeyAccess : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label secret;
		private System.Windows.Forms.Label clientID;
		private System.Windows.Forms.TextBox _secret;
		private System.Windows.Forms.TextBox _clientID;
		private System.Windows.Forms.Button _save;
		private System.Windows.Forms.Button _load;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Button _newGuid;

		public KeyAccess()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._secret = new System.Windows.Forms.TextBox();
			this.secret = new System.Windows.Forms.Label();
			this.clientID = new System.Windows.Forms.Label();
			this._clientID = new System.Windows.Forms.TextBox();
			this._save = new System.Windows.Forms.Button();
			this._load = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this._newGuid = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _secret
			// 
			this._secret.Location = new System.Drawing.Point(80, 24);
			this._secret.Name = "_secret";
			this._secret.Size = new System.Drawing.Size(288, 20);
			this._secret.TabIndex = 0;
			this._secret.Text = "";
			this._secret.Validating += new System.ComponentModel.CancelEventHandler(this._secret_Validating);
			// 
			// secret
			// 
			this.secret.Location = new System.Drawing.Point(24, 24);
			this.secret.Name = "secret";
			this.secret.Size = new System.Drawing.Size(40, 16);
			this.secret.TabIndex = 1;
			this.secret.Text = "Secret";
			// 
			// clientID
			// 
			this.clientID.Location = new System.Drawing.Point(32, 64);
			this.clientID.Name = "clientID";
			this.clientID.Size = new System.Drawing.Size(32, 16);
			this.clientID.TabIndex = 2;
			this.clientID.Text = "ID";
			// 
			// _clientID
			// 
			this._clientID.Location = new System.Drawing.Point(80, 56);
			this._clientID.Name = "_clientID";
			this._clientID.Size = new System.Drawing.Size(96, 20);
			this._clientID.TabIndex = 3;
			this._clientID.Text = "";
			this._clientID.Validating += new System.ComponentModel.CancelEventHandler(this._clientID_Validating);
			// 
			// _save
			// 
			this._save.Location = new System.Drawing.Point(120, 96);
			this._save.Name = "_save";
			this._save.TabIndex = 4;
			this._save.Text = "Save";
			this._save.Click += new System.EventHandler(this.Save_Click);
			// 
			// _load
			// 
			this._load.Location = new System.Drawing.Point(216, 96);
			this._load.Name = "_load";
			this._load.TabIndex = 5;
			this._load.Text = "Load";
			this._load.Click += new System.EventHandler(this.Load_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// _newGuid
			// 
			this._newGuid.Location = new System.Drawing.Point(376, 24);
			this._newGuid.Name = "_newGuid";
			this._newGuid.TabIndex = 6;
			this._newGuid.Text = "New Guid";
			this._newGuid.Click += new System.EventHandler(this._newGuid_Click);
			// 
			// KeyAccess
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(464, 125);
			this.Controls.Add(this._newGuid);
			this.Controls.Add(this._load);
			this.Controls.Add(this._save);
			this.Controls.Add(this._clientID);
			this.Controls.Add(this.clientID);
			this.Controls.Add(this.secret);
			this.Controls.Add(this._secret);
			this.Name = "KeyAccess";
			this.Text = "KeyAccess";
			this.Load += new System.EventHandler(this.KeyAccess_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new KeyAccess());
		}

		private void Save_Click(object sender, System.EventArgs e)
		{
			if(!Security.Instance.CheckHasp()) {
				MessageBox.Show("Invalid or missing HASP key.");
				return;
			}
			
			try {
				MemoryStream stream = new MemoryStream();
				
				BinaryWriter writer = new BinaryWriter(stream);
				writer.Write((ushort)1973);
				writer.Write(ushort.Parse(_clientID.Text));

				Guid secret = new Guid(_secret.Text);
				writer.Write(secret.ToByteArray());

				Security.Instance.WriteBlock(0, stream.ToArray());

			} catch(Exception ex) {
				MessageBox.Show("Fatal Error in Hasp programing: " + ex.Message);
			}

			Console.WriteLine("Press any key to continue.");
		}

		private void Load_Click(object sender, System.EventArgs e)
		{
			try {
				MemoryStream stream = new MemoryStream(Security.Instance.ReadBlock(0, 10));
				BinaryReader reader = new BinaryReader(stream);
				ushort magicValue = reader.ReadUInt16();
				if(magicValue != 1973) {
					MessageBox.Show("The key is not programed, or is virgin");
					return;
				}
				_clientID.Text = reader.ReadUInt16().ToString();

				Guid id = new Guid(reader.ReadBytes(16));
				_secret.Text = id.ToString();
			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void _clientID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			errorProvider.SetError((Control)sender, "");
			try {
				ushort.Parse(((TextBox)sender).Text);
			} catch {
				e.Cancel = true;
				errorProvider.SetError((Control)sender, "Invalid client ID");

			}
		}

		private void _secret_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			errorProvider.SetError((Control)sender, "");
			try {
				new Guid(((TextBox)sender).Text);
			} catch {
				e.Cancel = true;
				errorProvider.SetError((Control)sender, "Invalid GUID");

			}
		}

		private void KeyAccess_Load(object sender, System.EventArgs e)
		{
			_secret.Text = new Guid(new byte[16]).ToString();
			_clientID.Text = "0";
		}

		private void _newGuid_Click(object sender, System.EventArgs e)
		{
			_secret.Text = Guid.NewGuid().ToString();
		}


	}
}
