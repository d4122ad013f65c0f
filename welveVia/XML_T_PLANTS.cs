/*
 * Decrypts a stored payload into a list of XML_T_PLANT records and keeps it in one lazily created
 * static instance, reached through GetInstance. The lookups scan that list and return the first
 * match: by ID for the code or the whole plant, and by code for the ID. Unlike the constructor,
 * the lookups catch nothing, so when the load failed and the list is null, Where throws
 * ArgumentNullException to the caller. XML_T_PLANT's constructor calls FindPlant, so creating a
 * plant in code can trigger this load.
 */
using System.Text;
namespace welveVia
{
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using Holders;

    [DataContractAttribute]
    internal sealed class XML_T_PLANTS
    {

        #region Variabili
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<XML_T_PLANT> PlantList_MOUri = default(List<XML_T_PLANT>);

        internal List<XML_T_PLANT> XmlT_Plants
        {
            get
            {
                return this.PlantList_MOUri;
            }
            set
            {
                this.PlantList_MOUri = value;
            }
        }
        #endregion Variabili

        #region Singleton
        private static XML_T_PLANTS MOU_myinstance = default(XML_T_PLANTS);

        /// <summary>
        /// Any failure while decrypting or reading is caught here, so construction never throws. If
        /// that happens, XmlT_Plants keeps its default of null.
        /// </summary>
        private XML_T_PLANTS()
        {
            try
            {
                // The payload root has to be a list of XML_T_PLANT data contracts. Members it
                // lacks stay at 0, null or false.
                DataContractSerializer ser = new DataContractSerializer(typeof(List<XML_T_PLANT>));
                byte[] B = Cipher.Decrypt(Encoding.UTF8, SingletonHolder0502.Get());
                System.IO.MemoryStream MS_B = new System.IO.MemoryStream(B);
                System.Xml.XmlDictionaryReader reader_B = XmlDictionaryReader.CreateTextReader(MS_B, new System.Xml.XmlDictionaryReaderQuotas());
                this.XmlT_Plants = (List<XML_T_PLANT>)ser.ReadObject(reader_B);
                MS_B.Close();
            }
            catch
            {
            }
        }

        internal static XML_T_PLANTS GetInstance()
        {
            // A failed load is not retried. The cached instance keeps its null list unless
            // XmlT_Plants is set later.
            if ((MOU_myinstance == null))
            {
                MOU_myinstance = new XML_T_PLANTS();
            }
            return MOU_myinstance;
        }
        #endregion Singleton

        #region Metodi
        /// <summary>
        /// Returns the PlantCode of the first plant whose ID is plantId, or "" when none matches. A
        /// match whose PlantCode is null returns null.
        /// </summary>
        internal string GetPlantCode(int plantId)
        {
            System.Collections.Generic.IEnumerable<XML_T_PLANT> plants = System.Linq.Enumerable.Where<XML_T_PLANT>(this.XmlT_Plants, (p) => p.ID == plantId);
            System.Collections.Generic.IEnumerable<string> codes = System.Linq.Enumerable.Select<XML_T_PLANT, string>(plants, (p) => p.PlantCode);
            System.Collections.Generic.IEnumerator<string> enumerator = codes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string plant = enumerator.Current;
                    // Returning inside the try still runs the finally, so the enumerator is
                    // disposed before the method exits.
                    return plant;
                }
            }
            finally
            {
                if ((enumerator != null))
                {
                    enumerator.Dispose();
                }
            }
            return "";
        }

        /// <summary>
        /// Reverse of GetPlantCode: the ID of the first plant whose code equals plantCode, or 0
        /// when no plant matches.
        /// </summary>
        internal int GetPlantId(string plantCode)
        {
            // String == compares ordinally and case-sensitively, so "ab" does not match "AB".
            System.Collections.Generic.IEnumerable<XML_T_PLANT> plants = System.Linq.Enumerable.Where<XML_T_PLANT>(this.XmlT_Plants, (p) => p.PlantCode == plantCode);
            foreach (XML_T_PLANT plant in plants)
            {
                return plant.ID;
            }
            // A plant whose ID is 0 gives the same result as no match.
            return default(int);
        }

        /// <summary>
        /// Same search as GetPlantCode, but returns the plant object itself, or null when no ID
        /// matches. The identity Select passes matches through unchanged.
        /// </summary>
        internal XML_T_PLANT FindPlant(int plantId)
        {
            System.Collections.Generic.IEnumerable<XML_T_PLANT> matches = System.Linq.Enumerable.Where<XML_T_PLANT>(this.XmlT_Plants, (p) => p.ID == plantId);
            System.Collections.Generic.IEnumerable<XML_T_PLANT> selected = System.Linq.Enumerable.Select<XML_T_PLANT, XML_T_PLANT>(matches, (p) => p);
            System.Collections.Generic.IEnumerator<XML_T_PLANT> enumerator = selected.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    XML_T_PLANT plant = enumerator.Current;
                    return plant;
                }
            }
            finally
            {
                if ((enumerator != null))
                {
                    enumerator.Dispose();
                }
            }
            return null;
        }

        #endregion Metodi
    }
}
