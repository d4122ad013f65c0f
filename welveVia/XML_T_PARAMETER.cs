/*
 * Holds one parameter record of four values, serialized by DataContractSerializer through the
 * marked properties; each property simply gets or sets its private field without checks, so a null
 * CODE or any double is stored as given.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace welveVia
{
    [DataContract]
    internal sealed class XML_T_PARAMETER
    {
        /// <summary>
        /// These fields are hidden from the debugger and have no DataMember, so they appear and
        /// serialize only through their properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_CODE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double m_VALUE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_IDPLANT;

        /// <summary>
        /// With no Name set, each member serializes under its property name, such as ID.
        /// </summary>
        [DataMember]
        internal int ID
        {
            get => m_ID;
            set => m_ID = value;
        }

        [DataMember]
        internal string CODE
        {
            get => m_CODE;
            set => m_CODE = value;
        }

        [DataMember]
        internal double VALUE
        {
            get => m_VALUE;
            set => m_VALUE = value;
        }

        [DataMember]
        internal int IDPLANT
        {
            get => m_IDPLANT;
            set => m_IDPLANT = value;
        }
    }
}
