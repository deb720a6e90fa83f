/*
 * Holds a named, typed column description and writes or reads it as one DataType code byte and
 * then a length-prefixed code-page-1252 name, with the type passed through Transform in both
 * directions.
 */
using System;
using System.IO;
using System.Text;

namespace MessageCore
{
    [Serializable]
    public sealed class Column
    {
        private string _name;
        private Type _type;
        public Column(string name, Type type)
        {
            _name = name;
            _type = type;
        }
        public string Name{get{return _name;}set{_name = value;}}	
        public Type Type{get{return _type;}set{_type = value;}}	
        internal void Serialize(Stream stream)
        {
            BinaryWriter w = new BinaryWriter(stream,Encoding.GetEncoding(1252));
            w.Write((byte)Transform.Transmision(_type));
            w.Write(_name);
        }
        internal void Unserialize(Stream stream)
        {
            BinaryReader r = new BinaryReader(stream,Encoding.GetEncoding(1252));
            _type = Transform.System((DataType)r.ReadByte());
            _name = r.ReadString();
        }
        /// <summary>
        /// Returns a new Column with the same name and Type reference, so renaming the copy leaves
        /// the source alone.
        /// </summary>
        internal Column Copy()
        {
            return new Column(_name,_type);
        }
    }
}
