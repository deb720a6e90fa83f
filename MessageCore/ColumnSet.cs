/*
 * Keeps Column entries in an ordered list and also in a hashtable keyed by Name, so a column can
 * be found by position or by name. Add, Insert, Remove, RemoveAt and Clear each update both
 * collections together. Add and Insert reject a name that is already present. Serialize writes a
 * ushort count and then, for each column, one DataType byte from Transform.Transmision and a
 * length-prefixed name, using code page 1252. Deserialize reads the same layout and appends each
 * column through Add.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace MessageCore
{
	/// <summary>
	/// 此類別用來標示資料庫的欄位
	/// </summary>
	[Serializable]
	public sealed class ColumnSet : ICollection
	{
		/// <summary>
		/// Chains to the named constructor with a fixed default name.
		/// </summary>
		public ColumnSet() : this("CoulmnSet") {}

		public ColumnSet(string name)
		{
			this._name = name;
		}

		#region 屬性
		public Column this[int index]
		{
			get
			{
				return (Column)this._columns[index];
			}
			set
			{
				// Drops the old column's name key before storing the replacement, so the hashtable
				// does not keep the name of a column that has left the list.
				this._hash.Remove(this[index].Name);
				this._columns[index] = value;
				this._hash[value.Name] = value;
			}
		}
		
		public Column this[string name]
		{
			get
			{
				return (Column)this._hash[name];
			}
			set
			{
				// A known name replaces the column at that name's list position; a new name is
				// appended, so the list and hashtable grow together.
				if(this._hash.ContainsKey(name))
					this._columns[this.IndexOf(name)] = value;
				else
					this._columns.Add(value);
				this._hash[name] = value;
			}
		}

		public int Count
		{
			get
			{
				return this._columns.Count;
			}
		}
		
		public bool IsSynchronized
		{
			get
			{
				return this._columns.IsSynchronized;
			}
		}
		
		public object SyncRoot
		{
			get
			{
				return this._columns.SyncRoot;
			}
		}
		#endregion

		#region 函式
		public void Serialize(Stream stream)
		{
			BinaryWriter writer = new BinaryWriter(stream, Encoding.GetEncoding(1252));
			// The count is written as 16 bits, so this layout holds at most 65535 columns.
			writer.Write((ushort)this._columns.Count);

			foreach(Column column in this._columns)
			{
				// Each type is reduced to one byte from its DataType value, e.g. int becomes 9;
				// Transmision throws for any type it does not map.
				writer.Write((byte)Transform.Transmision(column.Type));
				// BinaryWriter writes a 7-bit encoded length prefix before the name's code page
				// 1252 bytes, which ReadString reverses.
				writer.Write(column.Name);
			}
		}

		public void Deserialize(Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream, Encoding.GetEncoding(1252));
			int columns = reader.ReadUInt16();

			for(int i = 0; i < columns; i++)
			{
				Type type = Transform.System((DataType)reader.ReadByte());
				string name = reader.ReadString();
				// Appending through Add keeps the hashtable in step and throws on a repeated name,
				// including names already in the set before this call.
				this.Add(new Column(name, type));
			}
		}

		#region 加入
		public void Add(string name, Type type)
		{
			this.Add(new Column(name, type));
		}

		public void Add(Column column)
		{
			// The duplicate check runs before either collection changes, so a rejected column
			// leaves both untouched.
			if(this._hash.ContainsKey(column.Name))
				throw new ArgumentException("Variable already defined");

			this._hash.Add(column.Name, column);
			this._columns.Add(column);
		}

		public void Add(ColumnSet columns)
		{
			// The same Column objects are shared with the source set; a duplicate partway through
			// throws after the earlier columns were already added.
			foreach(Column column in columns)
				this.Add(column);
		}

		public void Insert(int index, Column column)
		{
			if(this._hash.ContainsKey(column.Name))
				throw new ArgumentException("Variable already defined");

			this._hash.Add(column.Name, column);
			// Only the list needs the position, since the hashtable holds no order.
			this._columns.Insert(index, column);
		}
		#endregion

		#region 移除
		public void Remove(Column column)
		{
			// ArrayList.Remove drops the first entry equal to the argument, and the name key is
			// removed separately.
			this._columns.Remove(column);
			this._hash.Remove(column.Name);
		}
		
		public void RemoveAt(int index)
		{
			Column column = (Column)this._columns[index];
			this._columns.RemoveAt(index);
			this._hash.Remove(column.Name);
		}
		#endregion

		#region 包含
		public bool Contains(Column column)
		{
			return this._columns.Contains(column);
		}

		public bool Contains(string name)
		{
			return this._hash.ContainsKey(name);
		}
		#endregion

		public void Clear()
		{
			this._columns.Clear();
			this._hash.Clear();
		}

		#region 複製
		/// <summary>
		/// Builds new Column objects with the same name and type, not shared references.
		/// </summary>
		public object Copy()
		{
			ColumnSet target = new ColumnSet();

			foreach(Column column in this._columns)
				target.Add(new Column(column.Name, column.Type));

			return target;
		}
		#endregion

		public int IndexOf(Column column)
		{
			return this._columns.IndexOf(column);
		}
		
		public int IndexOf(string column)
		{
			// An unknown name gives null from the hashtable, and IndexOf then returns -1 when the
			// list holds no null entry.
			return this._columns.IndexOf(this._hash[column]);
		}
		
		public void CopyTo(Array array, int index)
		{
			this._columns.CopyTo(array, index);
		}
		
		#region GetEnumerator
		public IEnumerator GetEnumerator()
		{
			return this._columns.GetEnumerator();
		}
		#endregion
		#endregion

		#region 欄位
		/// <summary>
		/// Order of this list defines positions, enumeration order and the serialized order.
		/// </summary>
		private ArrayList _columns = new ArrayList();
		/// <summary>
		/// Maps each Name to the same Column object stored in _columns.
		/// </summary>
		private Hashtable _hash = new Hashtable();
		private string _name = string.Empty;
		#endregion
	}
}
