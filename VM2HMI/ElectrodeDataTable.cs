/*
 * Fills the electrode table's labels in two steps: InitializeElectrodeDataTable copies captions
 * from the "ElectrodeDataTable" configuration section, and UpdateElectrodeData writes per-phase
 * minute and count values taken from one DataLine. Every value goes through a property setter that
 * changes one label's text and then calls Invalidate and Update, so each assignment repaints the
 * control straight away.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

using MessageCore;

namespace VM2HMI
{
    public partial class ElectrodeDataTable : UserControl
    {
        public void InitializeElectrodeDataTable()
        {
            try
            {
                // The cast needs the section to be registered as
                // ConfigSectionObjects.ElectrodeDataTable; any other section type throws
                // InvalidCastException, which the catch below does not handle.
                ConfigSectionObjects.ElectrodeDataTable section = (ConfigSectionObjects.ElectrodeDataTable)ConfigurationManager.GetSection("ElectrodeDataTable");
                Header = section.Name;
                PhasingText = section.SinglePhasing;
                // The same PhaseA, PhaseB, PhaseC, Min and Count captions are copied into the
                // single phasing, scrap cave and nonconductor blocks, so all three blocks show
                // matching column headings.
                PhasingPhaseA = section.PhaseA;
                PhasingPhaseB = section.PhaseB;
                PhasingPhaseC = section.PhaseC;
                PhasingMin = section.Min;
                PhasingCount = section.Count;
                CaveText = section.ScrapCave;
                ScrapPhaseA = section.PhaseA;
                ScrapPhaseB = section.PhaseB;
                ScrapPhaseC = section.PhaseC;
                ScrapMin = section.Min;
                ScrapCount = section.Count;
                NonconductorText = section.Nonconductor;
                NonconductorPhaseA = section.PhaseA;
                NonconductorPhaseB = section.PhaseB;
                NonconductorPhaseC = section.PhaseC;
                NonconductorMin = section.Min;
                NonconductorCount = section.Count;
            }
            catch (ConfigurationException)
            {
                // A ConfigurationException raised while reading the section is passed on unchanged
                // to the caller.
                throw;
            }
        }



        /// <summary>
        /// Updates the electrode data labels from the last row in the current stack output
        /// </summary>
        /// <param name="lastRow">Last DataLine that was in the current stack</param>
        public void UpdateElectrodeData(DataLine lastRow)
        {
            // A null row is rejected before any label changes, so no label is left half updated.
            if (lastRow == null)
            {
                throw new ArgumentException("LastRow is null");
            }
            // A direct (float) unbox needs the stored value to be a boxed float; a double or
            // string here throws InvalidCastException. With the "f1" format, 12.34 becomes "12.3",
            // and the decimal separator follows the current culture.
            float singlePhasingPhaseAMin = (float)lastRow["SinglePTimeA"];
            SinglePhasingPhaseAMin = Convert.ToString(string.Format("{0:f1}", singlePhasingPhaseAMin), System.Globalization.CultureInfo.CurrentCulture);
            float singlePhasingPhaseBMin = (float)lastRow["SinglePTimeB"];
            SinglePhasingPhaseBMin = Convert.ToString(string.Format("{0:f1}", singlePhasingPhaseBMin), System.Globalization.CultureInfo.CurrentCulture);
            float singlePhasingPhaseCMin = (float)lastRow["SinglePTimeC"];
            SinglePhasingPhaseCMin = Convert.ToString(string.Format("{0:f1}", singlePhasingPhaseCMin), System.Globalization.CultureInfo.CurrentCulture);

            // These counts must already be strings, because a plain cast does no conversion.
            SinglePhasingPhaseACount = (string)lastRow["SinglePCntA"];
            SinglePhasingPhaseBCount = (string)lastRow["SinglePCntB"];
            SinglePhasingPhaseCCount = (string)lastRow["SinglePCntC"];


            // Convert.ToSingle accepts any convertible value, such as a double or a string like
            // "4.5" parsed with the current culture, so it is less strict than the casts used for
            // the single phasing times.
            float scrapCavePhaseAMin = Convert.ToSingle(lastRow["OverCurrTimeA"], System.Globalization.CultureInfo.CurrentCulture);
            ScrapCavePhaseAMin = Convert.ToString(string.Format("{0:f1}", scrapCavePhaseAMin), System.Globalization.CultureInfo.CurrentCulture);
            float scrapCavePhaseBMin = Convert.ToSingle(lastRow["OverCurrTimeB"], System.Globalization.CultureInfo.CurrentCulture);
            ScrapCavePhaseBMin = Convert.ToString(string.Format("{0:f1}", scrapCavePhaseBMin), System.Globalization.CultureInfo.CurrentCulture);
            float scrapCavePhaseCMin = Convert.ToSingle(lastRow["OverCurrTimeC"], System.Globalization.CultureInfo.CurrentCulture);
            ScrapCavePhaseCMin = Convert.ToString(string.Format("{0:f1}", scrapCavePhaseCMin), System.Globalization.CultureInfo.CurrentCulture);

            ScrapCavePhaseACount = (string)lastRow["OverCurrCntA"];
            ScrapCavePhaseBCount = (string)lastRow["OverCurrCntB"];
            ScrapCavePhaseCCount = (string)lastRow["OverCurrCntC"];

            float nonconductorPhaseAMin = Convert.ToSingle(lastRow["NCCTimeAA"], System.Globalization.CultureInfo.CurrentCulture);
            NonconductorPhaseAMin = Convert.ToString(string.Format("{0:f1}", nonconductorPhaseAMin), System.Globalization.CultureInfo.CurrentCulture);
            float nonconductorPhaseBMin = Convert.ToSingle(lastRow["NCCTimeAB"], System.Globalization.CultureInfo.CurrentCulture);
            NonconductorPhaseBMin = Convert.ToString(string.Format("{0:f1}", nonconductorPhaseBMin), System.Globalization.CultureInfo.CurrentCulture);
            float nonconductorPhaseCMin = Convert.ToSingle(lastRow["NCCTimeAC"], System.Globalization.CultureInfo.CurrentCulture);
            NonconductorPhaseCMin = Convert.ToString(string.Format("{0:f1}", nonconductorPhaseCMin), System.Globalization.CultureInfo.CurrentCulture);

            // Convert.ToString takes numeric counts as well as strings, and a null value becomes
            // an empty label.
            NonconductorPhaseACount = Convert.ToString(lastRow["NCCCntA"], System.Globalization.CultureInfo.CurrentCulture);
            NonconductorPhaseBCount = Convert.ToString(lastRow["NCCCntB"], System.Globalization.CultureInfo.CurrentCulture);
            NonconductorPhaseCCount = Convert.ToString(lastRow["NCCCntC"], System.Globalization.CultureInfo.CurrentCulture);


        }

	}
}
