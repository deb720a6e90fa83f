/*
 * Signals malformed data while reading, and invalid content such as zero frames while writing.
 */
using System;

namespace MessageCore
{
    public class InvalidMessageException:MessageCoreException
    {
        public InvalidMessageException():base(){}
        public InvalidMessageException(string message):base(message){}
        public InvalidMessageException(string message,Exception inner):base(message,inner){}
    }
}
