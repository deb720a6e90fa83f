namespace ConfigSectionObjects
{
    /// <summary>
    /// The NexusClientConfiguration section of the .config file: where the Nexus logger listens
    /// </summary>
    public class NexusClientConfiguration
    {
        public string Ip { get; set; }
        public short Port { get; set; }
    }
}
