namespace ConfigSectionObjects
{
    /// <summary>
    /// The VariableAbbreviations section of the .config file: the short name of each variable
    /// </summary>
    public class VariableAbbreviations
    {
        public string I2H { get; set; }
        public string I2HperMWH { get; set; }
        public string LLVoltageAB { get; set; }
        public string LLVoltageBC { get; set; }
        public string LLVoltageCA { get; set; }
        public string AvgLLVoltage { get; set; }
        public string PhaseAVoltageTHD { get; set; }
        public string PhaseBVoltageTHD { get; set; }
        public string PhaseCVoltageTHD { get; set; }
        public string PhaseACurrentTHD { get; set; }
        public string PhaseBCurrentTHD { get; set; }
        public string PhaseCCurrentTHD { get; set; }
        public string PhaseASecondaryCurrent { get; set; }
        public string PhaseBSecondaryCurrent { get; set; }
        public string PhaseCSecondaryCurrent { get; set; }
        public string PowerFactor { get; set; }
        public string PowerReal { get; set; }
        public string PowerApparent { get; set; }
        public string PowerReactive { get; set; }
        public string MWH { get; set; }
        public string KWHperTon { get; set; }
        public string NeutralCurrent { get; set; }
        public string PowerOn { get; set; }
        public string TaptoTap { get; set; }
        public string FurnaceTap { get; set; }
        public string ReactorTap { get; set; }
        public string LanceO2 { get; set; }
        public string BurnerGas { get; set; }
        public string BurnerO2 { get; set; }
        public string StabilityFactor { get; set; }
        public string InjectionCarbon { get; set; }
        public string ElectrodePressurePhaseA { get; set; }
        public string ElectrodePressurePhaseB { get; set; }
        public string ElectrodePressurePhaseC { get; set; }
    }
}
