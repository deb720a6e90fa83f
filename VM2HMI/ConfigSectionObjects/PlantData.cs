namespace ConfigSectionObjects
{
    /// <summary>
    /// The PlantData section of the .config file, read with ConfigSectionHandler
    /// </summary>
    public class PlantData
    {
        public string Name { get; set; }
        public bool ConSteel { get; set; }
        public double PersistDataInterval { get; set; }
    }
}
