/*
 * Decrypts a stored payload into a list of XML_GEOMETRY records with DataContractSerializer and
 * keeps it in one lazily created static instance. Callers reach that instance through GetInstance,
 * which runs the load on its first call only. GetGeometryName then searches the cached list by ID.
 * GetGeometryName catches its own failures, so a failed load shows up as its fallback string
 * rather than an exception.
 */
using System.Text;
namespace welveVia
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using Holders;


    [DataContractAttribute]
    internal sealed class XML_T_GEOMETRIES
    {

        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<XML_GEOMETRY> GeometriesList_MOUri = default(List<XML_GEOMETRY>);

        internal List<XML_GEOMETRY> XmlGeometries
        {
            get
            {
                return this.GeometriesList_MOUri;
            }
            set
            {
                this.GeometriesList_MOUri = value;
            }
        }
        #endregion Properties

        #region Singleton
        private static XML_T_GEOMETRIES MOU_myinstance = default(XML_T_GEOMETRIES);

        /// <summary>
        /// Failures are caught, so construction never throws. XmlGeometries then stays null.
        /// </summary>
        private XML_T_GEOMETRIES()
        {
            try
            {
                // The serializer's root type has to match the payload, which is a list of
                // XML_GEOMETRY read as a data contract collection.
                DataContractSerializer ser = new DataContractSerializer(typeof(List<XML_GEOMETRY>));
                byte[] B = Cipher.Decrypt(Encoding.UTF8, SharedInstanceHolder122.Get());
                System.IO.MemoryStream MS_B = new System.IO.MemoryStream(B);
                // New quotas carry the library's default limits, so a payload beyond them throws
                // and the catch below swallows it.
                System.Xml.XmlDictionaryReader reader_B = XmlDictionaryReader.CreateTextReader(MS_B, new System.Xml.XmlDictionaryReaderQuotas());
                this.XmlGeometries = (List<XML_GEOMETRY>)ser.ReadObject(reader_B);
                MS_B.Close();
            }
            catch (System.Exception)
            {
            }
        }

        internal static XML_T_GEOMETRIES GetInstance()
        {
            // A failed load is not retried. Once an instance exists, later calls return it even if
            // its list stayed null.
            if ((MOU_myinstance == null))
            {
                MOU_myinstance = new XML_T_GEOMETRIES();
            }
            return MOU_myinstance;
        }
        #endregion Singleton

        #region Methods

        /// <summary>
        /// Returns the GEOM of the first record whose ID equals geometryId, otherwise the fallback.
        /// Example: with records (ID 3, "A") and (ID 3, "B"), an ID of 3 gives "A" and an ID of 4
        /// gives the fallback.
        /// </summary>
        internal string GetGeometryName(int geometryId)
        {
            string result = StringTable.ReadInternedString(24862);
            // If XmlGeometries is null, Where throws ArgumentNullException. It is caught below,
            // so the fallback string is returned instead.
            try
            {
                System.Collections.Generic.IEnumerable<XML_GEOMETRY> geometries = System.Linq.Enumerable.Where<XML_GEOMETRY>(this.XmlGeometries, (p) => p.ID == geometryId);
                System.Collections.Generic.IEnumerable<string> codes = System.Linq.Enumerable.Select<XML_GEOMETRY, string>(geometries, (p) => p.GEOM);
                System.Collections.Generic.IEnumerator<string> enumerator = codes.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        string code = enumerator.Current;
                        // The first match wins even when its GEOM is null, so null can be returned
                        // instead of the fallback.
                        result = code;
                        break;
                    }
                }
                finally
                {
                    if ((enumerator != null))
                    {
                        enumerator.Dispose();
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return result;
        }
        #endregion Methods
    }
}
