/*
 * Loads fan records from an XML string supplied by SingletonHolder1064 and keeps them in a single
 * shared instance. The XML_T_FANS constructor encodes the string as UTF-8, reads it into a
 * List<XML_T_FAN> with DataContractSerializer and stores that list. Any failure during loading is
 * swallowed. FindById searches the stored list for one ID. Each XML_T_FAN takes every value
 * through SetValues, whichever constructor builds it.
 */
using Holders;
using System;
using System.Text;
using System.Xml;

namespace welveVia {
    [System.Runtime.Serialization.DataContract]
    internal sealed class XML_T_FANS {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<XML_T_FAN> rowsList;

        static XML_T_FANS instance = null;

        internal XML_T_FANS() {
            try {
                // The root element must deserialize as a List<XML_T_FAN>, and each item is mapped
                // through the DataMember properties of XML_T_FAN.
                var serializer = new System.Runtime.Serialization.DataContractSerializer(Type.GetTypeFromHandle(typeof(System.Collections.Generic.List<XML_T_FAN>).TypeHandle));
                var data = Cipher.CallVirt(Encoding.UTF8, SingletonHolder1064.Call());
                var stream = new System.IO.MemoryStream(data);
                // Default XmlDictionaryReaderQuotas apply, so very large or deeply nested XML
                // throws inside the try.
                var reader = XmlDictionaryReader.CreateTextReader(stream, new System.Xml.XmlDictionaryReaderQuotas());
                // If any step above throws, the empty catch leaves the list unset, and later
                // lookups see no fans instead of an exception.
                Holder1132.Call(this, (System.Collections.Generic.List<XML_T_FAN>) serializer.ReadObject(reader));
                stream.Close();
            } catch {

            }

        }

        #region Traitements

        [System.Runtime.Serialization.DataMember]
        internal System.Collections.Generic.List<XML_T_FAN> Fan_List {
            get => rowsList;
            set => rowsList = value;
        }

        internal static XML_T_FANS GetInstance() {
            // The first call builds the instance through InstanceHolder084, and later calls return
            // that same object.
            return instance == null ? instance = InstanceHolder084.Call() : instance; // Singleton
        }

        internal XML_T_FAN FindById(int id) {
            try {
                // The filter reads each fan's ID through SingletonMarker138, the same accessor
                // that the copy constructor uses to copy the ID.
                System.Collections.Generic.IEnumerable<XML_T_FAN> query = System.Linq.Enumerable.Where<XML_T_FAN>(SelfHolder105.Call(this), fan => SingletonMarker138.CallVirt(fan) == id);
                System.Collections.Generic.IEnumerable<FanHolder<XML_T_FAN>> selected = System.Linq.Enumerable.Select<XML_T_FAN, FanHolder<XML_T_FAN>>(query, fan => new FanHolder<XML_T_FAN>(fan));
                System.Collections.Generic.IEnumerator<FanHolder<XML_T_FAN>> enumerator = SingletonHolder059.CallVirt(selected);

                try {
                    while (enumerator.MoveNext()) {
                        FanHolder<XML_T_FAN> row = SelfHolder026.CallVirt(enumerator);
                        // The method returns on the first match, so when IDs repeat, the earliest
                        // fan in list order wins; the finally block still disposes the enumerator.
                        return ServiceHolder077.CallVirt(row);
                    }
                } finally {
                    if (enumerator != null) enumerator.Dispose();
                }
            } catch { }

            // Null is the answer both when no fan has the ID and when any step throws, since the
            // outer catch swallows the error.
            return null;
        }

        internal System.Collections.Generic.List<XML_T_FAN> GetFanList() {
            // This reads the list through the same SelfHolder105 call that FindById searches, so
            // the result is empty-handed in the same way after a failed load.
            return SelfHolder105.Call(this);
        }

        #endregion
    } // class XML_T_FANS

    /// <summary>
    /// One fan record. Only the properties marked DataMember take part in XML serialization; the
    /// private fields are reached through them.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    internal sealed class XML_T_FAN {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idd;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string description;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double k0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double k1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double k2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double k3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double k4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double qmin;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double qmax;

        internal /*instance*/ XML_T_FAN() {
            // The default ID and all seven numeric values are read from embedded data, and the
            // description starts empty.
            SetValues(EmbeddedDataReader.ReadInt32(87752), "", EmbeddedDataReader.ReadDouble(87756), EmbeddedDataReader.ReadDouble(87764), EmbeddedDataReader.ReadDouble(87772), EmbeddedDataReader.ReadDouble(87780), EmbeddedDataReader.ReadDouble(87788), EmbeddedDataReader.ReadDouble(87796), EmbeddedDataReader.ReadDouble(87804));
        }

        internal /*instance*/ XML_T_FAN(XML_T_FAN source) {
            // Copies each value from source in SetValues argument order; Q_MAX is read through its
            // property, the rest through accessor helpers.
            SetValues(SingletonMarker138.CallVirt(source), InstanceHolder38.CallVirt(source), SelfHolder35.CallVirt(source), InstanceHolder011.CallVirt(source), Holder126.CallVirt(source), InstanceHolder100.CallVirt(source), Holder0703.CallVirt(source), Sentinel034.CallVirt(source), source.Q_MAX);
        }

        internal /*instance*/ XML_T_FAN(int fanId,
            string fanDescription,
            double fanK0,
            double fanK1,
            double fanK2,
            double fanK3,
            double fanK4,
            double qMin,
            double qMax) {
            SetValues(fanId, fanDescription, fanK0, fanK1, fanK2, fanK3, fanK4, qMin, qMax);
        }

        #region Traitements

        [System.Runtime.Serialization.DataMember]
        internal int ID {
            get => idd;
            set => idd = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal string DESCRIPTION {
            get => description;
            set => description = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double K0 {
            get => k0;
            set => k0 = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double K1 {
            get => k1;
            set => k1 = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double K2 {
            get => k2;
            set => k2 = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double K3 {
            get => k3;
            set => k3 = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double K4 {
            get => k4;
            set => k4 = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double Q_MIN {
            get => qmin;
            set => qmin = value;
        }

        [System.Runtime.Serialization.DataMember]
        internal double Q_MAX {
            get => qmax;
            set => qmax = value;
        }

        private void SetValues(int fanId,
            string fanDescription,
            double fanK0,
            double fanK1,
            double fanK2,
            double fanK3,
            double fanK4,
            double qMin,
            double qMax) {
            // Every constructor routes through here, and each value is assigned through its own
            // setter helper in field declaration order.
            Holder118.Call(this, fanId);
            InstanceHolder96.Call(this, fanDescription);
            Holder0523.Call(this, fanK0);
            SelfHolder0352.Call(this, fanK1);
            SharedInstanceHolder077.Call(this, fanK2);
            SingletonHolder0884.Call(this, fanK3);
            InstanceHolder1243.Call(this, fanK4);
            SingletonHolder076.Call(this, qMin);
            SingletonHolder136.Call(this, qMax);
        }

        #endregion
    } // class XML_T_FAN
} // namespace welveVia
