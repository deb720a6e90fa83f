/*
 * A WinForms user control that shows a heat number label above seventeen text boxes stacked in one
 * column. The host reads and writes each box through string Text properties and Color
 * BackColor/ForeColor properties; the label has only a Text property. Every setter writes straight
 * into the child control, then calls Invalidate and Update so the control repaints at once. Each
 * text box's TextChanged event goes to one shared regex check. That check resets the box to black
 * on white and paints it red with white text when the text is not a plain unsigned decimal.
 * Because of this, a color set through a property is replaced the next time that box's text
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace VM2HMI
{
	/// <summary>
	/// Display Heat Information for the current Heat
	/// </summary>
	public class DataEntry : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The Different Data Elements available
		/// </summary>
		private System.Windows.Forms.Label HeatNumber;
		/// <summary>
		/// The label above has no TextChanged handler, so only code sets it; each text box from
		/// here to UDF4 is wired to its own handler, and all of them call
		/// RegularExpressionValidator.
		/// </summary>
		private System.Windows.Forms.TextBox ChargeWeight;
		private System.Windows.Forms.TextBox CastWeight;
		private System.Windows.Forms.TextBox ChargeCarbon;
		private System.Windows.Forms.TextBox LanceO2;
		private System.Windows.Forms.TextBox BurnerO2;
		private System.Windows.Forms.TextBox NaturalGas;
		private System.Windows.Forms.TextBox CarbonInjection;
		private System.Windows.Forms.TextBox Lime;
		private System.Windows.Forms.TextBox Temperature;
		private System.Windows.Forms.TextBox TapCarbon;
		private System.Windows.Forms.TextBox TapO2;
		private System.Windows.Forms.TextBox TapWeight;
		/// <summary>
		/// Crew is checked with the same numeric pattern as the measurement boxes.
		/// </summary>
		private System.Windows.Forms.TextBox Crew;
		/// <summary>
		/// UDF1 to UDF4 sit at the bottom of the column, y 336 to 408, and get the same validation.
		/// </summary>
		private System.Windows.Forms.TextBox UDF1;
		private System.Windows.Forms.TextBox UDF2;
		private System.Windows.Forms.TextBox UDF3;
		private System.Windows.Forms.TextBox UDF4;

		#region Designtime control uniform resizer module

		///<summary>
		///AutoResizable UserControl Module imported from
		///         www.codeproject.com project 'Synolio.WindowsControls.AutoResize'
		///</summary>  
		private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;
		#endregion

		/// <summary>
		/// Represents the required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Public Value Elements Get Set
		///// <summary>
		///// The Heat Number Text
		///// </summary>
		public string HeatNumberText
		{
			get
			{
				// Returns the label's current Text, so it reflects whatever was last assigned.
				return HeatNumber.Text;
			}
			// Setters touch child controls, so they follow the WinForms rule of running on the UI
			// thread; a caller on another thread has to marshal through Invoke.
			set
			{
                HeatNumber.Text = value;
                // Invalidate marks this control for repainting, and Update makes that paint happen
                // now instead of waiting for the message queue.
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Charrge Weight Text
		///// </summary>
		public string ChargeWeightText
		{
			get
			{
				return ChargeWeight.Text;
			}
			set
			{
                // When the new value differs, assigning Text raises TextChanged, which runs
                // RegularExpressionValidator and resets this box's colors; set ChargeWeightText
                // before ChargeWeightBackColor or ChargeWeightForeColor if a custom color has to
                // stay.
                ChargeWeight.Text = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Charrge Weight Background Color
		///// </summary>
		public Color ChargeWeightBackColor
		{
			get
			{
				// May return the validator's red rather than the last color assigned here, since
				// both write the same property.
				return ChargeWeight.BackColor;
			}
			set
			{
                // This color lasts only until the box's text next changes, because the validator
                // overwrites both colors.
                ChargeWeight.BackColor = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Charrge Weight Foreground Color
		///// </summary>
		public Color ChargeWeightForeColor
		{
			get
			{
				return ChargeWeight.ForeColor;
			}
			set
			{
                ChargeWeight.ForeColor = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Cast Weight Text
		///// </summary>
		public string CastWeightText
		{
			get
			{
				return CastWeight.Text;
			}
			set
			{
                CastWeight.Text = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Cast Weight Background Color
		///// </summary>
		public Color CastWeightBackColor
		{
			get
			{
				return CastWeight.BackColor;
			}
			set
			{
                CastWeight.BackColor = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Cast Weight Foreground Color
		///// </summary>
		public Color CastWeightForeColor
		{
			get
			{
				return CastWeight.ForeColor;
			}
			set
			{
                CastWeight.ForeColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Charrge Carbon Text
		///// </summary>
		public string ChargeCarbonText
		{
			get
			{
				return ChargeCarbon.Text;
			}
			set
			{
                // For example, assigning "0.08" matches the pattern and leaves the box black on
                // white.
                ChargeCarbon.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Charrge Carbon Background Color
		///// </summary>
		public Color ChargeCarbonBackColor
		{
			get
			{
				return ChargeCarbon.BackColor;
			}
			set
			{
                ChargeCarbon.BackColor = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Charrge Carbon Foreground Color
		///// </summary>
		public Color ChargeCarbonForeColor
		{
			get
			{
				return ChargeCarbon.ForeColor;
			}
			set
			{
                ChargeCarbon.ForeColor = value;
                Invalidate();
                Update();
			}
		}


		///// <summary>
		///// The Lance O2 Text
		///// </summary>
		public string LanceO2Text
		{
			get
			{
				return LanceO2.Text;
			}
			set
			{
                // Assigning an unchanged value raises no TextChanged, so the colors stay as they
                // are.
                LanceO2.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Lance O2 BackgroundColor
		///// </summary>
		public Color LanceO2BackColor
		{
			get
			{
				return LanceO2.BackColor;
			}
			set
			{
                LanceO2.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Lance O2 Foreground Color
		///// </summary>
		public Color LanceO2ForeColor
		{
			get
			{
				return LanceO2.ForeColor;
			}
			set
			{
                LanceO2.ForeColor = value;
                Invalidate();
                Update();
			}
		}

		///// <summary>
		///// The Burner O2 Text
		///// </summary>
		public string BurnerO2Text
		{
			get
			{
				return BurnerO2.Text;
			}
			set
			{
                BurnerO2.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The BurnerO2 Back Color
		///// </summary>
		public Color BurnerO2BackColor
		{
			get
			{
				return BurnerO2.BackColor;
			}
			set
			{
                BurnerO2.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The BurnerO2 Foreground Color
		///// </summary>
		public Color BurnerO2ForeColor
		{
			get
			{
				return BurnerO2.ForeColor;
			}
			set
			{
                BurnerO2.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		///// <summary>
		///// The NaturalGas Text
		///// </summary>
		public string NaturalGasText
		{
			get
			{
				return NaturalGas.Text;
			}
			set
			{
                // Setting "" is valid under the pattern and clears any red error look.
                NaturalGas.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The NaturalGas BackgroundColor
		///// </summary>
		public Color NaturalGasBackColor
		{
			get
			{
				return NaturalGas.BackColor;
			}
			set
			{
                NaturalGas.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The NaturalGas Foreground Color
		///// </summary>
		public Color NaturalGasForeColor
		{
			get
			{
				return NaturalGas.ForeColor;
			}
			set
			{
                NaturalGas.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		///// <summary>
		///// The CarbonInjection Text
		///// </summary>
		public string CarbonInjectionText
		{
			get
			{
				return CarbonInjection.Text;
			}
			set
			{
                CarbonInjection.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The CarbonInjection BackgroundColor
		///// </summary>
		public Color CarbonInjectionBackColor
		{
			get
			{
				return CarbonInjection.BackColor;
			}
			set
			{
                CarbonInjection.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The CarbonInjection Foreground Color
		///// </summary>
		public Color CarbonInjectionForeColor
		{
			get
			{
				return CarbonInjection.ForeColor;
			}
			set
			{
                CarbonInjection.ForeColor = value;
                Invalidate();
                Update();
			}

		}


		///// <summary>
		///// The Lime Text
		///// </summary>
		public string LimeText
		{
			get
			{
				return Lime.Text;
			}
			set
			{
                Lime.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Lime BackgroundColor
		///// </summary>
		public Color LimeBackColor
		{
			get
			{
				return Lime.BackColor;
			}
			set
			{
                Lime.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Lime Foreground Color
		///// </summary>
		public Color LimeForeColor
		{
			get
			{
				return Lime.ForeColor;
			}
			set
			{
                Lime.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		///// <summary>
		///// The Temprature Text
		///// </summary>
		public string TemperatureText
		{
			get
			{
				return Temperature.Text;
			}
			set
			{
                // For example, "1650" keeps the box white, while "-5" fails the pattern because of
                // the sign and turns it red.
                Temperature.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Temprature BackgroundColor
		///// </summary>
		public Color TemperatureBackColor
		{
			get
			{
				return Temperature.BackColor;
			}
			set
			{
                Temperature.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The Temprature Foreground Color
		///// </summary>
		public Color TemperatureForeColor
		{
			get
			{
				return Temperature.ForeColor;
			}
			set
			{
                Temperature.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		///// <summary>
		///// The TapCarbon Text
		///// </summary>
		public string TapCarbonText
		{
			get
			{
				return TapCarbon.Text;
			}
			set
			{
                TapCarbon.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The TapCarbon BackgroundColor
		///// </summary>
		public Color TapCarbonBackColor
		{
			get
			{
				return TapCarbon.BackColor;
			}
			set
			{
                TapCarbon.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The TapCarbon Foreground Color
		///// </summary>
		public Color TapCarbonForeColor
		{
			get
			{
				return TapCarbon.ForeColor;
			}
			set
			{
                TapCarbon.ForeColor = value;
                Invalidate();
                Update();
			}

		}


		///// <summary>
		///// The TapO2 Text
		///// </summary>
		public string TapO2Text
		{
			get
			{
				return TapO2.Text;
			}
			set
			{
                TapO2.Text = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The TapO2 BackgroundColor
		///// </summary>
		public Color TapO2BackColor
		{
			get
			{
				return TapO2.BackColor;
			}
			set
			{
                TapO2.BackColor = value;
                Invalidate();
                Update();
			}
		}
		///// <summary>
		///// The TapO2 Foreground Color
		///// </summary>
		public Color TapO2ForeColor
		{
			get
			{
				return TapO2.ForeColor;
			}
			set
			{
                TapO2.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		/// <summary>
		/// The TapWeight Text
		/// </summary>
		public string TapWeightText
		{
			get
			{
				return TapWeight.Text;
			}
			set
			{
                // A grouped value such as "1,200" fails because commas are outside the pattern.
                TapWeight.Text = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The TapWeight BackgroundColor
		/// </summary>
		public Color TapWeightBackColor
		{
			get
			{
				return TapWeight.BackColor;
			}
			set
			{
                TapWeight.BackColor = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The TapWeight Foreground Color
		/// </summary>
		public Color TapWeightForeColor
		{
			get
			{
				return TapWeight.ForeColor;
			}
			set
			{
                TapWeight.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		/// <summary>
		/// The CrewText
		/// </summary>
		public string CrewText
		{
			get
			{
				return Crew.Text;
			}
			set
			{
                // Crew text passes through the numeric check too, so a value like "B" paints the
                // box red with white text.
                Crew.Text = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The Crew BackgroundColor
		/// </summary>
		public Color CrewBackColor
		{
			get
			{
				return Crew.BackColor;
			}
			set
			{
                Crew.BackColor = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The Crew Foreground Color
		/// </summary>
		public Color CrewForeColor
		{
			get
			{
				return Crew.ForeColor;
			}
			set
			{
                Crew.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		
		/// <summary>
		/// The UDF1Text
		/// </summary>
		public string UDF1Text
		{
			get
			{
				return UDF1.Text;
			}
			set
			{
                // Same flow as the other text setters: write the Text, validate through
                // TextChanged, then repaint.
                UDF1.Text = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF1 BackgroundColor
		/// </summary>
		public Color UDF1BackColor
		{
			get
			{
				return UDF1.BackColor;
			}
			set
			{
                UDF1.BackColor = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF1 Foreground Color
		/// </summary>
		public Color UDF1ForeColor
		{
			get
			{
				return UDF1.ForeColor;
			}
			set
			{
                UDF1.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		/// <summary>
		/// The UDF2Text
		/// </summary>
		public string UDF2Text
		{
			get
			{
				return UDF2.Text;
			}
			set
			{
                UDF2.Text = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF2 BackgroundColor
		/// </summary>
		public Color UDF2BackColor
		{
			get
			{
				return UDF2.BackColor;
			}
			set
			{
                UDF2.BackColor = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF2 Foreground Color
		/// </summary>
		public Color UDF2ForeColor
		{
			get
			{
				return UDF2.ForeColor;
			}
			set
			{
                UDF2.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		/// <summary>
		/// The UDF3Text
		/// </summary>
		public string UDF3Text
		{
			get
			{
				return UDF3.Text;
			}
			set
			{
                UDF3.Text = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF3 BackgroundColor
		/// </summary>
		public Color UDF3BackColor
		{
			get
			{
				return UDF3.BackColor;
			}
			set
			{
                UDF3.BackColor = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF3 Foreground Color
		/// </summary>
		public Color UDF3ForeColor
		{
			get
			{
				return UDF3.ForeColor;
			}
			set
			{
                UDF3.ForeColor = value;
                Invalidate();
                Update();
			}

		}

		/// <summary>
		/// The UDF4Text
		/// </summary>
		public string UDF4Text
		{
			get
			{
				return UDF4.Text;
			}
			set
			{
                UDF4.Text = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF4 BackgroundColor
		/// </summary>
		public Color UDF4BackColor
		{
			get
			{
				return UDF4.BackColor;
			}
			set
			{
                UDF4.BackColor = value;
                Invalidate();
                Update();
			}
		}
		/// <summary>
		/// The UDF4 Foreground Color
		/// </summary>
		public Color UDF4ForeColor
		{
			get
			{
				return UDF4.ForeColor;
			}
			set
			{
                // As with every color setter, the validator overrides this color on the next text
                // change.
                UDF4.ForeColor = value;
                Invalidate();
                Update();
			}

		}
		#endregion
		#region Constructor & Dispose
		/// <summary>
		/// Instantiate the data entry boxes.
		/// </summary>
		public DataEntry()
		{
			// UserPaint with AllPaintingInWmPaint makes the control paint itself in WM_PAINT
			// without a separate background erase, and DoubleBuffer draws into an off-screen
			// buffer; this limits flicker from the many Invalidate and Update calls in the
			// setters.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
			// Builds the children and wires each TextChanged handler after that box's Text is set
			// to "", so construction runs no validation.
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called through Dispose rather than a finalizer, the only case in which
			// managed objects should be released.
			if( disposing )
			{
				// The container holds the resize component, which is created with this.components.
				if( components != null )
					components.Dispose();
			}
			// Always called; the base Control disposal also releases the child controls in
			// Controls.
			base.Dispose( disposing );
		}
        #endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.HeatNumber = new System.Windows.Forms.Label();
            this.ChargeWeight = new System.Windows.Forms.TextBox();
            this.CastWeight = new System.Windows.Forms.TextBox();
            this.LanceO2 = new System.Windows.Forms.TextBox();
            this.ChargeCarbon = new System.Windows.Forms.TextBox();
            this.Lime = new System.Windows.Forms.TextBox();
            this.CarbonInjection = new System.Windows.Forms.TextBox();
            this.NaturalGas = new System.Windows.Forms.TextBox();
            this.BurnerO2 = new System.Windows.Forms.TextBox();
            this.UDF3 = new System.Windows.Forms.TextBox();
            this.UDF2 = new System.Windows.Forms.TextBox();
            this.UDF1 = new System.Windows.Forms.TextBox();
            this.Crew = new System.Windows.Forms.TextBox();
            this.TapWeight = new System.Windows.Forms.TextBox();
            this.TapO2 = new System.Windows.Forms.TextBox();
            this.TapCarbon = new System.Windows.Forms.TextBox();
            this.Temperature = new System.Windows.Forms.TextBox();
            this.UDF4 = new System.Windows.Forms.TextBox();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.SuspendLayout();
            // 
            // HeatNumber
            // 
            this.HeatNumber.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeatNumber.Location = new System.Drawing.Point(5, 0);
            this.HeatNumber.Name = "HeatNumber";
            this.HeatNumber.Size = new System.Drawing.Size(60, 18);
            this.HeatNumber.TabIndex = 0;
            this.HeatNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChargeWeight
            // 
            this.ChargeWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChargeWeight.Location = new System.Drawing.Point(5, 24);
            this.ChargeWeight.Name = "ChargeWeight";
            this.ChargeWeight.Size = new System.Drawing.Size(60, 21);
            this.ChargeWeight.TabIndex = 1;
            this.ChargeWeight.Text = "";
            this.ChargeWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChargeWeight.TextChanged += new System.EventHandler(this.ChargeWeight_TextChanged);
            // 
            // CastWeight
            // 
            this.CastWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CastWeight.Location = new System.Drawing.Point(5, 48);
            this.CastWeight.Name = "CastWeight";
            this.CastWeight.Size = new System.Drawing.Size(60, 21);
            this.CastWeight.TabIndex = 2;
            this.CastWeight.Text = "";
            this.CastWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CastWeight.TextChanged += new System.EventHandler(this.CastWeight_TextChanged);
            // 
            // LanceO2
            // 
            this.LanceO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanceO2.Location = new System.Drawing.Point(5, 96);
            this.LanceO2.Name = "LanceO2";
            this.LanceO2.Size = new System.Drawing.Size(60, 21);
            this.LanceO2.TabIndex = 4;
            this.LanceO2.Text = "";
            this.LanceO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LanceO2.TextChanged += new System.EventHandler(this.LanceO2_TextChanged);
            // 
            // ChargeCarbon
            // 
            this.ChargeCarbon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChargeCarbon.Location = new System.Drawing.Point(5, 72);
            this.ChargeCarbon.Name = "ChargeCarbon";
            this.ChargeCarbon.Size = new System.Drawing.Size(60, 21);
            this.ChargeCarbon.TabIndex = 3;
            this.ChargeCarbon.Text = "";
            this.ChargeCarbon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChargeCarbon.TextChanged += new System.EventHandler(this.ChargeCarbon_TextChanged);
            // 
            // Lime
            // 
            this.Lime.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lime.Location = new System.Drawing.Point(5, 192);
            this.Lime.Name = "Lime";
            this.Lime.Size = new System.Drawing.Size(60, 21);
            this.Lime.TabIndex = 8;
            this.Lime.Text = "";
            this.Lime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lime.TextChanged += new System.EventHandler(this.Lime_TextChanged);
            // 
            // CarbonInjection
            // 
            this.CarbonInjection.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarbonInjection.Location = new System.Drawing.Point(5, 168);
            this.CarbonInjection.Name = "CarbonInjection";
            this.CarbonInjection.Size = new System.Drawing.Size(60, 21);
            this.CarbonInjection.TabIndex = 7;
            this.CarbonInjection.Text = "";
            this.CarbonInjection.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CarbonInjection.TextChanged += new System.EventHandler(this.CarbonInjection_TextChanged);
            // 
            // NaturalGas
            // 
            this.NaturalGas.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NaturalGas.Location = new System.Drawing.Point(5, 144);
            this.NaturalGas.Name = "NaturalGas";
            this.NaturalGas.Size = new System.Drawing.Size(60, 21);
            this.NaturalGas.TabIndex = 6;
            this.NaturalGas.Text = "";
            this.NaturalGas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NaturalGas.TextChanged += new System.EventHandler(this.NaturalGas_TextChanged);
            // 
            // BurnerO2
            // 
            this.BurnerO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurnerO2.Location = new System.Drawing.Point(5, 120);
            this.BurnerO2.Name = "BurnerO2";
            this.BurnerO2.Size = new System.Drawing.Size(60, 21);
            this.BurnerO2.TabIndex = 5;
            this.BurnerO2.Text = "";
            this.BurnerO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BurnerO2.TextChanged += new System.EventHandler(this.BurnerO2_TextChanged);
            // 
            // UDF3
            // 
            this.UDF3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UDF3.Location = new System.Drawing.Point(5, 384);
            this.UDF3.Name = "UDF3";
            this.UDF3.Size = new System.Drawing.Size(60, 21);
            this.UDF3.TabIndex = 16;
            this.UDF3.Text = "";
            this.UDF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UDF3.TextChanged += new System.EventHandler(this.UDF3_TextChanged);
            // 
            // UDF2
            // 
            this.UDF2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UDF2.Location = new System.Drawing.Point(5, 360);
            this.UDF2.Name = "UDF2";
            this.UDF2.Size = new System.Drawing.Size(60, 21);
            this.UDF2.TabIndex = 15;
            this.UDF2.Text = "";
            this.UDF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UDF2.TextChanged += new System.EventHandler(this.UDF2_TextChanged);
            // 
            // UDF1
            // 
            this.UDF1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UDF1.Location = new System.Drawing.Point(5, 336);
            this.UDF1.Name = "UDF1";
            this.UDF1.Size = new System.Drawing.Size(60, 21);
            this.UDF1.TabIndex = 14;
            this.UDF1.Text = "";
            this.UDF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UDF1.TextChanged += new System.EventHandler(this.UDF1_TextChanged);
            // 
            // Crew
            // 
            this.Crew.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Crew.Location = new System.Drawing.Point(5, 312);
            this.Crew.Name = "Crew";
            this.Crew.Size = new System.Drawing.Size(60, 21);
            this.Crew.TabIndex = 13;
            this.Crew.Text = "";
            this.Crew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Crew.TextChanged += new System.EventHandler(this.Crew_TextChanged);
            // 
            // TapWeight
            // 
            this.TapWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TapWeight.Location = new System.Drawing.Point(5, 288);
            this.TapWeight.Name = "TapWeight";
            this.TapWeight.Size = new System.Drawing.Size(60, 21);
            this.TapWeight.TabIndex = 12;
            this.TapWeight.Text = "";
            this.TapWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TapWeight.TextChanged += new System.EventHandler(this.TapWeight_TextChanged);
            // 
            // TapO2
            // 
            this.TapO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TapO2.Location = new System.Drawing.Point(5, 264);
            this.TapO2.Name = "TapO2";
            this.TapO2.Size = new System.Drawing.Size(60, 21);
            this.TapO2.TabIndex = 11;
            this.TapO2.Text = "";
            this.TapO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TapO2.TextChanged += new System.EventHandler(this.TapO2_TextChanged);
            // 
            // TapCarbon
            // 
            this.TapCarbon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TapCarbon.Location = new System.Drawing.Point(5, 240);
            this.TapCarbon.Name = "TapCarbon";
            this.TapCarbon.Size = new System.Drawing.Size(60, 21);
            this.TapCarbon.TabIndex = 10;
            this.TapCarbon.Text = "";
            this.TapCarbon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TapCarbon.TextChanged += new System.EventHandler(this.TapCarbon_TextChanged);
            // 
            // Temperature
            // 
            this.Temperature.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Temperature.Location = new System.Drawing.Point(5, 216);
            this.Temperature.Name = "Temperature";
            this.Temperature.Size = new System.Drawing.Size(60, 21);
            this.Temperature.TabIndex = 9;
            this.Temperature.Text = "";
            this.Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Temperature.TextChanged += new System.EventHandler(this.Temperature_TextChanged);
            // 
            // UDF4
            // 
            this.UDF4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UDF4.Location = new System.Drawing.Point(5, 408);
            this.UDF4.Name = "UDF4";
            this.UDF4.Size = new System.Drawing.Size(60, 21);
            this.UDF4.TabIndex = 17;
            this.UDF4.Text = "";
            this.UDF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UDF4.TextChanged += new System.EventHandler(this.UDF4_TextChanged);
            // 
            // resizeControl1
            // 
            this.resizeControl1.AutoCenterFormOnLoad = false;
            this.resizeControl1.Enabled = true;
            this.resizeControl1.HostContainer = this;
            this.resizeControl1.InitialHostContainerHeight = 430;
            this.resizeControl1.InitialHostContainerWidth = 80;
            this.resizeControl1.Tag = null;
            // 
            // DataEntry
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.UDF4);
            this.Controls.Add(this.UDF3);
            this.Controls.Add(this.UDF2);
            this.Controls.Add(this.UDF1);
            this.Controls.Add(this.Crew);
            this.Controls.Add(this.TapWeight);
            this.Controls.Add(this.TapO2);
            this.Controls.Add(this.TapCarbon);
            this.Controls.Add(this.Temperature);
            this.Controls.Add(this.Lime);
            this.Controls.Add(this.CarbonInjection);
            this.Controls.Add(this.NaturalGas);
            this.Controls.Add(this.BurnerO2);
            this.Controls.Add(this.LanceO2);
            this.Controls.Add(this.ChargeCarbon);
            this.Controls.Add(this.CastWeight);
            this.Controls.Add(this.ChargeWeight);
            this.Controls.Add(this.HeatNumber);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DataEntry";
            this.Size = new System.Drawing.Size(80, 430);
            this.ResumeLayout(false);

		}
		#endregion
		#region Helper Methods
		/// <summary>
		/// Marks one text box as valid or invalid purely through its colors; it changes no text and
		/// returns nothing, so callers learn the result only by reading BackColor or ForeColor.
		/// </summary>
		private void RegularExpressionValidator(System.Windows.Forms.TextBox TextBoxToValidate)
		{
			// Both colors are reset before the test so a box that becomes valid loses its error
			// look; any color a caller set through the public properties is lost here as well.
			TextBoxToValidate.BackColor = System.Drawing.Color.White;
			TextBoxToValidate.ForeColor = System.Drawing.Color.Black;

			//Regular Expression for validating numeric data entry
			string numeric = "^[0-9]*\\.?[0-9]*$";
			// The pattern allows digits, at most one dot, then digits, anchored at both ends: "",
			// "12", "12.5", ".5", "12." and "." pass, while "-3", "1e3", " 12" and "1.2.3" fail.
			Regex regularExpression = new Regex(numeric);
			// A new Regex is built on every call, once per text change.
			if (!regularExpression.Match(TextBoxToValidate.Text).Success)
			{
				//Validation failed, show error
				TextBoxToValidate.BackColor = System.Drawing.Color.Red;
				// The error look is red with white text, so the text stays readable.
				TextBoxToValidate.ForeColor = System.Drawing.Color.White;
			}
		}
		#endregion

		/// <summary>
		/// The sender is cast to TextBox; each handler is attached only to its own text box in
		/// InitializeComponent, so the cast holds, and any other sender type would throw
		/// InvalidCastException.
		/// </summary>
		private void ChargeWeight_TextChanged(object sender, System.EventArgs e)
		{
			// Passes sender rather than the ChargeWeight field, so this body would work the same
			// on any text box.
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void CastWeight_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void ChargeCarbon_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void LanceO2_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void BurnerO2_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void NaturalGas_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void CarbonInjection_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void Lime_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void Temperature_TextChanged(object sender, System.EventArgs e)
		{
			// Every handler from here to UDF4 has the same body; a change to the rule belongs in
			// RegularExpressionValidator, not in the handlers.
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void TapCarbon_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void TapO2_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void TapWeight_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void Crew_TextChanged(object sender, System.EventArgs e)
		{
			// Crew gets the numeric check like the others, so letters mark it in error.
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void UDF1_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void UDF2_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void UDF3_TextChanged(object sender, System.EventArgs e)
		{
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}

		private void UDF4_TextChanged(object sender, System.EventArgs e)
		{
			// The last of the seventeen handlers; a new box needs its own TextChanged wiring in
			// InitializeComponent to be validated.
			RegularExpressionValidator((System.Windows.Forms.TextBox)sender) ;
		}
	}
}
