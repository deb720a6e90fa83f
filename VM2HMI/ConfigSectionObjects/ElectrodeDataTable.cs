namespace ConfigSectionObjects
{
    /// <summary>
    /// The ElectrodeDataTable section of the .config file: the captions of the electrode data table
    /// </summary>
    public class ElectrodeDataTable
    {
        public string Name { get; set; }
        public string SinglePhasing { get; set; }
        public string ScrapCave { get; set; }
        public string Nonconductor { get; set; }
        public string PhaseA { get; set; }
        public string PhaseB { get; set; }
        public string PhaseC { get; set; }
        public string Min { get; set; }
        public string Count { get; set; }
    }
}
