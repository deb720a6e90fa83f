/*
 * Shows one heat's values as a current column of labels next to five DataEntry columns, Previous1
 * (newest) to Previous5 (oldest), and saves these six columns to an XML file. When a new heat
 * arrives, UpdateDataEntryControls shifts every column one place to the right, copies the current
 * labels into Previous1, and then fills the labels from the last line of the incoming Table.
 * InsertDataEntryToDataSet writes the current column and each filled previous column as rows of
 * the DataSet's first table, in that order, then writes the file. At start-up,
 * InitializeDataEntryPersistedData reads the file back into the previous columns, or creates the
 * table's columns if there is no file yet. UpdateNexus builds a key:value string from Previous5
 * only and passes it to the shared-data logger.
 */
using System;
using System.Windows.Forms;
using MessageCore;
using VM2HMISharedData;
using System.Data;
using System.Text.RegularExpressions;
using System.Globalization;
using Synolio.WindowsControls.AutoResize;

namespace VM2HMI
{
    public partial class DataEntryControls : UserControl
    {
        #region Control Public Properties
        /// <summary>
        /// Each Current…Text property is a thin wrapper over one label's Text, so a getter returns
        /// whatever string was last set, or an empty string before the first CurrentDataEntry call.
        /// </summary>
        public string CurrentHeatNumberText
        {
            // Invalidate followed by Update forces the whole control to repaint at once, so each
            // of the eighteen setters called in CurrentDataEntry causes its own synchronous
            // repaint.
            set { CurrentHeatNumber.Text = value; Invalidate(); Update(); }
            get { return CurrentHeatNumber.Text; }
        }
        public string CurrentChargeWeightText
        {
            set { CurrentChargeWeight.Text = value; Invalidate(); Update(); }
            get { return CurrentChargeWeight.Text; }
        }
        public string CurrentCastWeightText
        {
            set { CurrentCastWeight.Text = value; Invalidate(); Update(); }
            get { return CurrentCastWeight.Text; }
        }
        public string CurrentChargeCarbonText
        {
            set { CurrentChargeCarbon.Text = value; Invalidate(); Update(); }
            get { return CurrentChargeCarbon.Text; }
        }
        public string CurrentLanceO2Text
        {
            set { CurrentLanceO2.Text = value; Invalidate(); Update(); }
            get { return CurrentLanceO2.Text; }
        }
        public string CurrentBurnerO2Text
        {
            set { CurrentBurnerO2.Text = value; Invalidate(); Update(); }
            get { return CurrentBurnerO2.Text; }
        }
        public string CurrentNaturalGasText
        {
            set { CurrentNaturalGas.Text = value; Invalidate(); Update(); }
            get { return CurrentNaturalGas.Text; }
        }
        public string CurrentCarbonInjectionText
        {
            set { CurrentCarbonInjection.Text = value; Invalidate(); Update(); }
            get { return CurrentCarbonInjection.Text; }
        }
        public string CurrentLimeText
        {
            set { CurrentLime.Text = value; Invalidate(); Update(); }
            get { return CurrentLime.Text; }
        }
        public string CurrentTemperatureText
        {
            set { CurrentTemperature.Text = value; Invalidate(); Update(); }
            get { return CurrentTemperature.Text; }
        }
        public string CurrentTapCarbonText
        {
            set { CurrentTapCarbon.Text = value; Invalidate(); Update(); }
            get { return CurrentTapCarbon.Text; }
        }
        public string CurrentTapO2Text
        {
            set { CurrentTapO2.Text = value; Invalidate(); Update(); }
            get { return CurrentTapO2.Text; }
        }
        public string CurrentTapWeightText
        {
            set { CurrentTapWeight.Text = value; Invalidate(); Update(); }
            get { return CurrentTapWeight.Text; }
        }
        public string CurrentCrewText
        {
            set { CurrentCrew.Text = value; Invalidate(); Update(); }
            get { return CurrentCrew.Text; }
        }
        public string CurrentUDF1Text
        {
            set { CurrentUDF1.Text = value; Invalidate(); Update(); }
            get { return CurrentUDF1.Text; }
        }
        public string CurrentUDF2Text
        {
            set { CurrentUDF2.Text = value; Invalidate(); Update(); }
            get { return CurrentUDF2.Text; }
        }
        public string CurrentUDF3Text
        {
            set { CurrentUDF3.Text = value; Invalidate(); Update(); }
            get { return CurrentUDF3.Text; }
        }
        public string CurrentUDF4Text
        {
            set { CurrentUDF4.Text = value; Invalidate(); Update(); }
            get { return CurrentUDF4.Text; }
        }
        /// <summary>
        /// Returns the child column control itself, so a caller that sets its texts changes what is
        /// on screen and what InsertDataEntryToDataSet will save next.
        /// </summary>
        public DataEntry Previous1Data
        {
            get
            {
                return Previous1;
            }
        }

