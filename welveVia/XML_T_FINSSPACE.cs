/*
 * Loads the Space entries once from an embedded XML resource and answers lookups over them. Each
 * lookup joins the entries to the unit list from XML_T_UM and keeps only entries whose unit value
 * is "%". GetInstance creates the one shared object on first use, and its private constructor does
 * the loading. A failed load leaves FinsSpaceList null. Every lookup swallows exceptions, so a
 * null list or other error gives an empty result or null rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.IO;

namespace welveVia
{
    /// <summary>
    /// singleton class which collects all Space entry from the data dictionary resource.
    /// 
    /// Every entry has the specific measuring unit listed in XML_T_UM.cs
    /// </summary>
    [DataContract]
    sealed class XML_T_FINSSPACE
    {
        //PUBLIC
        [DataMember]
        internal List<XML_T_FINSPACE> FinsSpaceList { get; set; }

        private static XML_T_FINSSPACE instance = null;
        
        internal static XML_T_FINSSPACE GetInstance()
        {
            // The first call builds the object and parses the resource, and later calls reuse that
            // same object.
            if(instance == null)
            {
                instance = new XML_T_FINSSPACE();
            }
            return instance;
        }//end GetInstance

        /// <summary>
        /// Collects every "%" entry whose Val contains searchStr, using a case-sensitive ordinal
        /// match. A null searchStr, or any other error, yields the empty list. An entry whose IDUM
        /// matches several units with value "%" is added once per matching unit.
        /// </summary>
        internal System.Collections.ArrayList FindByName(string searchStr)
        {
            System.Collections.ArrayList finalRes = new System.Collections.ArrayList();
            try
            {
                var allUM = XML_T_UM.GetInstance();
                var res = from f in FinsSpaceList
                          join u in allUM.UnitList on f.IDUM equals u.ID
                          where u.Val.Equals("%") && f.Val.Contains(searchStr)
                          select new { f };
                foreach (var elem in res)
                {
                   int addRes = finalRes.Add(elem.f);
                }
            }
            catch
            {
                //empty
            }
            return finalRes;
        }//end FindByName

        /// <summary>
        /// Returns the first "%" entry whose Val contains usegeProcVal and whose VALORE_REALE
        /// equals etaVal exactly. Because the doubles are compared directly, 0.1 + 0.2 would not
        /// match a stored 0.3.
        /// </summary>
        internal XML_T_FINSPACE FindByNameAndValue(double etaVal, string usegeProcVal)
        {
            try
            {
                var allUM = XML_T_UM.GetInstance();
                var res = from f in FinsSpaceList
                          join u in allUM.UnitList on f.IDUM equals u.ID
                          where u.Val.Equals("%") && f.Val.Contains(usegeProcVal) && f.VALORE_REALE == etaVal
                          select new { f };
                foreach (var elem in res)
                {
                    // Returning inside the loop gives the earliest match in FinsSpaceList order.
                    return elem.f;
                }
            }
            catch
            {
                //empty
            }
            return null;
        }//end FindByNameAndValue

        /// <summary>
        /// Works like FindByNameAndValue but matches IDPLANT against labelInt.
        /// </summary>
        internal XML_T_FINSPACE FindByNameAndId(int labelInt, string usegeProcVal)
        {
            try
            {
                var allUM = XML_T_UM.GetInstance();
                var res = from f in FinsSpaceList
                          join u in allUM.UnitList on f.IDUM equals u.ID
                          where u.Val.Equals("%") && f.Val.Contains(usegeProcVal) && f.IDPLANT == labelInt
                          select new { f };
                foreach (var elem in res)
                {
                    return elem.f;
                }
            }
            catch
            {
                //empty
            }
            return null;
        }//end FindByNameAndId
        
        private XML_T_FINSSPACE()
        {
            try
            {
                //first load xml file from loaded existing class path
                System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(List<XML_T_FINSPACE>));

                // The resource string is turned back into UTF-8 bytes before parsing.
                byte[] _testBytes = System.Text.Encoding.UTF8.GetBytes(Properties.Resources.T_FINSSPACE);
                MemoryStream file = new MemoryStream(_testBytes);
                XmlDictionaryReader xr = XmlDictionaryReader.CreateTextReader(file, new XmlDictionaryReaderQuotas());

                // The resource root must be the data-contract form of List<XML_T_FINSPACE>. Any
                // mismatch throws, and the empty catch leaves the list null.
                this.FinsSpaceList = (List<XML_T_FINSPACE>)serializer.ReadObject(xr);
                file.Dispose();
            }
            catch
            {
                //empty
            }
        }//end load xml file
    }//end class
}//end namespace
