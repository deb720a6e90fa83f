/*
 * Maps the four-character tag read from a frame header to a new, empty frame ready for
 * Unserialize; any tag other than STBL or CPST yields a FrameUnknown built with that tag.
 */
namespace MessageCore
{
    internal sealed class FrameFactory
    {
        private static FrameFactory _instance = new FrameFactory();
        private FrameFactory(){} // singleton
        public static FrameBase Build(string tag)
        {
            switch( tag )
            {
                case "STBL":
                    return new Table();
                case "CPST":
                    return new Composite();
                default:
                    return new FrameUnknown(tag);
            }
        }
    }
}
