/*
 * Frame tagged STBL holding a table: name, class, type and operation strings, a ColumnSet, and an
 * ordered list of DataLine rows. Serialize writes the four strings in code page 1252, then the
 * columns, a 16-bit row count and each row. Unserialize reads them in the same order and gives
 * every row a reference to the table's ColumnSet, so each row decodes by those types. Explicit
 * conversions map to and from System.Data.DataTable, turning null into DBNull and back, and the
 * collection members pass straight through to the row list.
 */
using System;
using System.IO;
using System.Text;
namespace MessageCore
{
using System.Collections;
using System.Data;
    [Serializable]
    public class Table:FrameBase,ICollection,IEnumerable
    {
        // ArrayList may be not be the most efficient, but I like it better then a standard array,
        // because of the ability to grow the array.
        private ArrayList	_dataLines = new ArrayList();
        /// <summary>
        /// Shared by reference with rows read by Unserialize or built from a DataTable, so changing
        /// it changes how those rows index and decode.
        /// </summary>
        private ColumnSet		    _columns = new ColumnSet();
        private	string		_name = String.Empty;
        private	string		_class = String.Empty;
        private	string		_type = String.Empty;
        private string      _operation = String.Empty;
        /// <summary>
        /// Held only in memory: Serialize doesn't write it, though Clone copies it.
        /// </summary>
        private Hashtable   _properties = new Hashtable();

