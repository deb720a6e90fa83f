/*
 * Inside namespace MessageCore this name hides System.NotImplementedException, so Composite's
 * version check throws this MessageCoreException subtype.
 */
using System;

namespace MessageCore
{
    public class NotImplementedException:MessageCoreException
    {
        public NotImplementedException():base(){}
        public NotImplementedException(string message):base(message){}
        public NotImplementedException(string message,Exception inner):base(message,inner){}
    }
}
