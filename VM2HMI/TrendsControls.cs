 /*
  * Lets an operator pick up to six trend quantities from drop-down lists and save or recall those
  * picks as one of four numbered groups, each kept in its own XML file in the working directory.
  * FillDropDownListTrend binds every list to the same fixed set of keys, with "None" first and
  * selected. The Load and Store buttons only set the load flag and swap button images. Group
  * buttons 1 to 4 then read or write the file named after the group ("One" to "Four"). Reading
  * sets each list's SelectedValue from the trend1 to trend6 elements, and writing rebuilds the
  * file from the current keys.
  */
 using System;
 using System.Text;
 using System.Drawing;
 using System.Data;
 using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;
using Synolio.WindowsControls.AutoResize;

namespace VM2HMI
{
    /// <summary>
    /// User control to select, store and load groups of trends.
    /// </summary>
    public class TrendsControls : System.Windows.Forms.UserControl
    {
		#region private attributes

		private System.Windows.Forms.Button btnStore;
		private System.Windows.Forms.Label lblGroups;
		private System.Windows.Forms.Button btnOne;
		private System.Windows.Forms.Button btnTwo;
		private System.Windows.Forms.Button btnThree;
		private System.Windows.Forms.Button btnFour;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.ComboBox ddlTrend6;
		private System.Windows.Forms.ComboBox ddlTrend5;
		private System.Windows.Forms.ComboBox ddlTrend4;
		private System.Windows.Forms.ComboBox ddlTrend3;
		private System.Windows.Forms.ComboBox ddlTrend2;
		private System.Windows.Forms.ComboBox ddlTrend1;
		/// <summary>
		/// Constructed with the components container, so it is disposed together with it in
		/// Dispose; its initial host size of 672 by 185 matches the control's own designed size.
		/// </summary>
		private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;

		/// <summary>
		/// Mode for the group buttons: true after Load is clicked (read a group), false after Store
		/// (write a group); as a bool field it starts false, so before either button is pressed the
		/// group buttons store.
		/// </summary>
		private bool load;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Get or set the DropDownListTrend6.
		/// </summary>
		public System.Windows.Forms.ComboBox DropDownListTrend6
		{
			get
			{
				return this.ddlTrend6;
			}
			set
			{
				// All six setters work alike: they swap only the field that the fill, read and
				// write methods use, leaving the Controls collection as InitializeComponent built
				// it, then Invalidate plus Update forces an immediate repaint.
				this.ddlTrend6 = value;
				Invalidate();
				Update();
			}

		}

		/// <summary>
		/// Get or set the DropDownListTrend5.
		/// </summary>
		public System.Windows.Forms.ComboBox DropDownListTrend5
		{
			get
			{
				return this.ddlTrend5;
			}
			set
			{
				this.ddlTrend5 = value;
				Invalidate();
				Update();
			}

		}

		/// <summary>
		/// Get or set the DropDownListTrend4.
		/// </summary>
		public System.Windows.Forms.ComboBox DropDownListTrend4
		{
			get
			{
				return this.ddlTrend4;
			}
			set
			{
				this.ddlTrend4 = value;
				Invalidate();
				Update();
			}

		}

		/// <summary>
		/// Get or set the DropDownListTrend3.
		/// </summary>
		public System.Windows.Forms.ComboBox DropDownListTrend3
		{
			get
			{
				return this.ddlTrend3;
			}
			set
			{
				this.ddlTrend3 = value;
				Invalidate();
				Update();
			}

		}

		/// <summary>
		/// Get or set the DropDownListTrend2.
		/// </summary>
		public System.Windows.Forms.ComboBox DropDownListTrend2
		{
			get
			{
				return this.ddlTrend2;
			}
			set
			{
				this.ddlTrend2 = value;
				Invalidate();
				Update();
			}

		}

		/// <summary>
		/// Get or set the DropDownListTrend1.
		/// </summary>
		public System.Windows.Forms.ComboBox DropDownListTrend1
		{
			get
			{
				return this.ddlTrend1;
			}
			set
			{
				this.ddlTrend1 = value;
				Invalidate();
				Update();
			}

		}
		#region Constructor

