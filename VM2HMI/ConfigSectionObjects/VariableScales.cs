namespace ConfigSectionObjects
{
    /// <summary>
    /// The VariableScales section of the .config file: the full scale of each variable
    /// </summary>
    public class VariableScales
    {
        public int AverageLLVoltage { get; set; }
        public int SecondaryCurrent { get; set; }
        public int Power { get; set; }
        public int StabilityFactor { get; set; }
        public int I2H { get; set; }
        public int I2HperMWH { get; set; }
        public int LLVoltage { get; set; }
        public int VoltageTHD { get; set; }
        public int CurrentTHD { get; set; }
        public int PowerFactor { get; set; }
        public int MWH { get; set; }
        public int KWHperTon { get; set; }
        public int NeutralCurrent { get; set; }
        public int PowerOn { get; set; }
        public int TaptoTap { get; set; }
        public int FurnaceTap { get; set; }
        public int ReactorTap { get; set; }
        public int LanceOxygen { get; set; }
        public int BurnerGas { get; set; }
        public int BurnerOxygen { get; set; }
        public int InjectionCarbon { get; set; }
        public int ElectrodePressure { get; set; }
    }
}
