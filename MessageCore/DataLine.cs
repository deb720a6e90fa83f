/*
 * Holds one row of cell values in an object array sized and addressed by a ColumnSet, with name
 * lookups mapped to positions through it. Serialize writes the number of null cells, their
 * positions as gaps between nulls, and then only the non-null values through BinaryDataWriter.
 * Deserialize rebuilds the positions and reads every other cell with its column's DataType.
 * Columns must therefore be set first, both to size the array and to supply the types.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;

namespace MessageCore
{
    // the data of only one line of a table, this object does not contain meta data about the line
[Serializable]
public sealed class DataLine
{
	private ColumnSet _columns;
	private object[]  _dataLine;
	// Create a Empty Row
	public DataLine() {}
	public int Count 
	{
		get {return _dataLine.Length;}
	}
	public ColumnSet Columns 
	{
		get{return _columns;}
		// A new set with the same count as the current array keeps the values positionally; any
		// other count reallocates an all-null array, so 3 values under a new 4-column set are
		// lost.
		set
		{			
			if(_dataLine == null)
			{
				_columns = value;
				Initialize();
			}
			else			
			{
				if(_dataLine.Length == value.Count)
				{
					_columns = value;
				}
				else
				{
					_columns = value;
					Initialize();
				}
			}
		}
	}
	public object this[int index]
	{
		get{return _dataLine[index];}
		set{_dataLine[index] = value;}
	}
	public object this[string name]
	{
		// A name resolves to a column and then to that column's position in the ColumnSet.
		get{return _dataLine[_columns.IndexOf(_columns[name])];}
		set{_dataLine[_columns.IndexOf(_columns[name])] = value;}
	}
	public void Initialize()
	{
		// With no columns or an empty set, the array is left as it was.
		if((_columns != null)  && (_columns.Count >= 1))
		{
			_dataLine = new object[_columns.Count];
			for(int i = 0; i < _columns.Count ;i++)
			{
				_dataLine[i] = null;
			}
		}
	}
	public void Initialize(int size)
	{
		_columns = null;
		_dataLine = new object[size];
		for(int i = 0; i < size ;i++)
		{
			_dataLine[i] = null;
		}
	}
	public void Serialize(Stream stream)
	{
		BinaryDataWriter writer = new BinaryDataWriter(stream);
		SortedList nullCount = new SortedList();
		int count = 0;
		// Null positions are stored as gaps from the previous null: count resets at each null and
		// then advances once per cell, so nulls at 2 and 5 give the values 2 and 3.
		for(int i = 0;i < _columns.Count; i++)
		{
			if(_dataLine[i] == null)
			{
				nullCount.Add(i,count);
				count = 0;
			}
			count++;
		}
		// SortedList orders by position, so GetByIndex yields the gaps in column order as
		// Deserialize expects.
		writer.Write7BitEncodedInt(nullCount.Count);
		// write the indexes of the null values to the stream
		for(int i = 0;i<nullCount.Count;i++) writer.Write7BitEncodedInt((int)nullCount.GetByIndex(i));
		// loop thought the data
		for(int i = 0;i<_columns.Count; i++)
		{
			// Each cell is encoded from its runtime type but decoded by its column's type, so both
			// must map to the same DataType for the row to read back.
			if(!nullCount.ContainsKey(i))
			{
				// write the data to the stream
				writer.Write(_dataLine[i]);
			}
		}
	}
	public void Deserialize(Stream stream)
	{
		BinaryDataReader reader = new BinaryDataReader(stream);

		SortedList nullCount = new SortedList();

		int nulls = reader.Read7BitEncodedInt();
		int nullIndex = 0;
		for(int i = 0;i < nulls; i++)
		{
			// Summing the gaps restores absolute positions: 2 then 3 gives nulls at 2 and 5.
			int count = reader.Read7BitEncodedInt(); nullIndex += count;
			nullCount.Add(nullIndex,count);
		}
		// read data
		for(int i=0;i< _columns.Count;i++)
		{
			if(nullCount.ContainsKey(i))
			{
				_dataLine[i] = null;				
			}
			else
			{
				_dataLine[i] = reader.Read(Transform.Transmision(_columns[i].Type));
			}
		}
	}	
	public object[] ToArray(){return _dataLine;}
	public void FromArray(object[] data){_dataLine = data;}
	/// <summary>
	/// The column set is copied and the value array copied element by element, but the cell objects
	/// themselves are shared references.
	/// </summary>
	public object Copy()
	{
		DataLine dl = new DataLine();
		dl.Columns = (MessageCore.ColumnSet)_columns.Copy();
		dl._dataLine = new object[_dataLine.Length];
		_dataLine.CopyTo(dl._dataLine,0);
		return dl;
	}
	/// <summary>
	/// Writes an optional line of column names, then a comma-separated line of values; a null first
	/// cell leaves an empty field and a later null adds only its comma.
	/// </summary>
	public override string ToString()
	{
		StringBuilder str = new StringBuilder();
		bool first = true;
		if(_columns != null)
		{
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
		}
		first = true;
		for(int i = 0;i< _dataLine.Length;i++)
		{						
			object o = _dataLine[i];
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
		return str.ToString();
	}
}
}
