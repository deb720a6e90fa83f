/*
 * Exception for frame content that fails validation, deriving from MessageCoreException with the
 * three common constructors.
 */
using System;

namespace MessageCore
{
	/// <summary>
	/// 當訊框的內容不合法時
	/// 所擲出的例外的類別
	/// </summary>
	public class InvalidFrameException : MessageCoreException
	{
		public InvalidFrameException() {}
		public InvalidFrameException(string message) : base(message) {}
		public InvalidFrameException(string message, Exception inner)
			: base(message, inner) {}
	}
}
