namespace VM2HMI
{
    partial class DataEntryControls
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupDataEntry = new System.Windows.Forms.GroupBox();
            this.lblPrevious5 = new System.Windows.Forms.Label();
            this.lblPrevious3 = new System.Windows.Forms.Label();
            this.CurrentChargeWeight = new System.Windows.Forms.Label();
            this.Previous5 = new VM2HMI.DataEntry();
            this.CurrentHeatNumber = new System.Windows.Forms.Label();
            this.CurrentUDF4 = new System.Windows.Forms.Label();
            this.CurrentUDF3 = new System.Windows.Forms.Label();
            this.CurrentUDF2 = new System.Windows.Forms.Label();
            this.CurrentUDF1 = new System.Windows.Forms.Label();
            this.CurrentCrew = new System.Windows.Forms.Label();
            this.CurrentTapWeight = new System.Windows.Forms.Label();
            this.CurrentTapO2 = new System.Windows.Forms.Label();
            this.CurrentTapCarbon = new System.Windows.Forms.Label();
            this.CurrentTemperature = new System.Windows.Forms.Label();
            this.CurrentLime = new System.Windows.Forms.Label();
            this.CurrentCarbonInjection = new System.Windows.Forms.Label();
            this.CurrentNaturalGas = new System.Windows.Forms.Label();
            this.CurrentBurnerO2 = new System.Windows.Forms.Label();
            this.CurrentLanceO2 = new System.Windows.Forms.Label();
            this.CurrentChargeCarbon = new System.Windows.Forms.Label();
            this.CurrentCastWeight = new System.Windows.Forms.Label();
            this.lblDataEntry = new System.Windows.Forms.Label();
            this.lblTapWeightUnits = new System.Windows.Forms.Label();
            this.lblTapO2Units = new System.Windows.Forms.Label();
            this.lblTapCarbonUnits = new System.Windows.Forms.Label();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.lblLimeUnits = new System.Windows.Forms.Label();
            this.lblCarbonInjectionUnits = new System.Windows.Forms.Label();
            this.lblNaturalGasUnits = new System.Windows.Forms.Label();
            this.lblBurnerO2Units = new System.Windows.Forms.Label();
            this.lblLanceO2Units = new System.Windows.Forms.Label();
            this.lblChargeCarbonUnits = new System.Windows.Forms.Label();
            this.lblCastWeightUnits = new System.Windows.Forms.Label();
            this.lblChargeWeightUnits = new System.Windows.Forms.Label();
            this.Previous4 = new VM2HMI.DataEntry();
            this.Previous3 = new VM2HMI.DataEntry();
            this.Previous2 = new VM2HMI.DataEntry();
            this.Previous1 = new VM2HMI.DataEntry();
            this.lblDataEntryUDF4 = new System.Windows.Forms.Label();
            this.lblDataEntryUDF3 = new System.Windows.Forms.Label();
            this.lblDataEntryUDF2 = new System.Windows.Forms.Label();
            this.lblDataEntryUDF1 = new System.Windows.Forms.Label();
            this.lblDataEntryCrew = new System.Windows.Forms.Label();
            this.lblDataEntryTapWeight = new System.Windows.Forms.Label();
            this.lblDataEntryTapOxygen = new System.Windows.Forms.Label();
            this.lblDataEntryTapCarbon = new System.Windows.Forms.Label();
            this.lblDataEntryTapTemperature = new System.Windows.Forms.Label();
            this.lblTotalLime = new System.Windows.Forms.Label();
            this.lblTotalCarbonInjection = new System.Windows.Forms.Label();
            this.lblNaturalGas = new System.Windows.Forms.Label();
            this.lblBurnerO2 = new System.Windows.Forms.Label();
            this.lblLanceO2 = new System.Windows.Forms.Label();
            this.lblChargeCarbon = new System.Windows.Forms.Label();
            this.lblCastWeight = new System.Windows.Forms.Label();
            this.lblChargeWeight = new System.Windows.Forms.Label();
            this.lblHeatNumber = new System.Windows.Forms.Label();
            this.lblPrevious4 = new System.Windows.Forms.Label();
            this.lblPrevious2 = new System.Windows.Forms.Label();
            this.lblPrevious1 = new System.Windows.Forms.Label();
            this.Current = new System.Windows.Forms.Label();
            this.resizeControl1 = new Synolio.WindowsControls.AutoResize.ResizeControl(this.components);
            this.groupDataEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDataEntry
            // 
            this.groupDataEntry.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupDataEntry.Controls.Add(this.lblPrevious5);
            this.groupDataEntry.Controls.Add(this.lblPrevious3);
            this.groupDataEntry.Controls.Add(this.CurrentChargeWeight);
            this.groupDataEntry.Controls.Add(this.Previous5);
            this.groupDataEntry.Controls.Add(this.CurrentHeatNumber);
            this.groupDataEntry.Controls.Add(this.CurrentUDF4);
            this.groupDataEntry.Controls.Add(this.CurrentUDF3);
            this.groupDataEntry.Controls.Add(this.CurrentUDF2);
            this.groupDataEntry.Controls.Add(this.CurrentUDF1);
            this.groupDataEntry.Controls.Add(this.CurrentCrew);
            this.groupDataEntry.Controls.Add(this.CurrentTapWeight);
            this.groupDataEntry.Controls.Add(this.CurrentTapO2);
            this.groupDataEntry.Controls.Add(this.CurrentTapCarbon);
            this.groupDataEntry.Controls.Add(this.CurrentTemperature);
            this.groupDataEntry.Controls.Add(this.CurrentLime);
            this.groupDataEntry.Controls.Add(this.CurrentCarbonInjection);
            this.groupDataEntry.Controls.Add(this.CurrentNaturalGas);
            this.groupDataEntry.Controls.Add(this.CurrentBurnerO2);
            this.groupDataEntry.Controls.Add(this.CurrentLanceO2);
            this.groupDataEntry.Controls.Add(this.CurrentChargeCarbon);
            this.groupDataEntry.Controls.Add(this.CurrentCastWeight);
            this.groupDataEntry.Controls.Add(this.lblDataEntry);
            this.groupDataEntry.Controls.Add(this.lblTapWeightUnits);
            this.groupDataEntry.Controls.Add(this.lblTapO2Units);
            this.groupDataEntry.Controls.Add(this.lblTapCarbonUnits);
            this.groupDataEntry.Controls.Add(this.lblTemperatureUnits);
            this.groupDataEntry.Controls.Add(this.lblLimeUnits);
            this.groupDataEntry.Controls.Add(this.lblCarbonInjectionUnits);
            this.groupDataEntry.Controls.Add(this.lblNaturalGasUnits);
            this.groupDataEntry.Controls.Add(this.lblBurnerO2Units);
            this.groupDataEntry.Controls.Add(this.lblLanceO2Units);
            this.groupDataEntry.Controls.Add(this.lblChargeCarbonUnits);
            this.groupDataEntry.Controls.Add(this.lblCastWeightUnits);
            this.groupDataEntry.Controls.Add(this.lblChargeWeightUnits);
            this.groupDataEntry.Controls.Add(this.Previous4);
            this.groupDataEntry.Controls.Add(this.Previous3);
            this.groupDataEntry.Controls.Add(this.Previous2);
            this.groupDataEntry.Controls.Add(this.Previous1);
            this.groupDataEntry.Controls.Add(this.lblDataEntryUDF4);
            this.groupDataEntry.Controls.Add(this.lblDataEntryUDF3);
            this.groupDataEntry.Controls.Add(this.lblDataEntryUDF2);
            this.groupDataEntry.Controls.Add(this.lblDataEntryUDF1);
            this.groupDataEntry.Controls.Add(this.lblDataEntryCrew);
            this.groupDataEntry.Controls.Add(this.lblDataEntryTapWeight);
            this.groupDataEntry.Controls.Add(this.lblDataEntryTapOxygen);
            this.groupDataEntry.Controls.Add(this.lblDataEntryTapCarbon);
            this.groupDataEntry.Controls.Add(this.lblDataEntryTapTemperature);
            this.groupDataEntry.Controls.Add(this.lblTotalLime);
            this.groupDataEntry.Controls.Add(this.lblTotalCarbonInjection);
            this.groupDataEntry.Controls.Add(this.lblNaturalGas);
            this.groupDataEntry.Controls.Add(this.lblBurnerO2);
            this.groupDataEntry.Controls.Add(this.lblLanceO2);
            this.groupDataEntry.Controls.Add(this.lblChargeCarbon);
            this.groupDataEntry.Controls.Add(this.lblCastWeight);
            this.groupDataEntry.Controls.Add(this.lblChargeWeight);
            this.groupDataEntry.Controls.Add(this.lblHeatNumber);
            this.groupDataEntry.Controls.Add(this.lblPrevious4);
            this.groupDataEntry.Controls.Add(this.lblPrevious2);
            this.groupDataEntry.Controls.Add(this.lblPrevious1);
            this.groupDataEntry.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDataEntry.ForeColor = System.Drawing.Color.Black;
            this.groupDataEntry.Location = new System.Drawing.Point(0, 0);
            this.groupDataEntry.Name = "groupDataEntry";
            this.groupDataEntry.Size = new System.Drawing.Size(543, 511);
            this.groupDataEntry.TabIndex = 121;
            this.groupDataEntry.TabStop = false;
            // 
            // lblPrevious5
            // 
            this.lblPrevious5.BackColor = System.Drawing.SystemColors.Control;
            this.lblPrevious5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevious5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrevious5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrevious5.Location = new System.Drawing.Point(416, 50);
            this.lblPrevious5.Name = "lblPrevious5";
            this.lblPrevious5.Size = new System.Drawing.Size(64, 18);
            this.lblPrevious5.TabIndex = 6;
            this.lblPrevious5.Text = "Previous (-5)";
            this.lblPrevious5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrevious3
            // 
            this.lblPrevious3.BackColor = System.Drawing.SystemColors.Control;
            this.lblPrevious3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevious3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrevious3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrevious3.Location = new System.Drawing.Point(280, 50);
            this.lblPrevious3.Name = "lblPrevious3";
            this.lblPrevious3.Size = new System.Drawing.Size(75, 18);
            this.lblPrevious3.TabIndex = 4;
            this.lblPrevious3.Text = "Previous (-3)";
            this.lblPrevious3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentChargeWeight
            // 
            this.CurrentChargeWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentChargeWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentChargeWeight.Location = new System.Drawing.Point(90, 102);
            this.CurrentChargeWeight.Name = "CurrentChargeWeight";
            this.CurrentChargeWeight.Size = new System.Drawing.Size(60, 12);
            this.CurrentChargeWeight.TabIndex = 139;
            this.CurrentChargeWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Previous5
            // 
            this.Previous5.BackColor = System.Drawing.Color.White;
            this.Previous5.BurnerO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.BurnerO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.BurnerO2Text = "";
            this.Previous5.CarbonInjectionBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.CarbonInjectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.CarbonInjectionText = "";
            this.Previous5.CastWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.CastWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.CastWeightText = "";
            this.Previous5.ChargeCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.ChargeCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.ChargeCarbonText = "";
            this.Previous5.ChargeWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.ChargeWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.ChargeWeightText = "";
            this.Previous5.CrewBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.CrewForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.CrewText = "";
            this.Previous5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Previous5.HeatNumberText = "";
            this.Previous5.LanceO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.LanceO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.LanceO2Text = "";
            this.Previous5.LimeBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.LimeForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.LimeText = "";
            this.Previous5.Location = new System.Drawing.Point(408, 78);
            this.Previous5.Name = "Previous5";
            this.Previous5.NaturalGasBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.NaturalGasForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.NaturalGasText = "";
            this.Previous5.Size = new System.Drawing.Size(64, 430);
            this.Previous5.TabIndex = 138;
            this.Previous5.TapCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.TapCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.TapCarbonText = "";
            this.Previous5.TapO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.TapO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.TapO2Text = "";
            this.Previous5.TapWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.TapWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.TapWeightText = "";
            this.Previous5.TemperatureBackColor = System.Drawing.SystemColors.Window;
            this.Previous5.TemperatureForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.TemperatureText = "";
            this.Previous5.UDF1BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.UDF1ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.UDF1Text = "";
            this.Previous5.UDF2BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.UDF2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.UDF2Text = "";
            this.Previous5.UDF3BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.UDF3ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.UDF3Text = "";
            this.Previous5.UDF4BackColor = System.Drawing.SystemColors.Window;
            this.Previous5.UDF4ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous5.UDF4Text = "";
            // 
            // CurrentHeatNumber
            // 
            this.CurrentHeatNumber.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentHeatNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentHeatNumber.Location = new System.Drawing.Point(90, 80);
            this.CurrentHeatNumber.Name = "CurrentHeatNumber";
            this.CurrentHeatNumber.Size = new System.Drawing.Size(60, 12);
            this.CurrentHeatNumber.TabIndex = 137;
            this.CurrentHeatNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentUDF4
            // 
            this.CurrentUDF4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentUDF4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentUDF4.Location = new System.Drawing.Point(90, 486);
            this.CurrentUDF4.Name = "CurrentUDF4";
            this.CurrentUDF4.Size = new System.Drawing.Size(60, 12);
            this.CurrentUDF4.TabIndex = 135;
            this.CurrentUDF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentUDF3
            // 
            this.CurrentUDF3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentUDF3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentUDF3.Location = new System.Drawing.Point(90, 462);
            this.CurrentUDF3.Name = "CurrentUDF3";
            this.CurrentUDF3.Size = new System.Drawing.Size(60, 12);
            this.CurrentUDF3.TabIndex = 134;
            this.CurrentUDF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentUDF2
            // 
            this.CurrentUDF2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentUDF2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentUDF2.Location = new System.Drawing.Point(90, 438);
            this.CurrentUDF2.Name = "CurrentUDF2";
            this.CurrentUDF2.Size = new System.Drawing.Size(60, 12);
            this.CurrentUDF2.TabIndex = 133;
            this.CurrentUDF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentUDF1
            // 
            this.CurrentUDF1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentUDF1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentUDF1.Location = new System.Drawing.Point(90, 414);
            this.CurrentUDF1.Name = "CurrentUDF1";
            this.CurrentUDF1.Size = new System.Drawing.Size(60, 12);
            this.CurrentUDF1.TabIndex = 132;
            this.CurrentUDF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentCrew
            // 
            this.CurrentCrew.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentCrew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentCrew.Location = new System.Drawing.Point(90, 390);
            this.CurrentCrew.Name = "CurrentCrew";
            this.CurrentCrew.Size = new System.Drawing.Size(60, 12);
            this.CurrentCrew.TabIndex = 131;
            this.CurrentCrew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentTapWeight
            // 
            this.CurrentTapWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentTapWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentTapWeight.Location = new System.Drawing.Point(90, 366);
            this.CurrentTapWeight.Name = "CurrentTapWeight";
            this.CurrentTapWeight.Size = new System.Drawing.Size(60, 12);
            this.CurrentTapWeight.TabIndex = 130;
            this.CurrentTapWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentTapO2
            // 
            this.CurrentTapO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentTapO2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentTapO2.Location = new System.Drawing.Point(90, 342);
            this.CurrentTapO2.Name = "CurrentTapO2";
            this.CurrentTapO2.Size = new System.Drawing.Size(60, 12);
            this.CurrentTapO2.TabIndex = 129;
            this.CurrentTapO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentTapCarbon
            // 
            this.CurrentTapCarbon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentTapCarbon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentTapCarbon.Location = new System.Drawing.Point(90, 318);
            this.CurrentTapCarbon.Name = "CurrentTapCarbon";
            this.CurrentTapCarbon.Size = new System.Drawing.Size(60, 12);
            this.CurrentTapCarbon.TabIndex = 128;
            this.CurrentTapCarbon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentTemperature
            // 
            this.CurrentTemperature.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentTemperature.Location = new System.Drawing.Point(90, 294);
            this.CurrentTemperature.Name = "CurrentTemperature";
            this.CurrentTemperature.Size = new System.Drawing.Size(60, 12);
            this.CurrentTemperature.TabIndex = 127;
            this.CurrentTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentLime
            // 
            this.CurrentLime.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentLime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentLime.Location = new System.Drawing.Point(90, 270);
            this.CurrentLime.Name = "CurrentLime";
            this.CurrentLime.Size = new System.Drawing.Size(60, 12);
            this.CurrentLime.TabIndex = 126;
            this.CurrentLime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentCarbonInjection
            // 
            this.CurrentCarbonInjection.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentCarbonInjection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentCarbonInjection.Location = new System.Drawing.Point(90, 246);
            this.CurrentCarbonInjection.Name = "CurrentCarbonInjection";
            this.CurrentCarbonInjection.Size = new System.Drawing.Size(60, 12);
            this.CurrentCarbonInjection.TabIndex = 125;
            this.CurrentCarbonInjection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentNaturalGas
            // 
            this.CurrentNaturalGas.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentNaturalGas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentNaturalGas.Location = new System.Drawing.Point(90, 222);
            this.CurrentNaturalGas.Name = "CurrentNaturalGas";
            this.CurrentNaturalGas.Size = new System.Drawing.Size(60, 12);
            this.CurrentNaturalGas.TabIndex = 124;
            this.CurrentNaturalGas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentBurnerO2
            // 
            this.CurrentBurnerO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentBurnerO2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentBurnerO2.Location = new System.Drawing.Point(90, 198);
            this.CurrentBurnerO2.Name = "CurrentBurnerO2";
            this.CurrentBurnerO2.Size = new System.Drawing.Size(60, 12);
            this.CurrentBurnerO2.TabIndex = 123;
            this.CurrentBurnerO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentLanceO2
            // 
            this.CurrentLanceO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentLanceO2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentLanceO2.Location = new System.Drawing.Point(90, 174);
            this.CurrentLanceO2.Name = "CurrentLanceO2";
            this.CurrentLanceO2.Size = new System.Drawing.Size(60, 12);
            this.CurrentLanceO2.TabIndex = 122;
            this.CurrentLanceO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentChargeCarbon
            // 
            this.CurrentChargeCarbon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentChargeCarbon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentChargeCarbon.Location = new System.Drawing.Point(90, 150);
            this.CurrentChargeCarbon.Name = "CurrentChargeCarbon";
            this.CurrentChargeCarbon.Size = new System.Drawing.Size(60, 12);
            this.CurrentChargeCarbon.TabIndex = 121;
            this.CurrentChargeCarbon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CurrentCastWeight
            // 
            this.CurrentCastWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentCastWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentCastWeight.Location = new System.Drawing.Point(90, 126);
            this.CurrentCastWeight.Name = "CurrentCastWeight";
            this.CurrentCastWeight.Size = new System.Drawing.Size(60, 12);
            this.CurrentCastWeight.TabIndex = 120;
            this.CurrentCastWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataEntry
            // 
            this.lblDataEntry.BackColor = System.Drawing.Color.White;
            this.lblDataEntry.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntry.ForeColor = System.Drawing.Color.Black;
            this.lblDataEntry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntry.Location = new System.Drawing.Point(224, 16);
            this.lblDataEntry.Name = "lblDataEntry";
            this.lblDataEntry.Size = new System.Drawing.Size(100, 23);
            this.lblDataEntry.TabIndex = 0;
            this.lblDataEntry.Text = "Data Entry";
            this.lblDataEntry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTapWeightUnits
            // 
            this.lblTapWeightUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapWeightUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTapWeightUnits.Location = new System.Drawing.Point(480, 366);
            this.lblTapWeightUnits.Name = "lblTapWeightUnits";
            this.lblTapWeightUnits.Size = new System.Drawing.Size(30, 12);
            this.lblTapWeightUnits.TabIndex = 119;
            this.lblTapWeightUnits.Text = "tons";
            this.lblTapWeightUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTapO2Units
            // 
            this.lblTapO2Units.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapO2Units.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTapO2Units.Location = new System.Drawing.Point(480, 342);
            this.lblTapO2Units.Name = "lblTapO2Units";
            this.lblTapO2Units.Size = new System.Drawing.Size(30, 18);
            this.lblTapO2Units.TabIndex = 118;
            this.lblTapO2Units.Text = "ppm";
            this.lblTapO2Units.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTapCarbonUnits
            // 
            this.lblTapCarbonUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapCarbonUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTapCarbonUnits.Location = new System.Drawing.Point(480, 318);
            this.lblTapCarbonUnits.Name = "lblTapCarbonUnits";
            this.lblTapCarbonUnits.Size = new System.Drawing.Size(30, 12);
            this.lblTapCarbonUnits.TabIndex = 117;
            this.lblTapCarbonUnits.Text = "%";
            this.lblTapCarbonUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperatureUnits
            // 
            this.lblTemperatureUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatureUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTemperatureUnits.Location = new System.Drawing.Point(480, 294);
            this.lblTemperatureUnits.Name = "lblTemperatureUnits";
            this.lblTemperatureUnits.Size = new System.Drawing.Size(30, 12);
            this.lblTemperatureUnits.TabIndex = 116;
            this.lblTemperatureUnits.Text = "°F";
            this.lblTemperatureUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLimeUnits
            // 
            this.lblLimeUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimeUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLimeUnits.Location = new System.Drawing.Point(480, 270);
            this.lblLimeUnits.Name = "lblLimeUnits";
            this.lblLimeUnits.Size = new System.Drawing.Size(30, 12);
            this.lblLimeUnits.TabIndex = 115;
            this.lblLimeUnits.Text = "lbs";
            this.lblLimeUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCarbonInjectionUnits
            // 
            this.lblCarbonInjectionUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarbonInjectionUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCarbonInjectionUnits.Location = new System.Drawing.Point(485, 246);
            this.lblCarbonInjectionUnits.Name = "lblCarbonInjectionUnits";
            this.lblCarbonInjectionUnits.Size = new System.Drawing.Size(20, 12);
            this.lblCarbonInjectionUnits.TabIndex = 114;
            this.lblCarbonInjectionUnits.Text = "lbs";
            this.lblCarbonInjectionUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNaturalGasUnits
            // 
            this.lblNaturalGasUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaturalGasUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNaturalGasUnits.Location = new System.Drawing.Point(480, 222);
            this.lblNaturalGasUnits.Name = "lblNaturalGasUnits";
            this.lblNaturalGasUnits.Size = new System.Drawing.Size(30, 12);
            this.lblNaturalGasUnits.TabIndex = 113;
            this.lblNaturalGasUnits.Text = "cuft";
            this.lblNaturalGasUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBurnerO2Units
            // 
            this.lblBurnerO2Units.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBurnerO2Units.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBurnerO2Units.Location = new System.Drawing.Point(480, 198);
            this.lblBurnerO2Units.Name = "lblBurnerO2Units";
            this.lblBurnerO2Units.Size = new System.Drawing.Size(30, 12);
            this.lblBurnerO2Units.TabIndex = 112;
            this.lblBurnerO2Units.Text = "cuft";
            this.lblBurnerO2Units.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLanceO2Units
            // 
            this.lblLanceO2Units.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanceO2Units.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLanceO2Units.Location = new System.Drawing.Point(480, 174);
            this.lblLanceO2Units.Name = "lblLanceO2Units";
            this.lblLanceO2Units.Size = new System.Drawing.Size(30, 12);
            this.lblLanceO2Units.TabIndex = 111;
            this.lblLanceO2Units.Text = "cuft";
            this.lblLanceO2Units.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChargeCarbonUnits
            // 
            this.lblChargeCarbonUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargeCarbonUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblChargeCarbonUnits.Location = new System.Drawing.Point(480, 150);
            this.lblChargeCarbonUnits.Name = "lblChargeCarbonUnits";
            this.lblChargeCarbonUnits.Size = new System.Drawing.Size(30, 12);
            this.lblChargeCarbonUnits.TabIndex = 110;
            this.lblChargeCarbonUnits.Text = "lbs";
            this.lblChargeCarbonUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCastWeightUnits
            // 
            this.lblCastWeightUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCastWeightUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCastWeightUnits.Location = new System.Drawing.Point(480, 126);
            this.lblCastWeightUnits.Name = "lblCastWeightUnits";
            this.lblCastWeightUnits.Size = new System.Drawing.Size(30, 12);
            this.lblCastWeightUnits.TabIndex = 109;
            this.lblCastWeightUnits.Text = "tons";
            this.lblCastWeightUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChargeWeightUnits
            // 
            this.lblChargeWeightUnits.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblChargeWeightUnits.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargeWeightUnits.ForeColor = System.Drawing.Color.Black;
            this.lblChargeWeightUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblChargeWeightUnits.Location = new System.Drawing.Point(483, 102);
            this.lblChargeWeightUnits.Name = "lblChargeWeightUnits";
            this.lblChargeWeightUnits.Size = new System.Drawing.Size(20, 12);
            this.lblChargeWeightUnits.TabIndex = 108;
            this.lblChargeWeightUnits.Text = "lbs";
            this.lblChargeWeightUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Previous4
            // 
            this.Previous4.BackColor = System.Drawing.Color.White;
            this.Previous4.BurnerO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.BurnerO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.BurnerO2Text = "";
            this.Previous4.CarbonInjectionBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.CarbonInjectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.CarbonInjectionText = "";
            this.Previous4.CastWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.CastWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.CastWeightText = "";
            this.Previous4.ChargeCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.ChargeCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.ChargeCarbonText = "";
            this.Previous4.ChargeWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.ChargeWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.ChargeWeightText = "";
            this.Previous4.CrewBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.CrewForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.CrewText = "";
            this.Previous4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Previous4.HeatNumberText = "";
            this.Previous4.LanceO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.LanceO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.LanceO2Text = "";
            this.Previous4.LimeBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.LimeForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.LimeText = "";
            this.Previous4.Location = new System.Drawing.Point(344, 78);
            this.Previous4.Name = "Previous4";
            this.Previous4.NaturalGasBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.NaturalGasForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.NaturalGasText = "";
            this.Previous4.Size = new System.Drawing.Size(64, 430);
            this.Previous4.TabIndex = 89;
            this.Previous4.TapCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.TapCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.TapCarbonText = "";
            this.Previous4.TapO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.TapO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.TapO2Text = "";
            this.Previous4.TapWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.TapWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.TapWeightText = "";
            this.Previous4.TemperatureBackColor = System.Drawing.SystemColors.Window;
            this.Previous4.TemperatureForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.TemperatureText = "";
            this.Previous4.UDF1BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.UDF1ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.UDF1Text = "";
            this.Previous4.UDF2BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.UDF2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.UDF2Text = "";
            this.Previous4.UDF3BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.UDF3ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.UDF3Text = "";
            this.Previous4.UDF4BackColor = System.Drawing.SystemColors.Window;
            this.Previous4.UDF4ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous4.UDF4Text = "";
            // 
            // Previous3
            // 
            this.Previous3.BackColor = System.Drawing.Color.White;
            this.Previous3.BurnerO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.BurnerO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.BurnerO2Text = "";
            this.Previous3.CarbonInjectionBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.CarbonInjectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.CarbonInjectionText = "";
            this.Previous3.CastWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.CastWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.CastWeightText = "";
            this.Previous3.ChargeCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.ChargeCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.ChargeCarbonText = "";
            this.Previous3.ChargeWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.ChargeWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.ChargeWeightText = "";
            this.Previous3.CrewBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.CrewForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.CrewText = "";
            this.Previous3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Previous3.HeatNumberText = "";
            this.Previous3.LanceO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.LanceO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.LanceO2Text = "";
            this.Previous3.LimeBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.LimeForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.LimeText = "";
            this.Previous3.Location = new System.Drawing.Point(280, 78);
            this.Previous3.Name = "Previous3";
            this.Previous3.NaturalGasBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.NaturalGasForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.NaturalGasText = "";
            this.Previous3.Size = new System.Drawing.Size(67, 430);
            this.Previous3.TabIndex = 88;
            this.Previous3.TapCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.TapCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.TapCarbonText = "";
            this.Previous3.TapO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.TapO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.TapO2Text = "";
            this.Previous3.TapWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.TapWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.TapWeightText = "";
            this.Previous3.TemperatureBackColor = System.Drawing.SystemColors.Window;
            this.Previous3.TemperatureForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.TemperatureText = "";
            this.Previous3.UDF1BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.UDF1ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.UDF1Text = "";
            this.Previous3.UDF2BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.UDF2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.UDF2Text = "";
            this.Previous3.UDF3BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.UDF3ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.UDF3Text = "";
            this.Previous3.UDF4BackColor = System.Drawing.SystemColors.Window;
            this.Previous3.UDF4ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous3.UDF4Text = "";
            // 
            // Previous2
            // 
            this.Previous2.BackColor = System.Drawing.Color.White;
            this.Previous2.BurnerO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.BurnerO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.BurnerO2Text = "";
            this.Previous2.CarbonInjectionBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.CarbonInjectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.CarbonInjectionText = "";
            this.Previous2.CastWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.CastWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.CastWeightText = "";
            this.Previous2.ChargeCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.ChargeCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.ChargeCarbonText = "";
            this.Previous2.ChargeWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.ChargeWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.ChargeWeightText = "";
            this.Previous2.CrewBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.CrewForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.CrewText = "";
            this.Previous2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Previous2.HeatNumberText = "";
            this.Previous2.LanceO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.LanceO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.LanceO2Text = "";
            this.Previous2.LimeBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.LimeForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.LimeText = "";
            this.Previous2.Location = new System.Drawing.Point(215, 78);
            this.Previous2.Name = "Previous2";
            this.Previous2.NaturalGasBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.NaturalGasForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.NaturalGasText = "";
            this.Previous2.Size = new System.Drawing.Size(73, 430);
            this.Previous2.TabIndex = 87;
            this.Previous2.TapCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.TapCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.TapCarbonText = "";
            this.Previous2.TapO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.TapO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.TapO2Text = "";
            this.Previous2.TapWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.TapWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.TapWeightText = "";
            this.Previous2.TemperatureBackColor = System.Drawing.SystemColors.Window;
            this.Previous2.TemperatureForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.TemperatureText = "";
            this.Previous2.UDF1BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.UDF1ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.UDF1Text = "";
            this.Previous2.UDF2BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.UDF2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.UDF2Text = "";
            this.Previous2.UDF3BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.UDF3ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.UDF3Text = "";
            this.Previous2.UDF4BackColor = System.Drawing.SystemColors.Window;
            this.Previous2.UDF4ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous2.UDF4Text = "";
            // 
            // Previous1
            // 
            this.Previous1.BackColor = System.Drawing.Color.White;
            this.Previous1.BurnerO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.BurnerO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.BurnerO2Text = "";
            this.Previous1.CarbonInjectionBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.CarbonInjectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.CarbonInjectionText = "";
            this.Previous1.CastWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.CastWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.CastWeightText = "";
            this.Previous1.ChargeCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.ChargeCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.ChargeCarbonText = "";
            this.Previous1.ChargeWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.ChargeWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.ChargeWeightText = "";
            this.Previous1.CrewBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.CrewForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.CrewText = "";
            this.Previous1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Previous1.HeatNumberText = "";
            this.Previous1.LanceO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.LanceO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.LanceO2Text = "";
            this.Previous1.LimeBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.LimeForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.LimeText = "";
            this.Previous1.Location = new System.Drawing.Point(150, 78);
            this.Previous1.Name = "Previous1";
            this.Previous1.NaturalGasBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.NaturalGasForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.NaturalGasText = "";
            this.Previous1.Size = new System.Drawing.Size(66, 430);
            this.Previous1.TabIndex = 86;
            this.Previous1.TapCarbonBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.TapCarbonForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.TapCarbonText = "";
            this.Previous1.TapO2BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.TapO2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.TapO2Text = "";
            this.Previous1.TapWeightBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.TapWeightForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.TapWeightText = "";
            this.Previous1.TemperatureBackColor = System.Drawing.SystemColors.Window;
            this.Previous1.TemperatureForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.TemperatureText = "";
            this.Previous1.UDF1BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.UDF1ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.UDF1Text = "";
            this.Previous1.UDF2BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.UDF2ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.UDF2Text = "";
            this.Previous1.UDF3BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.UDF3ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.UDF3Text = "";
            this.Previous1.UDF4BackColor = System.Drawing.SystemColors.Window;
            this.Previous1.UDF4ForeColor = System.Drawing.SystemColors.WindowText;
            this.Previous1.UDF4Text = "";
            // 
            // lblDataEntryUDF4
            // 
            this.lblDataEntryUDF4.BackColor = System.Drawing.Color.White;
            this.lblDataEntryUDF4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryUDF4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryUDF4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryUDF4.Location = new System.Drawing.Point(8, 486);
            this.lblDataEntryUDF4.Name = "lblDataEntryUDF4";
            this.lblDataEntryUDF4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryUDF4.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryUDF4.TabIndex = 24;
            this.lblDataEntryUDF4.Text = "UDF4";
            this.lblDataEntryUDF4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryUDF3
            // 
            this.lblDataEntryUDF3.BackColor = System.Drawing.Color.White;
            this.lblDataEntryUDF3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryUDF3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryUDF3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryUDF3.Location = new System.Drawing.Point(8, 462);
            this.lblDataEntryUDF3.Name = "lblDataEntryUDF3";
            this.lblDataEntryUDF3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryUDF3.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryUDF3.TabIndex = 23;
            this.lblDataEntryUDF3.Text = "UDF3";
            this.lblDataEntryUDF3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryUDF2
            // 
            this.lblDataEntryUDF2.BackColor = System.Drawing.Color.White;
            this.lblDataEntryUDF2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryUDF2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryUDF2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryUDF2.Location = new System.Drawing.Point(8, 438);
            this.lblDataEntryUDF2.Name = "lblDataEntryUDF2";
            this.lblDataEntryUDF2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryUDF2.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryUDF2.TabIndex = 22;
            this.lblDataEntryUDF2.Text = "UDF2";
            this.lblDataEntryUDF2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryUDF1
            // 
            this.lblDataEntryUDF1.BackColor = System.Drawing.Color.White;
            this.lblDataEntryUDF1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryUDF1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryUDF1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryUDF1.Location = new System.Drawing.Point(8, 414);
            this.lblDataEntryUDF1.Name = "lblDataEntryUDF1";
            this.lblDataEntryUDF1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryUDF1.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryUDF1.TabIndex = 21;
            this.lblDataEntryUDF1.Text = "UDF1";
            this.lblDataEntryUDF1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryCrew
            // 
            this.lblDataEntryCrew.BackColor = System.Drawing.Color.White;
            this.lblDataEntryCrew.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryCrew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryCrew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryCrew.Location = new System.Drawing.Point(8, 390);
            this.lblDataEntryCrew.Name = "lblDataEntryCrew";
            this.lblDataEntryCrew.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryCrew.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryCrew.TabIndex = 20;
            this.lblDataEntryCrew.Text = "Crew No.";
            this.lblDataEntryCrew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryTapWeight
            // 
            this.lblDataEntryTapWeight.BackColor = System.Drawing.Color.White;
            this.lblDataEntryTapWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryTapWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryTapWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryTapWeight.Location = new System.Drawing.Point(8, 366);
            this.lblDataEntryTapWeight.Name = "lblDataEntryTapWeight";
            this.lblDataEntryTapWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryTapWeight.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryTapWeight.TabIndex = 19;
            this.lblDataEntryTapWeight.Text = "Tap Weight";
            this.lblDataEntryTapWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryTapOxygen
            // 
            this.lblDataEntryTapOxygen.BackColor = System.Drawing.Color.White;
            this.lblDataEntryTapOxygen.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryTapOxygen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryTapOxygen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryTapOxygen.Location = new System.Drawing.Point(8, 342);
            this.lblDataEntryTapOxygen.Name = "lblDataEntryTapOxygen";
            this.lblDataEntryTapOxygen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryTapOxygen.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryTapOxygen.TabIndex = 18;
            this.lblDataEntryTapOxygen.Text = "Tap Oxygen";
            this.lblDataEntryTapOxygen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryTapCarbon
            // 
            this.lblDataEntryTapCarbon.BackColor = System.Drawing.Color.White;
            this.lblDataEntryTapCarbon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryTapCarbon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryTapCarbon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryTapCarbon.Location = new System.Drawing.Point(8, 318);
            this.lblDataEntryTapCarbon.Name = "lblDataEntryTapCarbon";
            this.lblDataEntryTapCarbon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryTapCarbon.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryTapCarbon.TabIndex = 17;
            this.lblDataEntryTapCarbon.Text = "Tap Carbon";
            this.lblDataEntryTapCarbon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEntryTapTemperature
            // 
            this.lblDataEntryTapTemperature.BackColor = System.Drawing.Color.White;
            this.lblDataEntryTapTemperature.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntryTapTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEntryTapTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataEntryTapTemperature.Location = new System.Drawing.Point(8, 294);
            this.lblDataEntryTapTemperature.Name = "lblDataEntryTapTemperature";
            this.lblDataEntryTapTemperature.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataEntryTapTemperature.Size = new System.Drawing.Size(80, 12);
            this.lblDataEntryTapTemperature.TabIndex = 16;
            this.lblDataEntryTapTemperature.Text = "Tap Temperature";
            this.lblDataEntryTapTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalLime
            // 
            this.lblTotalLime.BackColor = System.Drawing.Color.White;
            this.lblTotalLime.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalLime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalLime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalLime.Location = new System.Drawing.Point(8, 270);
            this.lblTotalLime.Name = "lblTotalLime";
            this.lblTotalLime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalLime.Size = new System.Drawing.Size(80, 12);
            this.lblTotalLime.TabIndex = 15;
            this.lblTotalLime.Text = "Total Lime";
            this.lblTotalLime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCarbonInjection
            // 
            this.lblTotalCarbonInjection.BackColor = System.Drawing.Color.White;
            this.lblTotalCarbonInjection.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCarbonInjection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalCarbonInjection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalCarbonInjection.Location = new System.Drawing.Point(8, 246);
            this.lblTotalCarbonInjection.Name = "lblTotalCarbonInjection";
            this.lblTotalCarbonInjection.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotalCarbonInjection.Size = new System.Drawing.Size(80, 12);
            this.lblTotalCarbonInjection.TabIndex = 14;
            this.lblTotalCarbonInjection.Text = "Total Carbon Inj.";
            this.lblTotalCarbonInjection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNaturalGas
            // 
            this.lblNaturalGas.BackColor = System.Drawing.Color.White;
            this.lblNaturalGas.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaturalGas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNaturalGas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNaturalGas.Location = new System.Drawing.Point(8, 222);
            this.lblNaturalGas.Name = "lblNaturalGas";
            this.lblNaturalGas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblNaturalGas.Size = new System.Drawing.Size(80, 18);
            this.lblNaturalGas.TabIndex = 13;
            this.lblNaturalGas.Text = "Total Natural Gas";
            this.lblNaturalGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBurnerO2
            // 
            this.lblBurnerO2.BackColor = System.Drawing.Color.White;
            this.lblBurnerO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBurnerO2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBurnerO2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBurnerO2.Location = new System.Drawing.Point(8, 198);
            this.lblBurnerO2.Name = "lblBurnerO2";
            this.lblBurnerO2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBurnerO2.Size = new System.Drawing.Size(80, 18);
            this.lblBurnerO2.TabIndex = 12;
            this.lblBurnerO2.Text = "Total Burner O2";
            this.lblBurnerO2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLanceO2
            // 
            this.lblLanceO2.BackColor = System.Drawing.Color.White;
            this.lblLanceO2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanceO2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLanceO2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLanceO2.Location = new System.Drawing.Point(8, 174);
            this.lblLanceO2.Name = "lblLanceO2";
            this.lblLanceO2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLanceO2.Size = new System.Drawing.Size(80, 18);
            this.lblLanceO2.TabIndex = 11;
            this.lblLanceO2.Text = "Total Lance O2";
            this.lblLanceO2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeCarbon
            // 
            this.lblChargeCarbon.BackColor = System.Drawing.Color.White;
            this.lblChargeCarbon.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargeCarbon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChargeCarbon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblChargeCarbon.Location = new System.Drawing.Point(8, 150);
            this.lblChargeCarbon.Name = "lblChargeCarbon";
            this.lblChargeCarbon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblChargeCarbon.Size = new System.Drawing.Size(80, 12);
            this.lblChargeCarbon.TabIndex = 10;
            this.lblChargeCarbon.Text = "Charge Carbon";
            this.lblChargeCarbon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCastWeight
            // 
            this.lblCastWeight.BackColor = System.Drawing.Color.White;
            this.lblCastWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCastWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCastWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCastWeight.Location = new System.Drawing.Point(8, 126);
            this.lblCastWeight.Name = "lblCastWeight";
            this.lblCastWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCastWeight.Size = new System.Drawing.Size(80, 12);
            this.lblCastWeight.TabIndex = 9;
            this.lblCastWeight.Text = "Cast Weight";
            this.lblCastWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeWeight
            // 
            this.lblChargeWeight.BackColor = System.Drawing.Color.White;
            this.lblChargeWeight.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargeWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChargeWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblChargeWeight.Location = new System.Drawing.Point(8, 102);
            this.lblChargeWeight.Name = "lblChargeWeight";
            this.lblChargeWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblChargeWeight.Size = new System.Drawing.Size(80, 12);
            this.lblChargeWeight.TabIndex = 8;
            this.lblChargeWeight.Text = "Charge Weight";
            this.lblChargeWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeatNumber
            // 
            this.lblHeatNumber.BackColor = System.Drawing.Color.White;
            this.lblHeatNumber.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeatNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHeatNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHeatNumber.Location = new System.Drawing.Point(8, 78);
            this.lblHeatNumber.Name = "lblHeatNumber";
            this.lblHeatNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHeatNumber.Size = new System.Drawing.Size(80, 12);
            this.lblHeatNumber.TabIndex = 7;
            this.lblHeatNumber.Text = "Heat Number";
            this.lblHeatNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrevious4
            // 
            this.lblPrevious4.BackColor = System.Drawing.SystemColors.Control;
            this.lblPrevious4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevious4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrevious4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrevious4.Location = new System.Drawing.Point(344, 50);
            this.lblPrevious4.Name = "lblPrevious4";
            this.lblPrevious4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPrevious4.Size = new System.Drawing.Size(78, 18);
            this.lblPrevious4.TabIndex = 5;
            this.lblPrevious4.Text = "Previous (-4)";
            this.lblPrevious4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrevious2
            // 
            this.lblPrevious2.BackColor = System.Drawing.SystemColors.Control;
            this.lblPrevious2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevious2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrevious2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrevious2.Location = new System.Drawing.Point(208, 50);
            this.lblPrevious2.Name = "lblPrevious2";
            this.lblPrevious2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPrevious2.Size = new System.Drawing.Size(81, 18);
            this.lblPrevious2.TabIndex = 3;
            this.lblPrevious2.Text = "Previous (-2)";
            this.lblPrevious2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrevious1
            // 
            this.lblPrevious1.BackColor = System.Drawing.SystemColors.Control;
            this.lblPrevious1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevious1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrevious1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrevious1.Location = new System.Drawing.Point(144, 50);
            this.lblPrevious1.Name = "lblPrevious1";
            this.lblPrevious1.Size = new System.Drawing.Size(69, 18);
            this.lblPrevious1.TabIndex = 2;
            this.lblPrevious1.Text = "Previous (-1)";
            this.lblPrevious1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Current
            // 
            this.Current.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Current.Location = new System.Drawing.Point(0, 0);
            this.Current.Name = "Current";
            this.Current.Size = new System.Drawing.Size(100, 23);
            this.Current.TabIndex = 0;
            // 
            // resizeControl1
            // 
            this.resizeControl1.AutoCenterFormOnLoad = false;
            this.resizeControl1.Enabled = true;
            this.resizeControl1.HostContainer = this;
            this.resizeControl1.InitialHostContainerHeight = 512D;
            this.resizeControl1.InitialHostContainerWidth = 544D;
            this.resizeControl1.Tag = null;
            // 
            // DataEntryControls
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupDataEntry);
            this.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Name = "DataEntryControls";
            this.Size = new System.Drawing.Size(544, 512);
            this.groupDataEntry.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupDataEntry;
        private System.Windows.Forms.Label CurrentHeatNumber;
        private System.Windows.Forms.Label CurrentUDF4;
        private System.Windows.Forms.Label CurrentUDF3;
        private System.Windows.Forms.Label CurrentUDF2;
        private System.Windows.Forms.Label CurrentUDF1;
        private System.Windows.Forms.Label CurrentCrew;
        private System.Windows.Forms.Label CurrentTapWeight;
        private System.Windows.Forms.Label CurrentTapO2;
        private System.Windows.Forms.Label CurrentTapCarbon;
        private System.Windows.Forms.Label CurrentTemperature;
        private System.Windows.Forms.Label CurrentLime;
        private System.Windows.Forms.Label CurrentCarbonInjection;
        private System.Windows.Forms.Label CurrentNaturalGas;
        private System.Windows.Forms.Label CurrentBurnerO2;
        private System.Windows.Forms.Label CurrentLanceO2;
        private System.Windows.Forms.Label CurrentChargeCarbon;
        private System.Windows.Forms.Label CurrentCastWeight;
        private System.Windows.Forms.Label lblDataEntry;
        private System.Windows.Forms.Label lblTapWeightUnits;
        private System.Windows.Forms.Label lblTapO2Units;
        private System.Windows.Forms.Label lblTapCarbonUnits;
        private System.Windows.Forms.Label lblTemperatureUnits;
        private System.Windows.Forms.Label lblLimeUnits;
        private System.Windows.Forms.Label lblCarbonInjectionUnits;
        private System.Windows.Forms.Label lblNaturalGasUnits;
        private System.Windows.Forms.Label lblBurnerO2Units;
        private System.Windows.Forms.Label lblLanceO2Units;
        private System.Windows.Forms.Label lblChargeCarbonUnits;
        private System.Windows.Forms.Label lblCastWeightUnits;
        private System.Windows.Forms.Label lblChargeWeightUnits;
        private System.Windows.Forms.Label lblDataEntryUDF4;
        private System.Windows.Forms.Label lblDataEntryUDF3;
        private System.Windows.Forms.Label lblDataEntryUDF2;
        private System.Windows.Forms.Label lblDataEntryUDF1;
        private System.Windows.Forms.Label lblDataEntryCrew;
        private System.Windows.Forms.Label lblDataEntryTapWeight;
        private System.Windows.Forms.Label lblDataEntryTapOxygen;
        private System.Windows.Forms.Label lblDataEntryTapCarbon;
        private System.Windows.Forms.Label lblDataEntryTapTemperature;
        private System.Windows.Forms.Label lblTotalLime;
        private System.Windows.Forms.Label lblTotalCarbonInjection;
        private System.Windows.Forms.Label lblNaturalGas;
        private System.Windows.Forms.Label lblBurnerO2;
        private System.Windows.Forms.Label lblLanceO2;
        private System.Windows.Forms.Label lblChargeCarbon;
        private System.Windows.Forms.Label lblCastWeight;
        private System.Windows.Forms.Label lblChargeWeight;
        private System.Windows.Forms.Label lblHeatNumber;
        private System.Windows.Forms.Label lblPrevious5;
        private System.Windows.Forms.Label lblPrevious4;
        private System.Windows.Forms.Label lblPrevious3;
        private System.Windows.Forms.Label lblPrevious2;
        private System.Windows.Forms.Label lblPrevious1;
        private System.Windows.Forms.Label Current;
        private DataEntry Previous5;
        private System.Windows.Forms.Label CurrentChargeWeight;
        private Synolio.WindowsControls.AutoResize.ResizeControl resizeControl1;
        private DataEntry Previous4;
        private DataEntry Previous3;
        private DataEntry Previous2;
        private DataEntry Previous1;
        private System.ComponentModel.IContainer components;
    }
}
