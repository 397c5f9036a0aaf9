/*
 * Pairs a log-type value from Constant.XmlLogType with a free-text description in a small mutable
 * value type.
 */
using System;
using LormeRa;

namespace Structure
{
    public struct CallbackLogType
    {
        public Constant.XmlLogType type;
        public String description;

        public CallbackLogType(Constant.XmlLogType type, string description)
        {
            this.type = type;
            this.description = description;
        }
    }
}
