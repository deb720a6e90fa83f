/*
 * Drives a six-row real-time value table in which rows 1 to 3 sit in the left half and rows 4 to 6
 * in the right half. Each row holds a name, a current value, three slider cells and a colour
 * swatch. A caller first picks a layout with SetRTHeaderValues, which fills names and swatch
 * colours and hides unused rows. It then pushes readings through the matching VoltCurr, Power,
 * Stability or Trends value method, whose row numbers must agree with that layout. Separately, the
 * foamy-slag text box supplies a threshold that FillStabilityIndexDataTable clamps and appends to
 * a caller-owned Table, which InitializeStabilityFactor loads from the file named by the
 * FoamySlagFileName app setting and PersistStabilityIndexData writes back.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using MessageCore;
using ZedGraph;

namespace VM2HMI
{
    public partial class RTTableValues : UserControl
    {
        /// <summary>
        /// Shows the foamy-slag threshold label and text box together; the designer creates both
        /// hidden.
        /// </summary>
        public void ShowFoamySlagIndex()
        {
            this.FoamySlagLabel.Visible = true;
            this.FoamySlagTextBox.Visible = true;
        }

        /// <summary>
        /// Hides both again; FillStabilityIndexDataTable still reads the text box while it is
        /// hidden, so the value kept there goes on being stored.
        /// </summary>
        public void HideFoamySlagIndex()
        {
            this.FoamySlagLabel.Visible = false;
            this.FoamySlagTextBox.Visible = false;
        }

        #region Public Methods
        public void HideRTValues()
        {
            this.Visible = false;
        }

        public void ShowRTValues()
        {
            this.Visible = true;
        }

        /// <summary>
        /// Shows the right-half header frame: its top and bottom rules, the column dividers label7
        /// to label11 and the five column titles. The divider label6 is not toggled here or in
        /// HideRTValuesHeader2.
        /// </summary>
        public void ShowRTValuesHeader2()
        {
            this.UpperLine2Label.Visible = true;
            this.LowerLine2Label.Visible = true;
            this.Label7Label.Visible = true;
            this.Label8Label.Visible = true;
            this.Label9Label.Visible = true;
            this.Label10Label.Visible = true;
            this.Label11Label.Visible = true;
            this.HeaderLineID2.Visible = true;
            this.HeaderCurrentValue2.Visible = true;
            this.HeaderSliderValue2Label.Visible = true;
            this.HeaderSliderValueTime2Label.Visible = true;
            this.HeaderSliderValueDate2Label.Visible = true;
        }

        /// <summary>
        /// Reverses ShowRTValuesHeader2 for the same twelve controls and leaves rows 4 to 6
        /// themselves untouched; the layout methods hide those rows one by one.
        /// </summary>
        public void HideRTValuesHeader2()
        {
            this.UpperLine2Label.Visible = false;
            this.LowerLine2Label.Visible = false;

            this.Label7Label.Visible = false;
            this.Label8Label.Visible = false;
            this.Label9Label.Visible = false;
            this.Label10Label.Visible = false;
            this.Label11Label.Visible = false;
            this.HeaderLineID2.Visible = false;
            this.HeaderCurrentValue2.Visible = false;
            this.HeaderSliderValue2Label.Visible = false;
            this.HeaderSliderValueTime2Label.Visible = false;
            this.HeaderSliderValueDate2Label.Visible = false;
        }

        /// <summary>
        /// Chooses the row layout by looking up the names and colours for option and handing them
        /// to the layout method for that option. Any option other than "voltCurr", "power" or
        /// "stability" goes to the six-row trends layout, which reads names[0..5] and back[0..5];
        /// of the remaining options only "trends" makes the lookups return six entries.
        /// </summary>
        public void SetRTHeaderValues(string option)
        {
            Label[] controls = new Label[6];

            if (option == "voltCurr")
            {
                string[] names = LineIDName(option);
                Color[] back = LineColor(option);

                SetRTVoltAndCurrHeader(controls, names, back);
            }
            else if (option == "power")
            {
                string[] names = LineIDName(option);
                Color[] back = LineColor(option);

                SetRTPowerHeader(controls, names, back);
            }
            else if (option == "stability")
            {
                string[] names = LineIDName(option);
                Color[] back = LineColor(option);

                SetRTStabilityHeader(controls, names, back);
            }
            else
            {
                string[] names = LineIDName(option);
                Color[] back = LineColor(option);

                SetRTTrendsHeader(controls, names, back);
            }
        }

        /// <summary>
        /// Voltage/current layout: the four names fill rows 1, 2, 4 and 5, so "L-L Voltage" and
        /// "Phase A Current" land on the left and phases B and C on the right, while rows 3 and 6
        /// are hidden. VoltCurrRTValues writes to the same four rows.
        /// </summary>
        private void SetRTVoltAndCurrHeader(Label[] controls, string[] names, Color[] back)
        {
            int lineNumber = 1;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[0], back[0], true);

            lineNumber = 2;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[1], back[1], true);

            lineNumber = 3;
            controls = GetControls(lineNumber);
            // Row 3 is hidden so that the third name goes to row 4, the first row of the right
            // half.
            HideLine(controls);

            lineNumber = 4;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[2], back[2], true);

            lineNumber = 5;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[3], back[3], true);

            lineNumber = 6;
            controls = GetControls(lineNumber);
            HideLine(controls);
        }

        /// <summary>
        /// Power layout: the three names go to rows 1 to 3 in the left half and rows 4 to 6 are all
        /// hidden, matching the three rows PowerRTValues writes.
        /// </summary>
        private void SetRTPowerHeader(Label[] controls, string[] names, Color[] back)
        {
            int lineNumber = 1;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[0], back[0], true);

            lineNumber = 2;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[1], back[1], true);

            lineNumber = 3;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[2], back[2], true);
            lineNumber = 4;
            controls = GetControls(lineNumber);
            HideLine(controls);
            lineNumber = 5;
            controls = GetControls(lineNumber);
            HideLine(controls);
            lineNumber = 6;
            controls = GetControls(lineNumber);
            HideLine(controls);
        }

        /// <summary>
        /// Stability layout: rows 1 and 2 get "Stability Factor" and "MW", and rows 3 to 6 are
        /// hidden.
        /// </summary>
        private void SetRTStabilityHeader(Label[] controls, string[] names, Color[] back)
        {
            int lineNumber = 1;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[0], back[0], true);

            lineNumber = 2;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[1], back[1], true);

            lineNumber = 3;
            controls = GetControls(lineNumber);
            HideLine(controls);
            lineNumber = 4;
            controls = GetControls(lineNumber);
            HideLine(controls);
            lineNumber = 5;
            controls = GetControls(lineNumber);
            HideLine(controls);
            lineNumber = 6;
            controls = GetControls(lineNumber);
            HideLine(controls);
        }

        /// <summary>
        /// Trends layout: all six rows are shown with names and colours in order, name i going to
        /// row i+1, so both arrays must hold six entries.
        /// </summary>
        private void SetRTTrendsHeader(Label[] controls, string[] names, Color[] back)
        {
            int lineNumber = 1;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[0], back[0], true);

            lineNumber = 2;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[1], back[1], true);

            lineNumber = 3;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[2], back[2], true);

            lineNumber = 4;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[3], back[3], true);

            lineNumber = 5;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[4], back[4], true);

            lineNumber = 6;
            controls = GetControls(lineNumber);
            SetRTHeaderDataN(controls, names[5], back[5], true);
        }

        /// <summary>
        /// Hides every label of one row, swatch included; an empty array from GetControls leaves
        /// everything as it was.
        /// </summary>
        private static void HideLine(Label[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i].Visible = false;
            }
        }
        #endregion

        #region Line Array Settings
        /// <summary>
        /// Returns row names for a layout in row-fill order; the count differs per option (4, 3, 2
        /// and 6), and an unknown option gets an empty array.
        /// </summary>
        private static string[] LineIDName(string option)
        {
            switch (option)
            {
                case "voltCurr":
                    return new string[] { "L-L Voltage", "Phase A Current", "Phase B Current", "Phase C Current" };
                case "power":
                    return new string[] { "MW", "MVAR", "MVA" };
                case "stability":
                    return new string[] { "Stability Factor", "MW" };
                case "trends":
                    return new string[] { "Trend0", "Trend1", "Trend2", "Trend3", "Trend4", "Trend5" };
                default:
                    return new string[] { };
            }
        }

        /// <summary>
        /// Returns swatch colours parallel to LineIDName: entry i colours the row that gets name i,
        /// so both lists must keep the same length and order.
        /// </summary>
        private static Color[] LineColor(string option)
        {
            switch (option)
            {
                case "voltCurr":
                    return new Color[] { Color.Green, Color.Blue, Color.Orange, Color.Red };
                case "power":
                    return new Color[] { Color.Brown, Color.Aqua, Color.Purple };
                case "stability":
                    return new Color[] { Color.LightBlue, Color.Brown };
                case "trends":
                    return new Color[] { Color.FromArgb(43, 116, 255), Color.Red, Color.Green, Color.Orange, Color.FromArgb(161, 0, 255), Color.FromArgb(0, 221, 225) };
                default:
                    return new Color[] { };
            }
        }
        #endregion

        #region Line Controls Settings
        /// <summary>
        /// Gathers one row's six labels in the fixed order LineID, current value, slider value,
        /// slider time, slider date, swatch, which SetRTHeaderDataN relies on by index. Any line
        /// outside 1 to 6 gives an empty array.
        /// </summary>
        private Label[] GetControls(int line)
        {
            Label[] labels;

            switch (line)
            {
                case 1:
                    {
                        labels = new Label[] { this.LineID1, this.CurrentValue1, this.SliderValue1, this.SliderValueTime1, this.SliderValueDate1, this.Color1 };
                        break;
                    }
                case 2:
                    {
                        labels = new Label[] { this.LineID2, this.CurrentValue2, this.SliderValue2, this.SliderValueTime2, this.SliderValueDate2, this.Color2 };
                        break;
                    }
                case 3:
                    {
                        labels = new Label[] { this.LineID3, this.CurrentValue3, this.SliderValue3, this.SliderValueTime3, this.SliderValueDate3, this.Color3 };
                        break;
                    }
                case 4:
                    {
                        labels = new Label[] { this.LineID4, this.CurrentValue4, this.SliderValue4, this.SliderValueTime4, this.SliderValueDate4, this.Color4 };
                        break;
                    }
                case 5:
                    {
                        labels = new Label[] { this.LineID5, this.CurrentValue5, this.SliderValue5, this.SliderValueTime5, this.SliderValueDate5, this.Color5 };
                        break;
                    }
                case 6:
                    {
                        labels = new Label[] { this.LineID6, this.CurrentValue6, this.SliderValue6, this.SliderValueTime6, this.SliderValueDate6, this.Color6 };
                        break;
                    }
                default:
                    {
                        labels = new Label[] { };
                        break;
                    }
            }

            return labels;
        }
        #endregion

        #region Set Header Data
        /// <summary>
        /// Puts the row name in cell 0, blanks cells 1 to 4 with a single space and paints the
        /// swatch in cell 5, applying the same visibility to all six. It needs the six-label array
        /// GetControls builds for a valid row.
        /// </summary>
        private static void SetRTHeaderDataN(Label[] controls, string name, Color back, bool visible)
        {
            controls[0].Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, name);
            controls[0].Visible = visible;
            controls[1].Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, " ");
            controls[1].Visible = visible;
            controls[2].Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, " ");
            controls[2].Visible = visible;
            controls[3].Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, " ");
            controls[3].Visible = visible;
            controls[4].Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, " ");
            controls[4].Visible = visible;
            controls[5].BackColor = back;
            controls[5].Visible = visible;
        }

        /// <summary>
        /// Resets the row names to the placeholders "Trend0" to "Trend5" and blanks the six current
        /// values, using the same names the trends layout gives an empty slot.
        /// </summary>
        public void InitializeTrendsRTHeader()
        {
            this.LineID1Label.Text = "Trend0";
            this.LineID2Label.Text = "Trend1";
            this.LineID3Label.Text = "Trend2";
            this.LineID4Label.Text = "Trend3";
            this.LineID5Label.Text = "Trend4";
            this.LineID6Label.Text = "Trend5";

            this.CurrentValue1Label.Text = " ";
            this.CurrentValue2Label.Text = " ";
            this.CurrentValue3Label.Text = " ";
            this.CurrentValue4Label.Text = " ";
            this.CurrentValue5Label.Text = " ";
            this.CurrentValue6Label.Text = " ";
        }

        /// <summary>
        /// Writes the voltage and the three phase currents to rows 1, 2, 4 and 5, the rows the
        /// voltCurr layout shows. The "f1" format rounds each value to one decimal, so 13.456
        /// becomes "13.5". The decimal separator comes from the current culture used by
        /// string.Format, because the culture passed to Convert.ToString does not change a string.
        /// The slider cells on those rows are blanked.
        /// </summary>
        public void VoltCurrRTValues(float avgll, float ia, float ib, float ic)
        {
            this.CurrentValue1Label.Text = Convert.ToString(string.Format("{0:f1}", avgll), System.Globalization.CultureInfo.CurrentCulture);
            this.CurrentValue2Label.Text = Convert.ToString(string.Format("{0:f1}", ia), System.Globalization.CultureInfo.InvariantCulture);
            this.CurrentValue4Label.Text = Convert.ToString(string.Format("{0:f1}", ib), System.Globalization.CultureInfo.InvariantCulture);
            this.CurrentValue5Label.Text = Convert.ToString(string.Format("{0:f1}", ic), System.Globalization.CultureInfo.InvariantCulture);

            this.SliderValue1Label.Text = " ";
            this.SliderValue2Label.Text = " ";
            this.SliderValue4Label.Text = " ";
            this.SliderValue5Label.Text = " ";
            this.SliderValueTime1Label.Text = " ";
            this.SliderValueTime2Label.Text = " ";
            this.SliderValueTime4Label.Text = " ";
            this.SliderValueTime5Label.Text = " ";
            this.SliderValueDate1Label.Text = " ";
            this.SliderValueDate2Label.Text = " ";
            this.SliderValueDate4Label.Text = " ";
            this.SliderValueDate5Label.Text = " ";
        }

        /// <summary>
        /// Writes MW, MVAR and MVA to rows 1 to 3 with one decimal, so for example 0.04 shows as
        /// "0.0", and blanks their slider cells.
        /// </summary>
        public void PowerRTValues(float mw, float mvar, float mva)
        {
            this.CurrentValue1Label.Text = Convert.ToString(string.Format("{0:f1}", mw), System.Globalization.CultureInfo.InvariantCulture);
            this.CurrentValue2Label.Text = Convert.ToString(string.Format("{0:f1}", mvar), System.Globalization.CultureInfo.InvariantCulture);
            this.CurrentValue3Label.Text = Convert.ToString(string.Format("{0:f1}", mva), System.Globalization.CultureInfo.InvariantCulture);

            this.SliderValue1Label.Text = " ";
            this.SliderValue2Label.Text = " ";
            this.SliderValue3Label.Text = " ";
            this.SliderValueTime1Label.Text = " ";
            this.SliderValueTime2Label.Text = " ";
            this.SliderValueTime3Label.Text = " ";
            this.SliderValueDate1Label.Text = " ";
            this.SliderValueDate2Label.Text = " ";
            this.SliderValueDate3Label.Text = " ";
        }

        /// <summary>
        /// Row 1 shows the foamy-slag value unrounded in the current culture, while row 2 shows MW
        /// rounded to one decimal.
        /// </summary>
        public void StabilityRTValues(float foamySlag, float mw)
        {
            this.CurrentValue1Label.Text = Convert.ToString(foamySlag, System.Globalization.CultureInfo.CurrentCulture);
            this.CurrentValue2Label.Text = Convert.ToString(string.Format("{0:f1}", mw), System.Globalization.CultureInfo.InvariantCulture);

            this.SliderValue1Label.Text = " ";
            this.SliderValue2Label.Text = " ";
            this.SliderValueTime1Label.Text = " ";
            this.SliderValueTime2Label.Text = " ";
            this.SliderValueDate1Label.Text = " ";
            this.SliderValueDate2Label.Text = " ";
        }

        /// <summary>
        /// Fills the table from the trend selection and returns the six numeric levels to the
        /// caller. Each selected key indexes the three hashtables for the value, the scale and the
        /// abbreviation. The scale is written into the caller's scales array, so that array is an
        /// output as well as an input.
        /// </summary>
        public float[] TrendsRTValues(Hashtable variableValues, Hashtable variableScales, Hashtable variableAbbreviation, int[] scales, TrendsControls trendsControls)
        {
            // A null in any argument raises ArgumentNullException before any label changes.
            if (trendsControls == null || scales == null || variableScales == null || variableValues == null || variableAbbreviation == null)
            {
                throw new ArgumentNullException("Invalid input");
            }

            // The loop assumes the selection has at most six entries, one per row, and that scales
            // has room for as many.
            string[] trendsVariables = trendsControls.GetTrendsSelected();

            string[] texts = new string[6];
            string[] names = new string[6];
            float[] levels = new float[6];

            int i = 0;

            Debug.WriteLine("Trends RT TableValues");

            foreach (string key in trendsVariables)
            {
                // An unused slot shows a blank value, level 0, scale 0 and a placeholder name
                // built from its index; slot 2, for example, gets "Trend2".
                if (key == "None")
                {
                    texts[i] = " ";
                    levels[i] = 0;
                    scales[i] = 0;
                    names[i] = "Trend" + i;
                }
                else
                {
                    // The same hashtable value is converted twice: to text in the current culture
                    // for display, and to a float in the invariant culture for the returned level.
                    texts[i] = Convert.ToString(variableValues[key], System.Globalization.CultureInfo.CurrentCulture);
                    levels[i] = Convert.ToSingle(variableValues[key], System.Globalization.CultureInfo.InvariantCulture);
                    scales[i] = Convert.ToInt32(variableScales[key], System.Globalization.CultureInfo.InvariantCulture);
                    names[i] = Convert.ToString(variableAbbreviation[key], System.Globalization.CultureInfo.InvariantCulture);

                    Debug.WriteLine(texts[i] + " " + levels[i] + " " + scales[i] + " " + names[i]);
                }

                i++;
            }

            // Rows beyond the selection keep null names and texts from their arrays, and their
            // levels stay 0.
            LineID1Label.Text = names[0];
            LineID2Label.Text = names[1];
            LineID3Label.Text = names[2];
            LineID4Label.Text = names[3];
            LineID5Label.Text = names[4];
            LineID6Label.Text = names[5];

            CurrentValue1Label.Text = texts[0];
            CurrentValue2Label.Text = texts[1];
            CurrentValue3Label.Text = texts[2];
            CurrentValue4Label.Text = texts[3];
            CurrentValue5Label.Text = texts[4];
            CurrentValue6Label.Text = texts[5];

            return levels;
        }
        #endregion
        
        #region Dataset To Persist
        /// <summary>
        /// Appends one foamy-slag row to stabilityIndex after first dropping rows older than twelve
        /// hours; the new row takes its timestamp from the last row in variables. The text box
        /// value is clamped into [0, scaleStabilityFactor], and the text box is rewritten with the
        /// clamped value so that it shows what was stored.
        /// </summary>
        public void FillStabilityIndexDataTable(Table stabilityIndex, int scaleStabilityFactor, Table variables)
        {
            double foamySlagData;

            if (stabilityIndex == null)
            {
                throw new ArgumentNullException("heatSummary is null");
            }

            // An empty text box is treated as "0" and written back as such.
            if (this.FoamySlagTextBox.Text.Length == 0)
            {
                this.FoamySlagTextBox.Text = "0";
            }

            // Text that does not parse as a number in the invariant culture sets the value to 0
            // and the text box to "0".
            try
            {
                foamySlagData = Convert.ToDouble(FoamySlagTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch(Exception)
            {
                foamySlagData = 0;
                FoamySlagTextBox.Text = "0";
            }

            try
            {
                DataLine row;
                row = new DataLine();
                row.Columns = stabilityIndex.Columns;
                
                // Removing at i and stepping i back re-tests the row that shifted into index i.
                // The cut-off is DateTime.Now minus 12 hours, so with the clock at 20:00 a row
                // stamped 07:59 is removed and one stamped 08:00 stays.
                if (stabilityIndex.Count > 0)
                {
                    for (int i = 0; i < stabilityIndex.Count; i++)
                    {
                        if (Convert.ToDateTime(stabilityIndex[i]["DateTime"], System.Globalization.CultureInfo.CurrentCulture) < DateTime.Now.AddHours(-12))
                        {
                            stabilityIndex.RemoveAt(i);
                            i--;
                        }
                    }
                }

                // This throws when variables is null or empty. Like any failure in this block it
                // is caught below, so no row is added, although old rows may already have been
                // pruned.
                DateTime dateTime = (DateTime)variables[variables.Count - 1]["DateTime"];
                // XDate turns the timestamp into ZedGraph's double date form, which is stored
                // beside the DateTime for plotting.
                double xDateTime = new XDate(dateTime);

                row["DateTime"] = dateTime;
                row["XDateTime"] = xDateTime;
                
                // Clamp example with a scale of 10: "7" stores 7, "-3" stores 0 and resets the box
                // to "0", and "12" stores 10 and resets the box to "10".
                if (foamySlagData >= 0 && foamySlagData <= (double)scaleStabilityFactor)
                {
                    row["FoamySlagIndex"] = foamySlagData;
                }
                else if (foamySlagData < 0)
                {
                    row["FoamySlagIndex"] = 0.0;
                    FoamySlagTextBox.Text = "0";
                }
                else if (foamySlagData > scaleStabilityFactor)
                {
                    row["FoamySlagIndex"] = (double)scaleStabilityFactor;
                    FoamySlagTextBox.Text = Convert.ToString(scaleStabilityFactor, System.Globalization.CultureInfo.CurrentCulture);
                }

                stabilityIndex.Add(row);
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output, and the caller sees no exception.
                Debug.WriteLine(ex.Message + " : " + DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Loads the stability table from the persisted file, and when that fails for any reason
        /// falls back to an empty table with the three expected columns. A null table raises
        /// ArgumentException, which is not caught here.
        /// </summary>
        public void InitializeStabilityFactor(Table stabilityIndex)
        {
            try
            {
                this.ReadStabilityIndexPersistedData(stabilityIndex);
            }
            catch (System.IO.FileNotFoundException)
            {
                CreateStabilityIndexTable(stabilityIndex);
            }
        }

        #endregion
        
        #region Stability Index Persisted Data
        private void ReadStabilityIndexPersistedData(Table stabilityIndex)
        {
            if (stabilityIndex == null)
            {
                throw new ArgumentException("Table  is null");
            }

            try
            {
                // fileName comes from the FoamySlagFileName app setting read in the constructor.
                using (System.IO.FileStream reader = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    stabilityIndex.Unserialize(reader);
                }
            }
            catch
            {
                // Any open or deserialize failure is reported as FileNotFoundException, which is
                // what InitializeStabilityFactor catches to switch to a fresh table.
                throw new System.IO.FileNotFoundException();
            }
        }

        /// <summary>
        /// Defines the three columns FillStabilityIndexDataTable writes to, so these names must
        /// match the keys used there.
        /// </summary>
        private void CreateStabilityIndexTable(Table stabilityIndex)
        {
            ColumnSet colSet = new ColumnSet();

            colSet.Add(new Column("DateTime", Type.GetType("System.DateTime")));
            colSet.Add(new Column("XDateTime", Type.GetType("System.Double")));
            colSet.Add(new Column("FoamySlagIndex", Type.GetType("System.Double")));

            stabilityIndex.Columns = colSet;
        }

        /// <summary>
        /// Writes the table to the file only when it has rows, so an empty table leaves the
        /// previous file in place; otherwise FileMode.Create truncates and replaces an existing
        /// file.
        /// </summary>
        public void PersistStabilityIndexData(Table stabilityIndex)
        {
            if (stabilityIndex.Count > 0)
            {
                using (System.IO.FileStream writer = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
                {
                    stabilityIndex.Serialize(writer);
                }
            }
        }
        #endregion
    }
}