        public DataEntry Previous2Data
        {
            get
            {
                return Previous2;
            }
        }

        public DataEntry Previous3Data
        {
            get
            {
                return Previous3;
            }
        }

        public DataEntry Previous4Data
        {
            get
            {
                return Previous4;
            }
        }

        public DataEntry Previous5Data
        {
            get
            {
                return Previous5;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The style flags are set before InitializeComponent, so the child controls are created on
        /// a control that is already double-buffered.
        /// </summary>
        public DataEntryControls()
        {
            // These three flags together make the control paint all of its content in WM_PAINT
            // through an off-screen buffer, which keeps the repeated Invalidate/Update repaints
            // from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
        }
        #endregion

        #region Dispose Components
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and not during
            // finalization, because managed objects must not be touched from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Control Methods

        /// <summary>
        /// Copies the source DataEntry to the destination DataEntry only if both are not null.
        /// Otherwise it does nothing.
        /// </summary>
        /// <param name="source">DataEntry object from were content will be copied.</param>
        /// <param name="destination">DataEntry where content will be copied to.</param>
        private static void CopyDataEntryColumns(DataEntry source, DataEntry destination)
        {
            // Copies only the eighteen text values and leaves the colours alone, so each column
            // keeps its own colours when values move between columns.
            if(source != null && destination != null)
            {
                destination.HeatNumberText = source.HeatNumberText;
                destination.ChargeWeightText = source.ChargeWeightText;
                destination.CastWeightText = source.CastWeightText;
                destination.ChargeCarbonText = source.ChargeCarbonText;
                destination.LanceO2Text = source.LanceO2Text;
                destination.BurnerO2Text = source.BurnerO2Text;
                destination.NaturalGasText = source.NaturalGasText;
                destination.CarbonInjectionText = source.CarbonInjectionText;
                destination.LimeText = source.LimeText;
                destination.TemperatureText = source.TemperatureText;
                destination.TapCarbonText = source.TapCarbonText;
                destination.TapO2Text = source.TapO2Text;
                destination.TapWeightText = source.TapWeightText;
                destination.CrewText = source.CrewText;
                destination.UDF1Text = source.UDF1Text;
                destination.UDF2Text = source.UDF2Text;
                destination.UDF3Text = source.UDF3Text;
                destination.UDF4Text = source.UDF4Text;
            }
        }
        /// <summary>
        /// This method checks if the value enter is actually a number. If it is not a number then 0 is 
        /// return instead.
        /// </summary>
        /// <param name="textToValidate"></param>
        /// <returns></returns>
        private string validateInputNexus(string textToValidate)
        {
            // The pattern accepts digits with at most one '.' and also the empty string. For
            // example, "12.5" and "" are returned unchanged, while "-3", "12,5" and "1e3" become
            // "0". The dot is fixed here and does not follow the current culture's decimal
            // separator.
            string regularExpressionString = "^[0-9]*\\.?[0-9]*$";
            Regex regularExpressioValidation = new Regex(regularExpressionString);

            // A null argument is not handled here and reaches Regex.Match.
            if (!regularExpressioValidation.Match(textToValidate).Success)
            {
                return "0";
            }
            else
            {
                return textToValidate;
            }
        }
        /// <summary>
        /// This method call the UpdateNexusLogger from the Shared DLL and passes the appropiate agregated string
        /// with all the values associated with the heate number of the first column (previous 5th).
        /// </summary>
        /// <param name="_SharedData"></param>
        /// <returns></returns>
        public string UpdateNexus(ISharedData _SharedData)
        {
            string dataEntryText;
            int heatNumber;

            // Keys are written in this order, with CastWeight last, and each value goes through
            // validateInputNexus. For example, a charge weight of "abc" is sent as "Weight:0", and
            // an empty field is sent with nothing after its colon.
            dataEntryText =  "Weight:" + validateInputNexus(Previous5Data.ChargeWeightText);                
                dataEntryText += ",ChargeCarbon:" + validateInputNexus(Previous5Data.ChargeCarbonText);
                dataEntryText += ",LanceO2:" + validateInputNexus(Previous5Data.LanceO2Text);
                dataEntryText += ",BurnerO2:" + validateInputNexus(Previous5Data.BurnerO2Text);
                dataEntryText += ",BurnerGas:" + validateInputNexus(Previous5Data.NaturalGasText);
                dataEntryText += ",InjectionCarbon:" + validateInputNexus(Previous5Data.CarbonInjectionText);
                dataEntryText += ",FinalTemp:" + validateInputNexus(Previous5Data.TemperatureText);
                dataEntryText += ",CarbonPercent:" + validateInputNexus(Previous5Data.TapCarbonText);
                dataEntryText += ",TapWeight:" + validateInputNexus(Previous5Data.TapWeightText);
                dataEntryText += ",TotalLime:" + validateInputNexus(Previous5Data.LimeText);
                dataEntryText += ",TapO2ppm:" + validateInputNexus(Previous5Data.TapO2Text);
                dataEntryText += ",Crew:" + validateInputNexus(Previous5Data.CrewText);
                dataEntryText += ",UDF1:" + validateInputNexus(Previous5Data.UDF1Text);
                dataEntryText += ",UDF2:" + validateInputNexus(Previous5Data.UDF2Text);
                dataEntryText += ",UDF3:" + validateInputNexus(Previous5Data.UDF3Text);
                dataEntryText += ",UDF4:" + validateInputNexus(Previous5Data.UDF4Text);
                dataEntryText += ",CastWeight:" + validateInputNexus(Previous5Data.CastWeightText);

            // The heat number is not validated. If Previous5 has no heat yet (empty text) or holds
            // non-digits, Convert.ToInt32 throws FormatException and the logger is never called.
            heatNumber = Convert.ToInt32(Previous5Data.HeatNumberText, CultureInfo.InvariantCulture);

            // Whatever string the shared-data logger returns is handed straight back to the
            // caller.
            return _SharedData.UpdateNexusLogger(heatNumber, dataEntryText);
        }

        /// <summary>
        /// This method resets Previous and Current DataEntryText and Persisted data the proper values just read from
        /// the file.
        /// </summary>
        /// <param name="dataEntry">DataSet where thedata is stored persisted from.</param>
        private void AssignPersistedData(DataSet dataEntry)
        {
            // Row 0 holds the current column written by InsertCurrentData and is never restored to
            // the labels, so a table with fewer than two rows leaves every previous column as it
            // is.
            if (dataEntry.Tables[0].Rows.Count < 2)
                return;
            // Rows are assigned by position, not by heat number. Because InsertPreviousNData skips
            // columns whose heat number is empty, the saved rows can be packed together. For
            // example, if Previous2 was empty but Previous3 was filled, the row written for
            // Previous3 is row 2 and is restored into Previous2.
            DataRow dataRow = dataEntry.Tables[0].Rows[1];
            DataEntry Previous = Previous1;
            AssingPreviousNPersistedData(Previous, dataRow);
            if (dataEntry.Tables[0].Rows.Count > 2)
            {
                DataRow dataRow2 = dataEntry.Tables[0].Rows[2];
                Previous = Previous2;
                AssingPreviousNPersistedData(Previous, dataRow2);
                if (dataEntry.Tables[0].Rows.Count > 3)
                {
                    DataRow dataRow3 = dataEntry.Tables[0].Rows[3];
                    Previous = Previous3;
                    AssingPreviousNPersistedData(Previous, dataRow3);
                    if (dataEntry.Tables[0].Rows.Count > 4)
                    {
                        DataRow dataRow4 = dataEntry.Tables[0].Rows[4];
                        Previous = Previous4;
                        AssingPreviousNPersistedData(Previous, dataRow4);
                    }
                    // This check is nested under the "more than 3 rows" branch but not under the
                    // Previous4 branch; that is enough, because more than 5 rows implies more than
                    // 4.
                    if (dataEntry.Tables[0].Rows.Count > 5)
                    {
                        DataRow dataRow5 = dataEntry.Tables[0].Rows[5];
                        Previous = Previous5;
                        AssingPreviousNPersistedData(Previous, dataRow5);
                    }
                }
            }
        }
        /// <summary>
        /// THis mehtod assign the appropirated values of the row into the provided Previous object.
        /// </summary>
        /// <param name="Previous">Previous object to be filled with data.</param>
        /// <param name="row">Data extracted of the rows persisted.</param>
        private static void AssingPreviousNPersistedData(DataEntry Previous, DataRow row)
        {
            // Convert.ToString turns a DBNull cell into an empty string. An empty HeatNumberText
            // then makes InsertPreviousNData skip this column on the next save. A column name
            // missing from the table makes the DataRow indexer throw.
            Previous.HeatNumberText = Convert.ToString(row["HeatNumber"], CultureInfo.CurrentCulture);
            Previous.ChargeWeightText = Convert.ToString(row["ChargeWeight"], CultureInfo.CurrentCulture);
            Previous.CastWeightText = Convert.ToString(row["CastWeight"], CultureInfo.CurrentCulture);
            Previous.ChargeCarbonText = Convert.ToString(row["ChargeCarbon"], CultureInfo.CurrentCulture);
            Previous.LanceO2Text = Convert.ToString(row["TotalLanceO2"], CultureInfo.CurrentCulture);
            Previous.BurnerO2Text = Convert.ToString(row["TotalBurnerO2"], CultureInfo.CurrentCulture);
            Previous.NaturalGasText = Convert.ToString(row["TotalNaturalGas"], CultureInfo.CurrentCulture);
            Previous.CarbonInjectionText = Convert.ToString(row["TotalCarbonInjection"], CultureInfo.CurrentCulture);
            Previous.LimeText = Convert.ToString(row["TotalLime"], CultureInfo.CurrentCulture);
            Previous.TemperatureText = Convert.ToString(row["TapTemperature"], CultureInfo.CurrentCulture);
            Previous.TapCarbonText = Convert.ToString(row["TapCarbon"], CultureInfo.CurrentCulture);
            Previous.TapO2Text = Convert.ToString(row["TapOxygen"], CultureInfo.CurrentCulture);
            Previous.TapWeightText = Convert.ToString(row["TapWeight"], CultureInfo.CurrentCulture);
            Previous.CrewText = Convert.ToString(row["Crew"], CultureInfo.CurrentCulture);
            Previous.UDF1Text = Convert.ToString(row["UDF1"], CultureInfo.CurrentCulture);
            Previous.UDF2Text = Convert.ToString(row["UDF2"], CultureInfo.CurrentCulture);
            Previous.UDF3Text = Convert.ToString(row["UDF3"], CultureInfo.CurrentCulture);
            Previous.UDF4Text = Convert.ToString(row["UDF4"], CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// This method fill with a proper data the DataEntry Control. If the provided Table is null an exception
        /// is thrown. The Table must contain 1 or more rows representing the values of a heat.
        /// </summary>
        /// <param name="heatNumber"></param>
        /// <param name="variables">An instance of a MessageCore.Table depicting the latest heat 
        /// information recived by VM2HMI.</param>
        public void CurrentDataEntry(int heatNumber, Table variables)
        {
            float chargeCarbon;
            float lanceO2;
            float burnerO2;
            float burnerGas;
            float carbonInjection;
            float totalLime;
            float finalTemp;
            float tapCarbon;
            float tapO2;
            float tapWeight;
            float UDF1;
            float UDF2;
            float UDF3;
            float UDF4;


            // The Table must hold at least one line, because only its last line is read.
            if (variables == null)
                throw new ArgumentException("Input null");

            DataLine xmlLine;
            // Only the last line, taken as the latest values of the heat, is displayed, and any
            // earlier lines are ignored.
            xmlLine = variables[variables.Count-1];

            //Cast Weight is not obtain through Open VM but rather through the mill
            int castWeight = 0;
            // Each field is converted with the current culture. A missing, non-numeric or
            // out-of-range value throws from Convert, and that happens before any label is
            // changed, so a failed call leaves the whole current column unchanged.
            int chargeWeight = Convert.ToInt32(xmlLine["Weight"], CultureInfo.CurrentCulture);
            chargeCarbon = Convert.ToSingle(xmlLine["Charge Carbon"], CultureInfo.CurrentCulture);
            lanceO2 = Convert.ToSingle(xmlLine["Lance Oxygen"], CultureInfo.CurrentCulture);
            burnerO2 = Convert.ToSingle(xmlLine["Burner Oxygen"], CultureInfo.CurrentCulture);
            burnerGas = Convert.ToSingle(xmlLine["Burner Gas"], CultureInfo.CurrentCulture);
            carbonInjection = Convert.ToSingle(xmlLine["Injection Carbon"], CultureInfo.CurrentCulture);
            totalLime = Convert.ToSingle(xmlLine["TotalLime"], CultureInfo.CurrentCulture);
            finalTemp = Convert.ToSingle(xmlLine["FinalTemp"], CultureInfo.CurrentCulture);
            tapCarbon = Convert.ToSingle(xmlLine["TapCarbon"], CultureInfo.CurrentCulture);
            tapO2 = Convert.ToSingle(xmlLine["TapO2"], CultureInfo.CurrentCulture);
            tapWeight = Convert.ToSingle(xmlLine["TapWeight"], CultureInfo.CurrentCulture);
            int crew = Convert.ToInt32(xmlLine["Crew"], CultureInfo.CurrentCulture);
            UDF1 = Convert.ToSingle(xmlLine["UDF1"], CultureInfo.CurrentCulture);
            UDF2 = Convert.ToSingle(xmlLine["UDF2"], CultureInfo.CurrentCulture);
            UDF3 = Convert.ToSingle(xmlLine["UDF3"], CultureInfo.CurrentCulture);
            UDF4 = Convert.ToSingle(xmlLine["UDF4"], CultureInfo.CurrentCulture);

            // The heat number is formatted with the invariant culture and the other values with
            // the current culture. InsertCurrentData later parses all of them with the current
            // culture, so a value such as 12.5f is written as "12,5" under a comma-decimal culture
            // and read back the same way.
            CurrentHeatNumberText = Convert.ToString(heatNumber, CultureInfo.InvariantCulture);
			CurrentChargeWeightText = Convert.ToString(chargeWeight, CultureInfo.CurrentCulture);
			CurrentCastWeightText = Convert.ToString(castWeight, CultureInfo.CurrentCulture);
			CurrentChargeCarbonText = Convert.ToString(chargeCarbon, CultureInfo.CurrentCulture);
			CurrentLanceO2Text = Convert.ToString(lanceO2, CultureInfo.CurrentCulture);
			CurrentBurnerO2Text = Convert.ToString(burnerO2, CultureInfo.CurrentCulture);
			CurrentNaturalGasText = Convert.ToString(burnerGas, CultureInfo.CurrentCulture);
			CurrentCarbonInjectionText = Convert.ToString(carbonInjection, CultureInfo.CurrentCulture);
			CurrentLimeText = Convert.ToString(totalLime, CultureInfo.CurrentCulture);
			CurrentTemperatureText = Convert.ToString(finalTemp, CultureInfo.CurrentCulture);
			CurrentTapCarbonText = Convert.ToString(tapCarbon, CultureInfo.CurrentCulture);
			CurrentTapO2Text = Convert.ToString(tapO2, CultureInfo.CurrentCulture);
			CurrentTapWeightText = Convert.ToString(tapWeight, CultureInfo.CurrentCulture);
            CurrentCrewText = Convert.ToString(crew, CultureInfo.CurrentCulture);
            CurrentUDF1Text = Convert.ToString(UDF1, CultureInfo.CurrentCulture);
            CurrentUDF2Text = Convert.ToString(UDF2, CultureInfo.CurrentCulture);
            CurrentUDF3Text = Convert.ToString(UDF3, CultureInfo.CurrentCulture);
            CurrentUDF4Text = Convert.ToString(UDF4, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// This method automatically updates the DataEntry objects for this control.
        /// </summary>
        public void UpdateDataEntryControls(Table variables, int heatNumber)
        {
            // The shift runs from the oldest column to the newest (4 into 5, then 3 into 4, and so
            // on), so each column is copied before it is overwritten. Doing it in the other order
            // would copy one value into every column. Previous5's old values are dropped.
            CopyDataEntryColumns(Previous4Data, Previous5Data);
            CopyDataEntryColumns(Previous3Data, Previous4Data);
            CopyDataEntryColumns(Previous2Data, Previous3Data);
            CopyDataEntryColumns(Previous1Data, Previous2Data);
            // Previous1 must take the current labels before CurrentDataEntry overwrites them with
            // the new heat. If CurrentDataEntry throws, the columns have already shifted and the
            // current labels still hold the heat that is now also in Previous1.
            UpdatePrevious1WithCurrentDataEntry();
            CurrentDataEntry(heatNumber, variables);
        }

        private void UpdatePrevious1WithCurrentDataEntry()
        {
            // Label texts are copied as they are, so an empty current column (before any heat has
            // arrived) gives an empty Previous1. InsertPreviousNData then skips that column when
            // saving.
            Previous1Data.HeatNumberText      = CurrentHeatNumberText;       
            Previous1Data.ChargeWeightText    = CurrentChargeWeightText;    
            Previous1Data.CastWeightText      = CurrentCastWeightText;       
            Previous1Data.ChargeCarbonText    = CurrentChargeCarbonText;    
            Previous1Data.LanceO2Text         = CurrentLanceO2Text;        
            Previous1Data.BurnerO2Text        = CurrentBurnerO2Text;     
            Previous1Data.NaturalGasText      = CurrentNaturalGasText;       
            Previous1Data.CarbonInjectionText = CurrentCarbonInjectionText;
            Previous1Data.LimeText            = CurrentLimeText;        
            Previous1Data.TemperatureText     = CurrentTemperatureText;     
            Previous1Data.TapCarbonText       = CurrentTapCarbonText;    
            Previous1Data.TapO2Text           = CurrentTapO2Text;       
            Previous1Data.TapWeightText       = CurrentTapWeightText;     
            Previous1Data.CrewText            = CurrentCrewText;         
            Previous1Data.UDF1Text            = CurrentUDF1Text;       
            Previous1Data.UDF2Text            = CurrentUDF2Text;       
            Previous1Data.UDF3Text            = CurrentUDF3Text;       
            Previous1Data.UDF4Text            = CurrentUDF4Text;
        }

        /// <summary>
        /// Method that periodically storaged the important information accumulated in "DataEntry" into the provided dataset.
        /// </summary>
        /// <param name="dataEntry">Initialized dataset where to write the data requiered to storage.</param>
        public void InsertDataEntryToDataSet(DataSet dataEntry)
        {
            if (dataEntry == null)
                throw new ArgumentException("DataSet is null");

            // Clearing first means the table, and so the file, always holds a fresh snapshot: one
            // row for the current column, then one for each previous column that has a heat
            // number, at most six rows.
            dataEntry.Tables[0].Rows.Clear();

            //Insert Current DataEntry Information
            InsertCurrentData(dataEntry);
            // Previous columns are added newest first after the current row, which is the order
            // AssignPersistedData expects when it maps rows 1 to 5 back to Previous1 to Previous5.
            // InsertCurrentData runs before this and does not validate its input, so empty or
            // non-numeric current labels make it throw. In that case the table stays cleared and
            // the file is not written.
            InsertPreviousNData(dataEntry, Previous1Data);
            InsertPreviousNData(dataEntry, Previous2Data);
            InsertPreviousNData(dataEntry, Previous3Data);
            InsertPreviousNData(dataEntry, Previous4Data);
            InsertPreviousNData(dataEntry, Previous5Data);


            //Once info is loaded into the table. Persist data to an external XML file.
            PersistDataEntryData(dataEntry);
        }

        private static string RegularExpressionValidator(string regularExpressionString, string textToValidate)
        {
            Regex regularExpressioValidation = new Regex(regularExpressionString);
            // Unlike validateInputNexus, an empty string is also turned into "0" here. For
            // example, with the integer pattern, "" becomes "0", "42" stays "42", and "12.5"
            // becomes "0".
            if (textToValidate.Length == 0 || !regularExpressioValidation.Match(textToValidate).Success)
            {
                return "0";
            }
            else
            {
                return textToValidate;
            }
        }

        /// <summary>
        /// This method must extract the appropiated data from the Current_DataEntry control to
        /// add it to the provided dataset.
        /// </summary>
        /// <param name="dataEntry"></param>
        private void InsertCurrentData(DataSet dataEntry)
        {
            // The label texts are parsed directly with the current culture and no fallback, so
            // this relies on CurrentDataEntry having filled every label with a value it formatted
            // in the same culture.
            int HeatNumber    = Convert.ToInt32(CurrentHeatNumberText,    CultureInfo.CurrentCulture);        
            int Weight        = Convert.ToInt32(CurrentChargeWeightText,  CultureInfo.CurrentCulture);    
            int CastWeight    = Convert.ToInt32(CurrentCastWeightText,    CultureInfo.CurrentCulture);    
            float ChargeCarbon    = Convert.ToSingle(CurrentChargeCarbonText, CultureInfo.CurrentCulture);    
            float LanceO2         = Convert.ToSingle(CurrentLanceO2Text,      CultureInfo.CurrentCulture);         
            float BurnerO2        = Convert.ToSingle(CurrentBurnerO2Text,     CultureInfo.CurrentCulture);        
            float BurnerGas       = Convert.ToSingle(CurrentNaturalGasText,   CultureInfo.CurrentCulture);       
            float CarbonInjection = Convert.ToSingle(CurrentCarbonInjectionText, CultureInfo.CurrentCulture); 
            float TotalLime       = Convert.ToSingle(CurrentLimeText,         CultureInfo.CurrentCulture);         
            float FinalTemp       = Convert.ToSingle(CurrentTemperatureText,  CultureInfo.CurrentCulture);        
            float TapCarbon       = Convert.ToSingle(CurrentTapCarbonText,    CultureInfo.CurrentCulture);        
            float TapO2           = Convert.ToSingle(CurrentTapO2Text,        CultureInfo.CurrentCulture);          
            float TapWeight       = Convert.ToSingle(CurrentTapWeightText,    CultureInfo.CurrentCulture);     
            int Crew          = Convert.ToInt32(CurrentCrewText,          CultureInfo.CurrentCulture);        
            float UDF1            = Convert.ToSingle(CurrentUDF1Text,         CultureInfo.CurrentCulture);         
            float UDF2            = Convert.ToSingle(CurrentUDF2Text,         CultureInfo.CurrentCulture);         
            float UDF3            = Convert.ToSingle(CurrentUDF3Text,         CultureInfo.CurrentCulture);         
            float UDF4            = Convert.ToSingle(CurrentUDF4Text,         CultureInfo.CurrentCulture);

            FillDataEntryDataTable(dataEntry, HeatNumber, Weight, CastWeight, ChargeCarbon, LanceO2, BurnerO2, 
                BurnerGas, CarbonInjection, TotalLime, FinalTemp, TapCarbon, TapO2, 
                TapWeight, Crew, UDF1, UDF2, UDF3, UDF4);
        }
        /// <summary>
        /// This method insert the information contain in the "Previous" to the dataSet. If the heat number field is empty
        /// the information is not stored.
        /// This method ensures that the data is proper by providing 0 as an standard if the is
        /// TextBox information is not valid.
        /// </summary>
        /// <param name="dataEntry"></param>
        /// <param name="Previous"></param>
        private static void InsertPreviousNData(DataSet dataEntry, DataEntry Previous)
        {
            int HeatNumber;
            int Weight;
            int CastWeight;
            float ChargeCarbon;
            float LanceO2;
            float BurnerO2;
            float BurnerGas;
            float CarbonInjection;
            float TotalLime;
            float FinalTemp;
            float TapCarbon;
            float TapO2;
            float TapWeight;
            int Crew;
            float UDF1;
            float UDF2;
            float UDF3;
            float UDF4;

            // The integer pattern allows digits only, so thousands separators and signs make the
            // value fall back to 0.
            string integerRegularExpressionString = "^[0-9]*$";
            // The decimal separator comes from the current culture, matching the culture later
            // used by Convert.ToSingle. Under a comma-decimal culture, "12,5" is kept and "12.5"
            // becomes 0; under a dot-decimal culture it is the other way round.
            string floatRegularExpressionString = "^[0-9]*" + Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + "?[0-9]*$";

            // A column with no heat number produces no row at all, so an empty Previous column
            // leaves no gap in the table.
            if (Previous.HeatNumberText.Length > 0)
            {
                HeatNumber = Convert.ToInt32(RegularExpressionValidator(integerRegularExpressionString,
                    Previous.HeatNumberText), CultureInfo.CurrentCulture);
                Weight = Convert.ToInt32(RegularExpressionValidator(integerRegularExpressionString,
                    Previous.ChargeWeightText), CultureInfo.CurrentCulture);
                CastWeight = Convert.ToInt32(RegularExpressionValidator(integerRegularExpressionString,
                    Previous.CastWeightText), CultureInfo.CurrentCulture);
                ChargeCarbon = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.ChargeCarbonText), CultureInfo.CurrentCulture);
                LanceO2 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.LanceO2Text), CultureInfo.CurrentCulture);
                BurnerO2 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.BurnerO2Text), CultureInfo.CurrentCulture);
                BurnerGas = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.NaturalGasText), CultureInfo.CurrentCulture);
                CarbonInjection = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.CarbonInjectionText), CultureInfo.CurrentCulture);
                TotalLime = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.LimeText), CultureInfo.CurrentCulture);
                FinalTemp = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.TemperatureText), CultureInfo.CurrentCulture);
                TapCarbon = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.TapCarbonText), CultureInfo.CurrentCulture);
                TapO2 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.TapO2Text), CultureInfo.CurrentCulture);
                TapWeight = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.TapWeightText), CultureInfo.CurrentCulture);
                Crew = Convert.ToInt32(RegularExpressionValidator(integerRegularExpressionString,
                    Previous.CrewText), CultureInfo.CurrentCulture);
                UDF1 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.UDF1Text), CultureInfo.CurrentCulture);
                UDF2 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.UDF2Text), CultureInfo.CurrentCulture);
                UDF3 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.UDF3Text), CultureInfo.CurrentCulture);
                UDF4 = Convert.ToSingle(RegularExpressionValidator(floatRegularExpressionString,
                    Previous.UDF4Text), CultureInfo.CurrentCulture);

                FillDataEntryDataTable(dataEntry, HeatNumber, Weight, CastWeight, ChargeCarbon, LanceO2,
                    BurnerO2, BurnerGas, CarbonInjection, TotalLime, FinalTemp, TapCarbon, TapO2,
                    TapWeight, Crew, UDF1, UDF2, UDF3, UDF4);
            }
        }

        private static void FillDataEntryDataTable(DataSet dataEntry, int HeatNumber, float Weight, float CastWeight, 
            float ChargeCarbon, float LanceO2, float BurnerO2, float BurnerGas, float CarbonInjection, float TotalLime, 
            float FinalTemp, float TapCarbon, float TapO2, float TapWeight, int Crew, float UDF1, float UDF2, float UDF3,
            float UDF4)
        {
            // The row is created from the table's own schema, so the column names assigned below
            // must match those made by CreateDataEntryTable or inferred from the XML file.
            DataRow dataRow = dataEntry.Tables[0].NewRow();

            // If the table already holds more than six rows, the first (oldest-written) row is
            // deleted before the new one is added, which keeps the table to at most seven rows.
            if (dataEntry.Tables[0].Rows.Count > 6)
            {
                dataEntry.Tables[0].Rows[0].Delete();
            }

            // If any column name is missing or a value cannot be stored in its column type, the
            // row is not added. The error is only written to debug output with a timestamp, and
            // saving goes on with the next column.
            try
            {
                dataRow["HeatNumber"] = HeatNumber;
                dataRow["ChargeWeight"] = Weight;
                dataRow["CastWeight"] = CastWeight;
                dataRow["ChargeCarbon"] = ChargeCarbon;
                dataRow["TotalLanceO2"] = LanceO2;
                dataRow["TotalBurnerO2"] = BurnerO2;
                dataRow["TotalNaturalGas"] = BurnerGas;
                dataRow["TotalCarbonInjection"] = CarbonInjection;
                dataRow["TotalLime"] = TotalLime;
                dataRow["TapTemperature"] = FinalTemp;
                dataRow["TapCarbon"] = TapCarbon;
                dataRow["TapOxygen"] = TapO2;
                dataRow["TapWeight"] = TapWeight;
                dataRow["Crew"] = Crew;
                dataRow["UDF1"] = UDF1;
                dataRow["UDF2"] = UDF2;
                dataRow["UDF3"] = UDF3;
                dataRow["UDF4"] = UDF4;
                dataEntry.Tables[0].Rows.Add(dataRow);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message + " : " + DateTime.Now);
            }
        }

        private static void ReadDataEntryPersistedData(DataSet dataEntry)
        {
            if (dataEntry == null)
                throw new ArgumentException("DataSet is null");
            // The relative file name is resolved against the process's current directory. A
            // missing file raises FileNotFoundException, which InitializeDataEntryPersistedData
            // handles by building an empty schema instead.
            dataEntry.ReadXml("persistedDataEntry.xml", XmlReadMode.InferSchema);
        }

        private static void PersistDataEntryData(DataSet dataEntry)
        {
            // Writing the schema into the file along with the rows lets the column types survive
            // the save; the same relative file is overwritten on every save.
            dataEntry.WriteXml("persistedDataEntry.xml", XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// This method must be called when VM2HMI is starting up, therefore the proper data can be taken out and rewuired
        /// to refill the DataEntry Control.
        /// </summary>
        /// <param name="dataEntry">DataSet where informatio is stored.</param>
        public void InitializeDataEntryPersistedData(DataSet dataEntry)
        {
            try
            {
                // Reading must finish before AssignPersistedData, which indexes into the table the
                // read has filled. A null DataSet, malformed XML, or a missing column while
                // assigning is not caught here and goes to the caller.
                ReadDataEntryPersistedData(dataEntry);
                AssignPersistedData(dataEntry);
            }
            catch (System.IO.FileNotFoundException)
            {
                // With no file, the previous columns keep their designer defaults (empty texts)
                // and the table only gets its columns, so the first InsertDataEntryToDataSet call
                // has a schema to write rows into.
                CreateDataEntryTable(dataEntry);
            }
        }

        /// <summary>
        /// This method creates the structure required to fit information into the dataEntry DataSet.
        /// </summary>
        /// <param name="dataEntry">DataSet that will be contain the np rows information.</param>
        private static void CreateDataEntryTable(DataSet dataEntry)
        {
            DataColumn DataCol;
            // The DataSet must already contain a table at index 0, because columns are added to it
            // and no table is created. The column names here are the same ones used by
            // FillDataEntryDataTable and AssingPreviousNPersistedData.
            DataCol = new DataColumn("HeatNumber", Type.GetType("System.Int32"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("ChargeWeight", Type.GetType("System.Int32"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("CastWeight", Type.GetType("System.Int32"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("ChargeCarbon", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TotalLanceO2", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TotalBurnerO2", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TotalNaturalGas", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TotalCarbonInjection", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TotalLime", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            // Tap temperature is stored as Int32 even though FillDataEntryDataTable passes it as a
            // float, so the value is converted to the column's integer type when it is stored in
            // the row.
            DataCol = new DataColumn("TapTemperature", Type.GetType("System.Int32"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TapCarbon", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TapOxygen", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("TapWeight", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("Crew", Type.GetType("System.Int32"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("UDF1", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("UDF2", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("UDF3", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);

            DataCol = new DataColumn("UDF4", Type.GetType("System.Single"));
            dataEntry.Tables[0].Columns.Add(DataCol);
        }
        #endregion
    }
}
