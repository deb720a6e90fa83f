namespace ConfigSectionObjects
{
    /// <summary>
    /// The HeatSummaryTable section of the .config file: the captions of the heat summary table
    /// </summary>
    public class HeatSummaryTable
    {
        public string Name { get; set; }
        public string ThisHeat { get; set; }
        public string LastHeat { get; set; }
        public string MWH { get; set; }
        public string KWHTON { get; set; }
        public string PowerOn { get; set; }
        public string PowerOff { get; set; }
        public string Util { get; set; }
        public string AVGMW { get; set; }
        public string TotalNG { get; set; }
        public string TotalO2 { get; set; }
        public string TotalC { get; set; }
        public string FoamySlag { get; set; }
    }
}
