/*
 * Attribute holding one string, set when applied and read back through the read-only Value.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using welveVia;
namespace Holders {
    internal sealed class StringValueAttribute : Attribute {
        /// <summary>
        /// Assigned only in the constructor; stored unchanged, null included.
        /// </summary>
        string _value;
        internal StringValueAttribute(string value) {
            this._value = value;
        }
        internal string Value {
            get { return this._value; }
        }
    }
}