        public Table():base("STBL"){}
        public Table(string name):this(){ _name = name.Trim();}
        public string Name {get{return _name;} set{_name = value.Trim();}}
        public string Class	{get{return _class;} set{_class = value.Trim();}}
        public string Type {get{return _type;} set{_type = value.Trim();}}
        public string Operation{get{return _operation;} set{_operation = value.Trim();}}
        public DataLine this[int index] {get {return (DataLine)_dataLines[index];} set {_dataLines[index] = value;}}
        public ColumnSet Columns{ get {return _columns;} set {_columns = value;}}
        public Hashtable Properties{ get {return _properties;}}
        public int Count {get {return _dataLines.Count;}}		
        public bool IsSynchronized{ get {return _dataLines.IsSynchronized;}}
        /// <summary>
        /// Synchronization properties come straight from the inner ArrayList.
        /// </summary>
        public object SyncRoot{get {return _dataLines.SyncRoot;}}
        /// <summary>
        /// Columns become DataColumns with the same name and type; each row is copied by position
        /// over the table's column count, with null cells stored as DBNull.Value.
        /// </summary>
        public static explicit operator DataTable(Table table)
        {
            DataTable dataTable = new DataTable(table.Name);
            foreach(Column col in table.Columns)
            {
                dataTable.Columns.Add(col.Name,col.Type);
            }
            foreach(DataLine dataLine in table)
            {
                DataRow row = dataTable.NewRow();
                for(int i = 0;i<table.Columns.Count;i++)	{ if(dataLine[i] == null) row[i] = DBNull.Value; else row[i] = dataLine[i]; }				
                dataTable.Rows.Add(row); 
            }			
            return dataTable;
        }
        /// <summary>
        /// Builds one ColumnSet from the DataTable's columns and shares it among all new rows;
        /// DBNull cells become null, so a DataRow of (5, DBNull) gives the line [5, null].
        /// </summary>
        public static explicit operator Table(DataTable dataTable)
        {
            Table table = new Table(dataTable.TableName);
            ColumnSet cs = new ColumnSet(dataTable.TableName);
            foreach(DataColumn col in dataTable.Columns)
            {
                cs.Add(new Column(col.ColumnName,col.DataType));
            }
            table.Columns = cs;
            foreach(DataRow row in dataTable.Rows)
            {
                DataLine dl = new DataLine();
                dl.Columns = cs;
                for(int i = 0;i< row.Table.Columns.Count;i++)
                {
                    if(row[i] == DBNull.Value) dl[i] = null; else dl[i] = row[i];				
                }
                table.Add(dl);
            }
            return table;
        }
        public override void Serialize(System.IO.Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream,Encoding.GetEncoding(1252));
            writer.Write(_name);
            writer.Write(_class);
            writer.Write(_type);
            writer.Write(_operation);			
            _columns.Serialize(stream);
            // The row count is written as 16 bits, so a table above 65535 rows is rejected before
            // the count is written.
            if(_dataLines.Count > UInt16.MaxValue)
                throw new InvalidMessageException("The table has too many data lines, the maximum is " + UInt16.MaxValue.ToString() + ".");
            writer.Write((ushort)_dataLines.Count);
            foreach(DataLine dl in _dataLines)
            {
                dl.Serialize(stream);
            }
        }
        public override void Unserialize(System.IO.Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream,Encoding.GetEncoding(1252));
            _name = reader.ReadString();
            _class = reader.ReadString();
            _type = reader.ReadString();
            _operation = reader.ReadString();
            // The ColumnSet has to be read before the rows, since every DataLine needs its columns
            // to size its array and pick each cell's type.
            _columns.Deserialize(stream);
            // Rows read here are appended to any rows the table already holds.
            int records = reader.ReadUInt16();
            for(int i=0;i < records ; i++)
            {
                DataLine dl = new DataLine();
                dl.Columns = _columns;
                dl.Deserialize(stream);
                Add(dl);
            }
        }
        #region --------------  Array List / Collection Methods ---------------
        // pass through to arraylist
        public void Add(DataLine dataLine) {_dataLines.Add(dataLine);}
        public void Insert(int index, DataLine dataLine){_dataLines.Insert(index,dataLine);}
        public void Remove(DataLine dataLine) {_dataLines.Remove(dataLine);}
        public void RemoveAt(int index) {_dataLines.RemoveAt(index);}
        public void Clear() {_dataLines.Clear();}
        public int IndexOf(DataLine dataLine){return _dataLines.IndexOf(dataLine);}
        public void CopyTo(Array array, int index){_dataLines.CopyTo(array,index);}
        public IEnumerator GetEnumerator() {return _dataLines.GetEnumerator();}
        #endregion
        public string ToString(string format)
        {
            // A null format is treated as empty; empty, whitespace-only or H in either case adds
            // the line of name, class, type and operation before the CSV text.
            format = (format == null) ? String.Empty : format.Trim();
            StringBuilder str = new StringBuilder();
            if((format.ToUpper() == "H") | (format == String.Empty) | (format == null))	
                str.AppendFormat("Name: {0} Class: {1} Type: {2} Operation: {3}\n",_name,_class,_type,_operation);
            str.Append(this.ToString());
            return str.ToString();
        }
        /// <summary>
        /// The row list and properties are shallow copies, so both tables share the same DataLine
        /// objects; columns are duplicated with ColumnSet.Copy, and the frame header is a new one
        /// from the constructor.
        /// </summary>
        public object Clone()
        {
            Table table = new Table();
            table._name = _name;
            table._class = _class;
            table._type = _type;
            table._operation = _operation;
            table._columns = (ColumnSet)_columns.Copy();
            table._dataLines = (ArrayList)_dataLines.Clone();
            table._properties = (Hashtable)_properties.Clone();
            return table;
        }
        /// <summary>
        /// The first line lists column names, and each row follows with values looked up by column
        /// name; a null first cell gives an empty field and a later null gives only its comma.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            bool first = true;
            foreach(Column c in _columns)
            {
                if(first)
                {
                    str.AppendFormat("{0}",c.Name);
                    first = false;
                }
                else
                {
                    str.AppendFormat(",{0}",c.Name);
                }
            }
            str.Append("\n");
            foreach(DataLine dl in _dataLines)
            {
                first = true;
                foreach(Column c in _columns)
                {						
                    object o = dl[c.Name];
                    if(first)
                    {
                        if(o != null)
                        { str.AppendFormat("{0}",o.ToString()); }
                        first = false;
                    }
                    else
                    {
                        if(o != null)
                        { str.AppendFormat(",{0}",o.ToString()); }
                        else
                        { str.Append(","); }
                    }
                }
                str.AppendFormat("\n");
            }
            return str.ToString();
        }
    }
}
