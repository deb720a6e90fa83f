/*
 * Holds a frame body as raw bytes: Unserialize reads Header.TagSize bytes from the stream, and
 * Serialize writes them back exactly as read.
 */
using System.IO;

namespace MessageCore
{
	/// <summary>
	/// 此訊框類別表示，訊框所儲存的標記是不能辨識的，
	/// 但可透過此類別可保留此訊框以避免丟掉此訊框。
	/// </summary>
	public sealed class FrameUnknown : FrameBase
	{
		#region 建構函式
		internal FrameUnknown(string tag) : base(tag) {}
		#endregion

		#region 函式
		public override void Serialize(Stream stream)
		{
			stream.Write(this._data, 0, this._data.Length);
		}

		public override void Unserialize(Stream stream)
		{
			// ReadBytes returns fewer bytes when the stream ends early, so _data may be shorter
			// than Header.TagSize.
			this._data = new BinaryReader(stream).ReadBytes(Header.TagSize);
		}
		#endregion

		#region 欄位
		private byte[] _data;
		#endregion
	}
}