		public TrendsControls()
		{
			// Styles are set before InitializeComponent so the child controls are created on a
			// control that already paints itself double-buffered.
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			this.SetStyle( ControlStyles.UserPaint, true );
			this.SetStyle( ControlStyles.DoubleBuffer, true );
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal is the container released, which also releases
			// resizeControl1 because it was created with that container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnStore = new System.Windows.Forms.Button();
			this.lblGroups = new System.Windows.Forms.Label();
			this.btnOne = new System.Windows.Forms.Button();
			this.btnTwo = new System.Windows.Forms.Button();
			this.btnThree = new System.Windows.Forms.Button();
			this.btnFour = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.ddlTrend6 = new System.Windows.Forms.ComboBox();
			this.ddlTrend5 = new System.Windows.Forms.ComboBox();
			this.ddlTrend4 = new System.Windows.Forms.ComboBox();
			this.ddlTrend3 = new System.Windows.Forms.ComboBox();
			this.ddlTrend2 = new System.Windows.Forms.ComboBox();
			this.ddlTrend1 = new System.Windows.Forms.ComboBox();
			this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnStore
			// 
			this.btnStore.BackgroundImage = global::VM2HMI.Properties.Resources.Store;
			this.btnStore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnStore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStore.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnStore.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnStore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnStore.Location = new System.Drawing.Point(496, 112);
			this.btnStore.Name = "btnStore";
			this.btnStore.Size = new System.Drawing.Size(60, 55);
			this.btnStore.TabIndex = 35;
			this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
			// 
			// lblGroups
			// 
			this.lblGroups.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroups.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblGroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblGroups.Location = new System.Drawing.Point(600, 16);
			this.lblGroups.Name = "lblGroups";
			this.lblGroups.Size = new System.Drawing.Size(40, 16);
			this.lblGroups.TabIndex = 33;
			this.lblGroups.Text = "Groups";
			this.lblGroups.Click += new System.EventHandler(this.lblGroups_Click);
			// 
			// btnOne
			// 
			this.btnOne.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOne.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOne.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOne.Location = new System.Drawing.Point(600, 40);
			this.btnOne.Name = "btnOne";
			this.btnOne.Size = new System.Drawing.Size(40, 30);
			this.btnOne.TabIndex = 29;
			this.btnOne.Text = "1";
			this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
			// 
			// btnTwo
			// 
			this.btnTwo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTwo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnTwo.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTwo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTwo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnTwo.Location = new System.Drawing.Point(600, 72);
			this.btnTwo.Name = "btnTwo";
			this.btnTwo.Size = new System.Drawing.Size(40, 30);
			this.btnTwo.TabIndex = 30;
			this.btnTwo.Text = "2";
			this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
			// 
			// btnThree
			// 
			this.btnThree.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnThree.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnThree.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnThree.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnThree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnThree.Location = new System.Drawing.Point(600, 104);
			this.btnThree.Name = "btnThree";
			this.btnThree.Size = new System.Drawing.Size(40, 30);
			this.btnThree.TabIndex = 31;
			this.btnThree.Text = "3";
			this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
			// 
			// btnFour
			// 
			this.btnFour.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFour.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnFour.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFour.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnFour.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnFour.Location = new System.Drawing.Point(600, 136);
			this.btnFour.Name = "btnFour";
			this.btnFour.Size = new System.Drawing.Size(40, 30);
			this.btnFour.TabIndex = 32;
			this.btnFour.Text = "4";
			this.btnFour.Click += new System.EventHandler(this.btnFour_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.BackgroundImage = global::VM2HMI.Properties.Resources.Load;
			this.btnLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnLoad.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoad.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.btnLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnLoad.Location = new System.Drawing.Point(496, 32);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(60, 55);
			this.btnLoad.TabIndex = 34;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// ddlTrend6
			// 
			this.ddlTrend6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(225)))));
			this.ddlTrend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlTrend6.Font = new System.Drawing.Font("Calibri", 9F);
			this.ddlTrend6.ForeColor = System.Drawing.Color.Black;
			this.ddlTrend6.ItemHeight = 14;
			this.ddlTrend6.Location = new System.Drawing.Point(304, 144);
			this.ddlTrend6.Name = "ddlTrend6";
			this.ddlTrend6.Size = new System.Drawing.Size(170, 22);
			this.ddlTrend6.TabIndex = 39;
			// 
			// ddlTrend5
			// 
			this.ddlTrend5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.ddlTrend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlTrend5.Font = new System.Drawing.Font("Calibri", 9F);
			this.ddlTrend5.ForeColor = System.Drawing.Color.White;
			this.ddlTrend5.ItemHeight = 14;
			this.ddlTrend5.Location = new System.Drawing.Point(304, 80);
			this.ddlTrend5.Name = "ddlTrend5";
			this.ddlTrend5.Size = new System.Drawing.Size(170, 22);
			this.ddlTrend5.TabIndex = 38;
			// 
			// ddlTrend4
			// 
			this.ddlTrend4.BackColor = System.Drawing.Color.Orange;
			this.ddlTrend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlTrend4.Font = new System.Drawing.Font("Calibri", 9F);
			this.ddlTrend4.ForeColor = System.Drawing.Color.Black;
			this.ddlTrend4.ItemHeight = 14;
			this.ddlTrend4.Location = new System.Drawing.Point(304, 16);
			this.ddlTrend4.Name = "ddlTrend4";
			this.ddlTrend4.Size = new System.Drawing.Size(170, 22);
			this.ddlTrend4.TabIndex = 37;
			// 
			// ddlTrend3
			// 
			this.ddlTrend3.BackColor = System.Drawing.Color.Green;
			this.ddlTrend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlTrend3.Font = new System.Drawing.Font("Calibri", 9F);
			this.ddlTrend3.ForeColor = System.Drawing.Color.White;
			this.ddlTrend3.ItemHeight = 14;
			this.ddlTrend3.Location = new System.Drawing.Point(64, 144);
			this.ddlTrend3.Name = "ddlTrend3";
			this.ddlTrend3.Size = new System.Drawing.Size(170, 22);
			this.ddlTrend3.TabIndex = 36;
			// 
			// ddlTrend2
			// 
			this.ddlTrend2.BackColor = System.Drawing.Color.Red;
			this.ddlTrend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlTrend2.Font = new System.Drawing.Font("Calibri", 9F);
			this.ddlTrend2.ForeColor = System.Drawing.Color.White;
			this.ddlTrend2.ItemHeight = 14;
			this.ddlTrend2.Location = new System.Drawing.Point(64, 80);
			this.ddlTrend2.Name = "ddlTrend2";
			this.ddlTrend2.Size = new System.Drawing.Size(170, 22);
			this.ddlTrend2.TabIndex = 35;
			// 
			// ddlTrend1
			// 
			this.ddlTrend1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(116)))), ((int)(((byte)(255)))));
			this.ddlTrend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlTrend1.Font = new System.Drawing.Font("Calibri", 9F);
			this.ddlTrend1.ForeColor = System.Drawing.Color.White;
			this.ddlTrend1.ItemHeight = 14;
			this.ddlTrend1.Location = new System.Drawing.Point(64, 16);
			this.ddlTrend1.Name = "ddlTrend1";
			this.ddlTrend1.Size = new System.Drawing.Size(170, 22);
			this.ddlTrend1.TabIndex = 34;
			// 
			// resizeControl1
			// 
			this.resizeControl1.AutoCenterFormOnLoad = false;
			this.resizeControl1.Enabled = true;
			this.resizeControl1.HostContainer = this;
			this.resizeControl1.InitialHostContainerHeight = 185D;
			this.resizeControl1.InitialHostContainerWidth = 672D;
			this.resizeControl1.Tag = null;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 40;
			this.label1.Text = "Trend 1";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(8, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 23);
			this.label2.TabIndex = 41;
			this.label2.Text = "Trend 2";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(8, 144);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 23);
			this.label3.TabIndex = 42;
			this.label3.Text = "Trend 3";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(248, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 23);
			this.label4.TabIndex = 43;
			this.label4.Text = "Trend 4";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(248, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 23);
			this.label5.TabIndex = 44;
			this.label5.Text = "Trend 5";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(248, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 23);
			this.label6.TabIndex = 45;
			this.label6.Text = "Trend 6";
			// 
			// TrendsControls
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ddlTrend6);
			this.Controls.Add(this.ddlTrend5);
			this.Controls.Add(this.ddlTrend4);
			this.Controls.Add(this.ddlTrend3);
			this.Controls.Add(this.ddlTrend2);
			this.Controls.Add(this.ddlTrend1);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnStore);
			this.Controls.Add(this.btnThree);
			this.Controls.Add(this.btnFour);
			this.Controls.Add(this.lblGroups);
			this.Controls.Add(this.btnOne);
			this.Controls.Add(this.btnTwo);
			this.Name = "TrendsControls";
			this.Size = new System.Drawing.Size(672, 185);
			this.ResumeLayout(false);

		}
		#endregion

		#region Trends

		/// <summary>
		/// Initialize Trend DropDownList for trends.
		/// </summary>
		public void InitializeTrendsControls() 
		{
			// Must run before any group is loaded or checked: until a list is bound, its
			// SelectedValue is null, and setting SelectedValue has no key column to match against.
			this.FillDropDownListTrend(this.DropDownListTrend1);
			this.FillDropDownListTrend(this.DropDownListTrend2);
			this.FillDropDownListTrend(this.DropDownListTrend3);
			this.FillDropDownListTrend(this.DropDownListTrend4);
			this.FillDropDownListTrend(this.DropDownListTrend5);
			this.FillDropDownListTrend(this.DropDownListTrend6);
		}

		/// <summary>
		/// Fill the Drop Down List with the available trends.
		/// </summary>
		/// <param name="dropDownList">Drop Down List of one of the trends.</param>
		public void FillDropDownListTrend(ComboBox dropDownList) 
		{
			// A null list is ignored without error.
			if (dropDownList != null) 
			{
				// A new table per call gives each list its own data source, so choosing a trend in
				// one list does not move the selection in the others, as a shared source under the
				// same binding context would.
				DataTable dataTableTrendCollection = new DataTable();
				DataColumn dataColumnKey= new DataColumn("key");
				DataColumn dataColumnTextToDisplay = new DataColumn("textToDisplay");
				dataTableTrendCollection.Columns.Add(dataColumnKey);
				dataTableTrendCollection.Columns.Add(dataColumnTextToDisplay);

				// "None" is the sentinel key: IsAnyTrendSelected compares against it and
				// ReadXMLFile resets to it when a group file is missing.
				dataTableTrendCollection.Rows.Add(new object[] {"None", "None"});
				dataTableTrendCollection.Rows.Add(new object[] {"I2H", "I2H"});
				dataTableTrendCollection.Rows.Add(new object[] {"I2H per MWH", "I2H per MWH"});
				dataTableTrendCollection.Rows.Add(new object[] {"L-L Voltage AB", "L-L Voltage AB"});
				dataTableTrendCollection.Rows.Add(new object[] {"L-L Voltage BC", "L-L Voltage BC"});
				dataTableTrendCollection.Rows.Add(new object[] {"L-L Voltage CA", "L-L Voltage CA"});
				dataTableTrendCollection.Rows.Add(new object[] {"Average L-L Voltage", "Average L-L Voltage"});
				dataTableTrendCollection.Rows.Add(new object[] {"Phase A Voltage THD", "Phase A Voltage THD"});
				dataTableTrendCollection.Rows.Add(new object[] {"Phase B Voltage THD", "Phase B Voltage THD"});
				dataTableTrendCollection.Rows.Add(new object[] {"Phase C Voltage THD", "Phase C Voltage THD"});
				dataTableTrendCollection.Rows.Add(new object[] {"Phase A Current THD", "Phase A Current THD"});
				dataTableTrendCollection.Rows.Add(new object[] {"Phase B Current THD", "Phase B Current THD"});
				dataTableTrendCollection.Rows.Add(new object[] {"Phase C Current THD", "Phase C Current THD"});
                dataTableTrendCollection.Rows.Add(new object[] { "Phase A Secondary Current (kA)", "Phase A Secondary Current (kA)" });
                dataTableTrendCollection.Rows.Add(new object[] { "Phase B Secondary Current (kA)", "Phase B Secondary Current (kA)" });
                dataTableTrendCollection.Rows.Add(new object[] { "Phase C Secondary Current (kA)", "Phase C Secondary Current (kA)" });
				dataTableTrendCollection.Rows.Add(new object[] {"Power Factor (0-100%)", "Power Factor (0-100%)"});
				dataTableTrendCollection.Rows.Add(new object[] {"Power Real - MW", "Power Real - MW"});
				dataTableTrendCollection.Rows.Add(new object[] {"Power Apparent - MVA", "Power Apparent - MVA"});
				dataTableTrendCollection.Rows.Add(new object[] {"Power Reactive - MVAR", "Power Reactive - MVAR"});
				dataTableTrendCollection.Rows.Add(new object[] {"MWH", "MWH"});
				dataTableTrendCollection.Rows.Add(new object[] {"KWH per Ton", "KWH per Ton"});
				dataTableTrendCollection.Rows.Add(new object[] {"Neutral Current", "Neutral Current"});
				dataTableTrendCollection.Rows.Add(new object[] {"Power On", "Power On"});
				// Only this row has a key different from its text; the key "TapToTap" is what gets
				// stored in and read from the XML, while "Tap To Tap" is shown.
				dataTableTrendCollection.Rows.Add(new object[] {"TapToTap", "Tap To Tap"});
				dataTableTrendCollection.Rows.Add(new object[] {"Furnace Tap", "Furnace Tap"});
				dataTableTrendCollection.Rows.Add(new object[] {"Reactor Tap", "Reactor Tap"});
				dataTableTrendCollection.Rows.Add(new object[] {"Lance Oxygen", "Lance Oxygen"});
				dataTableTrendCollection.Rows.Add(new object[] {"Burner Gas", "Burner Gas"});
				dataTableTrendCollection.Rows.Add(new object[] {"Burner Oxygen", "Burner Oxygen"});
				dataTableTrendCollection.Rows.Add(new object[] {"Stability Factor", "Stability Factor"});
                dataTableTrendCollection.Rows.Add(new object[] { "Injection Carbon", "Injection Carbon" });
                dataTableTrendCollection.Rows.Add(new object[] { "Electrode Pressure Phase A", "Electrode Pressure Phase A" });
                dataTableTrendCollection.Rows.Add(new object[] { "Electrode Pressure Phase B", "Electrode Pressure Phase B" });
                dataTableTrendCollection.Rows.Add(new object[] { "Electrode Pressure Phase C", "Electrode Pressure Phase C" });
				// The display and value columns are named after the data source is set, and then
				// row 0, the "None" row, becomes the default selection.
				dropDownList.DataSource = dataTableTrendCollection;
				dropDownList.DisplayMember = "textToDisplay";
				dropDownList.ValueMember = "key";
				dropDownList.SelectedItem=dropDownList.Items[0];
			}
		}

		/// <summary>
		/// Check if the user has selected at least one trend.
		/// </summary>
		/// <returns>True if any trend has been selected.</returns>
		public bool IsAnyTrendSelected() 
		{
			// Convert.ToString turns a null SelectedValue into an empty string, which is not
			// "None", so an unbound or unselected list counts as selected.
			if (Convert.ToString(this.ddlTrend1.SelectedValue, CultureInfo.InvariantCulture) != "None")
			{
				return true;
			}
			if (Convert.ToString(this.ddlTrend2.SelectedValue, CultureInfo.InvariantCulture) != "None")
			{
				return true;
			}
			if (Convert.ToString(this.ddlTrend3.SelectedValue, CultureInfo.InvariantCulture) != "None")
			{
				return true;
			}
			if (Convert.ToString(this.ddlTrend4.SelectedValue, CultureInfo.InvariantCulture) != "None")
			{
				return true;
			}
			if (Convert.ToString(this.ddlTrend5.SelectedValue, CultureInfo.InvariantCulture) != "None")
			{
				return true;
			}
			if (Convert.ToString(this.ddlTrend6.SelectedValue, CultureInfo.InvariantCulture) != "None")
			{
				return true;
			}
			// Reached only when all six lists hold the "None" key.
			return false;
		}

		/// <summary>
		/// Get the values of value attribute of all selected trends.
		/// </summary>
		/// <returns>Array of string with the values of value attribute of Trends.</returns>
		public string[] GetTrendsSelected()
		{
			string[] groupOfTrends;
			// Always six entries in list order 1 to 6; an entry is "None" for an unused slot and
			// empty for a null selection.
			groupOfTrends = new string[6]
				{
					Convert.ToString(this.ddlTrend1.SelectedValue, CultureInfo.InvariantCulture),
					Convert.ToString(this.ddlTrend2.SelectedValue, CultureInfo.InvariantCulture),
					Convert.ToString(this.ddlTrend3.SelectedValue, CultureInfo.InvariantCulture),
					Convert.ToString(this.ddlTrend4.SelectedValue, CultureInfo.InvariantCulture),
					Convert.ToString(this.ddlTrend5.SelectedValue, CultureInfo.InvariantCulture),
					Convert.ToString(this.ddlTrend6.SelectedValue, CultureInfo.InvariantCulture)
				};
			return groupOfTrends;
		}

		#endregion

		#region Events

		private void btnLoad_Click(object sender, EventArgs e)
		{
			// The images being replaced are captured first and disposed only after the buttons
			// hold their new images, so the buttons never paint a disposed image.
			Image[] shown = { this.btnLoad.BackgroundImage, this.btnStore.BackgroundImage };
			this.btnLoad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(216)), ((System.Byte)(62)));
			// Paths are relative to the current working directory; Image.FromFile throws if a file
			// is absent, after the back colour has already changed.
			this.btnLoad.BackgroundImage = Image.FromFile("./Images/SelectedLoad.gif");
			this.btnStore.BackgroundImage = Image.FromFile("./Images/Store.gif");
			this.btnStore.BackColor = System.Drawing.Color.White;
			// Switches the group buttons to reading.
			this.load = true;
			foreach (Image image in shown)
				image.Dispose();
		}

		private void btnStore_Click(object sender, EventArgs e)
		{
			// Mirror of btnLoad_Click: highlights Store instead of Load and switches the group
			// buttons to writing.
			Image[] shown = { this.btnLoad.BackgroundImage, this.btnStore.BackgroundImage };
			this.btnLoad.BackColor = System.Drawing.Color.White;
			this.btnLoad.BackgroundImage = Image.FromFile("./Images/Load.gif");
			this.btnStore.BackgroundImage = Image.FromFile("./Images/SelectedStore.gif");
			this.btnStore.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(216)), ((System.Byte)(62)));
			this.load = false;
			foreach (Image image in shown)
				image.Dispose();
		}

		private void btnOne_Click(object sender, EventArgs e)
		{
			// In load mode the group file is read; in store mode it is written only when at least
			// one trend is chosen, so storing six "None" picks leaves the existing file for group
			// One untouched.
			if (load == true)
			{
				ReadXMLFile("One");
			}
			else
			{
				if (this.IsAnyTrendSelected() == true)
				{
					WriteXMLFile("One");
				}
			}
		}

		private void btnTwo_Click(object sender, EventArgs e)
		{
			// Same flow as btnOne_Click for group Two and file Two.xml.
			if (load == true)
			{
				ReadXMLFile("Two");
			}
			else
			{
				if (this.IsAnyTrendSelected() == true)
				{
					WriteXMLFile("Two");
				}
			}
		}

		private void btnThree_Click(object sender, EventArgs e)
		{
			// Same flow as btnOne_Click for group Three and file Three.xml.
			if (load == true)
			{
				ReadXMLFile("Three");
			}
			else
			{
				if (this.IsAnyTrendSelected() == true)
				{
					WriteXMLFile("Three");
				}
			}
		}

		private void btnFour_Click(object sender, EventArgs e)
		{
			// Same flow as btnOne_Click for group Four and file Four.xml.
			if (load == true)
			{
				ReadXMLFile("Four");
			}
			else
			{
				if (this.IsAnyTrendSelected() == true)
				{
					WriteXMLFile("Four");
				}			
			}
		}

		#endregion

		#region XMLOperations

		private void ReadXMLFile(string file) 
		{
			XmlDocument myXml = new XmlDocument();
			// With no resolver, Load does not fetch external resources such as DTDs referenced by
			// the file.
			myXml.XmlResolver = null;
			try
			{
				// The group name becomes a file name relative to the working directory, for
				// example "Two" loads "Two.xml".
				myXml.Load(file + ".xml");
				XmlNodeList trend1 = myXml.GetElementsByTagName("trend1");
				XmlNodeList trend2 = myXml.GetElementsByTagName("trend2");
				XmlNodeList trend3 = myXml.GetElementsByTagName("trend3");
				XmlNodeList trend4 = myXml.GetElementsByTagName("trend4");
				XmlNodeList trend5 = myXml.GetElementsByTagName("trend5");
				XmlNodeList trend6 = myXml.GetElementsByTagName("trend6");
			
				// The first element of each name supplies the key; for the list to show it, the
				// text must equal one of the keys added by FillDropDownListTrend, for example
				// "TapToTap" rather than "Tap To Tap".
				ddlTrend1.SelectedValue=trend1[0].InnerText;
				ddlTrend2.SelectedValue=trend2[0].InnerText;
				ddlTrend3.SelectedValue=trend3[0].InnerText;
				ddlTrend4.SelectedValue=trend4[0].InnerText;
				ddlTrend5.SelectedValue=trend5[0].InnerText;
				ddlTrend6.SelectedValue=trend6[0].InnerText;
			}
			catch (FileNotFoundException)
			{
				ddlTrend1.SelectedValue="None";
				ddlTrend2.SelectedValue="None";
				ddlTrend3.SelectedValue="None";
				ddlTrend4.SelectedValue="None";
				ddlTrend5.SelectedValue="None";
				ddlTrend6.SelectedValue="None";
			}
		}

		private void WriteXMLFile(string file) 
		{
			try
			{
				string fileName = file + ".xml";
				// File.Delete does not throw when the file is absent, and because the file is gone
				// afterwards, the Load below always raises FileNotFoundException, so every store
				// starts from a fresh file rather than appending to old trend elements.
				File.Delete(fileName);
				XmlDocument myXml = new XmlDocument();
				try
				{
					myXml.Load(fileName);
				}
				catch (FileNotFoundException)
				{
					// Writes an XML declaration and the VM2HMITrends root, then Close finishes the
					// document so the following Load gets an empty root element to append to.
					XmlTextWriter tw = new XmlTextWriter(fileName, Encoding.UTF8);
					tw.Formatting=Formatting.Indented;
					tw.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
					tw.WriteStartElement("VM2HMITrends");
					tw.Close();
					myXml.Load(fileName);
				}
			
				// XmlElement and XmlText objects
				XmlNode root = myXml.DocumentElement;
				// Each text node holds the list's key, not its display text, matching what
				// ReadXMLFile assigns back through SelectedValue.
				XmlElement trend1    = myXml.CreateElement("trend1");
				XmlText trend1Text= myXml.CreateTextNode(Convert.ToString(ddlTrend1.SelectedValue, CultureInfo.InvariantCulture));

				XmlElement trend2    = myXml.CreateElement("trend2");
				XmlText trend2Text= myXml.CreateTextNode(Convert.ToString(ddlTrend2.SelectedValue, CultureInfo.InvariantCulture));

				XmlElement trend3    = myXml.CreateElement("trend3");
				XmlText trend3Text= myXml.CreateTextNode(Convert.ToString(ddlTrend3.SelectedValue, CultureInfo.InvariantCulture));

				XmlElement trend4    = myXml.CreateElement("trend4");
				XmlText trend4Text= myXml.CreateTextNode(Convert.ToString(ddlTrend4.SelectedValue, CultureInfo.InvariantCulture));

				XmlElement trend5    = myXml.CreateElement("trend5");
				XmlText trend5Text= myXml.CreateTextNode(Convert.ToString(ddlTrend5.SelectedValue, CultureInfo.InvariantCulture));

				XmlElement trend6    = myXml.CreateElement("trend6");
				XmlText trend6Text= myXml.CreateTextNode(Convert.ToString(ddlTrend6.SelectedValue, CultureInfo.InvariantCulture));

				// Appended in order 1 to 6 directly under the root, giving one trendN element per
				// list that ReadXMLFile finds by tag name.
				root.AppendChild(trend1);
				trend1.AppendChild(trend1Text);
	
				root.AppendChild(trend2);
				trend2.AppendChild(trend2Text);
	
				root.AppendChild(trend3);
				trend3.AppendChild(trend3Text);
	
				root.AppendChild(trend4);
				trend4.AppendChild(trend4Text);
	
				root.AppendChild(trend5);
				trend5.AppendChild(trend5Text);
	
				root.AppendChild(trend6);
				trend6.AppendChild(trend6Text);
			
				// Overwrites the file just created with the completed document.
				myXml.Save(fileName);
			}
			catch(Exception ex) 
			{
				// Any failure in deleting, creating, loading or saving is rethrown as an
				// IOException whose message joins the group name and the original message.
				throw new IOException(String.Format(CultureInfo.CurrentCulture, "Error while writing xml " + file + ex.Message));
			}
		}

		#endregion

		private void lblGroups_Click(object sender, EventArgs e)
		{
		
		}
	}
}
