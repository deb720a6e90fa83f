/*
 * Stores FrameBase objects in insertion order in one ArrayList, and every member, including the
 * ICollection ones, passes straight through to that list.
 */
using System;
using System.Collections;

namespace MessageCore
{
	/// <summary>
	/// 載入訊框集合使用的類別
	/// </summary>
	public sealed class FrameSet : ICollection
	{
		#region 屬性
		/// <summary>
		/// 查詢指定位置的訊框
		/// </summary>
		public FrameBase this[int index]
		{
			get{ return (FrameBase)this._arrayList[index]; }
			// Replaces the frame at that position with no check, so null or a frame already held
			// elsewhere is accepted.
			set{ this._arrayList[index] = value; }
		}

		/// <summary>
		/// 集合中的訊框數目
		/// </summary>
		public int Count
		{
			get
			{
				return this._arrayList.Count;
			}
		}
		
		public bool IsSynchronized
		{
			get
			{
				return this._arrayList.IsSynchronized;
			}
		}
		
		public object SyncRoot
		{
			get
			{
				return this._arrayList.SyncRoot;
			}
		}
		#endregion

		public void Add(FrameBase frame)
		{
			// No duplicate check is made, so one frame can appear twice; Remove then drops only
			// its first occurrence.
			this._arrayList.Add(frame);
		}

		public void Insert(int index, FrameBase frame)
		{
			this._arrayList.Insert(index, frame);
		}

		public void Remove(FrameBase frame)
		{
			this._arrayList.Remove(frame);
		}

		public bool Contains(FrameBase frame)
		{
			// Searches with Equals through the list, so the cost grows with Count.
			return this._arrayList.Contains(frame);
		}

		public void CopyTo(Array array, int index)
		{
			this._arrayList.CopyTo(array, index);
		}

		public IEnumerator GetEnumerator()
		{
			return this._arrayList.GetEnumerator();
		}

		public void Clear()
		{
			this._arrayList.Clear();
		}

		#region 欄位
		private ArrayList _arrayList = new ArrayList();
		#endregion
	}
}
