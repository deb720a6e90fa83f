/*
 * Turns a configuration section into an object by reading a type name from the section's type
 * attribute and XML-deserializing the section element into that type.
 */
using System;
using System.Configuration;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Serialization;

namespace ConfigSectionHandler
{
    public class ConfigSectionHandler : IConfigurationSectionHandler
    {
        public ConfigSectionHandler() {}

        public object Create(object parent, object configContext, XmlNode section)
        {
            XPathNavigator Node = section.CreateNavigator();
            string typename = (string)Node.Evaluate("string(@type)");
            // Without an assembly-qualified name, only the calling assembly and mscorlib are
            // searched; a type that isn't found gives null.
            Type t = Type.GetType(typename);
            XmlSerializer ser = new XmlSerializer(t);
            // The reader starts at the section element itself, so its name must match the type's
            // expected XML root.
            XmlNodeReader reader = new XmlNodeReader(section);
            return ser.Deserialize(reader);
        }

    }

}
