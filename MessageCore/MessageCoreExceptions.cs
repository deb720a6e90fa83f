/*
 * Roots the library's own exceptions in MessageCoreException, derived from ApplicationException,
 * so callers can catch them together; the subclasses add no members.
 */
using System;

namespace MessageCore
{
    public class MessageCoreException:ApplicationException
    {
        public MessageCoreException():base(){}
        public MessageCoreException(string message):base(message){}
        public MessageCoreException(string message,Exception inner):base(message,inner){}
    }
    public class MessageNotFoundException:MessageCoreException
    {
        public MessageNotFoundException():base(){}
        public MessageNotFoundException(string message):base(message){}
        public MessageNotFoundException(string message,Exception inner):base(message,inner){}
    }
}
