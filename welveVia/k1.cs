/*
 * Loads a table of weight coverage coefficients from an embedded binary XML resource once, and
 * evaluates it for a pattern. GetInstance creates the single instance on first use, and its
 * constructor deserializes the rows into WetPDcoeffList. Interpolate takes the rows of one pattern
 * and turns each row's three coefficients into a quadratic in 1000/t1. It then interpolates or
 * extrapolates linearly over the shrinkage ratios to reach t0, and floors the result at 0.76.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml;

namespace welveVia
{
    /////////////////////////////////////////////////////////////////////////////////
    //файл весового покрытия
    [DataContract]
    internal sealed class XML_T_WET_PD
    {
        /// <summary>
        /// Set only by the constructor; it stays null if reading the resource fails, and
        /// Interpolate then returns 0.76.
        /// </summary>
        [DataMember]
        internal List<XML_T_WETO_PD> WetPDcoeffList { get; set; }

        /// <summary>
        /// The constructor is private, so callers reach the shared object only through GetInstance.
        /// </summary>
        static XML_T_WET_PD instance;

        /// <summary>
        /// конструктор чтения файла весового покрытия
        /// </summary>
        XML_T_WET_PD() 
        {
            // Any read or deserialization error is swallowed, leaving the list unset.
            try
            {
                var xmlSerializer = new DataContractSerializer(typeof(List<XML_T_WETO_PD>));
                byte[] b = Properties.Resources.weto_PD;
                var stream = new MemoryStream(b);
                var quotas = new XmlDictionaryReaderQuotas();
                // The resource must be in binary XML form, and it is read with default quotas.
                var xmlReader = XmlDictionaryReader.CreateBinaryReader(stream, quotas);
                WetPDcoeffList = (List<XML_T_WETO_PD>)xmlSerializer.ReadObject(xmlReader);
                stream.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// статический метод, возвращающий экземпляр класса XML_T_WET_PD
        /// </summary>
        internal static XML_T_WET_PD GetInstance()
        {
            // Only the first call reads the resource; later calls return the same object and list.
            if (instance == null)
                instance = new XML_T_WET_PD();

            return instance;
        }

        /// <summary>
        /// поиск коэффициента весового покрытия по паттерну с интерполяцией по таблице значений SHR
        /// </summary>
        internal double Interpolate(string pattern, double t0, double t1)
        {
            double result = 0.76;

            Dictionary<double, double> dict = new Dictionary<double, double>();
            // The coefficients are applied to 1000/t1, so t1 = 500 gives x = 2 and w = C1 + 2·C2 +
            // 4·C3.
            double t_avg = 1000.0 / t1;

            try
            {
                var q =
                        from t in WetPDcoeffList
                        where t.PATTERN.Equals(pattern)
                        orderby t.ShrinkageRatio
                        select new
                        {
                            shr = t.ShrinkageRatio,
                            w = t.Coefficient1 + t.Coefficient2 * t_avg + t.Coefficient3 * Math.Pow(t_avg, 2.0)
                        };

                {
                    // Rows with the same ratio overwrite each other, so the last one kept wins.
                    foreach (var row in q)
                        dict[row.shr] = row.w;
                }

                List<double> z = new List<double>(dict.Keys);

                if (z != null && z.Count > 0)
                {
                    // Stops at the first ratio not below t0; if t0 exceeds every ratio, no branch
                    // matches and 0.76 remains.
                    for (int i = 0; i < dict.Count; i += 1)
                    {
                        if (t0 == z[i])
                        {
                            result = dict[z[i]];
                            break;
                        }
                        else if (t0 < z[i])
                        {
                            // Below the first ratio, the line through the first two points is
                            // extended; with only one row, z[1] is out of range, the exception is
                            // caught and 0.76 is returned.
                            if (i == 0 && z[0] > 0.0)
                            {
                                result = dict[z[i]] + 
                                    (z[i] - t0) * 
                                    (dict[z[i]] - dict[z[(i + 1)]]) /
                                    (z[(i + 1)] - z[i]);
                                break;
                            }
                            else if (i > 0)
                            {
                                // Interpolates between the previous and current ratios, e.g.
                                // ratios 1.0→0.9 and 2.0→0.8 with t0 = 1.5 give 0.8 +
                                // (−0.5)(−0.1)/1 = 0.85.
                                result = dict[z[i]] +
                                      (t0 - z[i]) *
                                      (dict[z[i]] - dict[z[(i - 1)]]) /
                                      (z[i] - z[(i - 1)]);
                                break;
                            }
                        }
                    }

                    // The floor applies to exact, interpolated and extrapolated values alike.
                    if (result < 0.76)
                        result = 0.76;
                }
            }
            catch(Exception ex) { }
            return result;
        }
    }

    /// <summary>
    /// Тeблица значений весового покрытия
    /// </summary>
    [DataContract]
    internal sealed class XML_T_WETO_PD
    {
        [DataMember]
        internal string PATTERN { get; set; }

        /// <summary>
        /// The resource must use the serialized names SHR, C1, C2 and C3 for these values to be
        /// filled.
        /// </summary>
        [DataMember(Name = "SHR")]
        internal double ShrinkageRatio { get; set; }

        [DataMember(Name = "C1")]
        internal double Coefficient1 { get; set; }

        [DataMember(Name = "C2")]
        internal double Coefficient2 { get; set; }

        [DataMember(Name = "C3")]
        internal double Coefficient3 { get; set; }

        internal XML_T_WETO_PD()
        {
            SetValues("", 0.0, 0.0, 0.0, 0.0);
        }

        void SetValues(string pattern, double shr, double C1, double C2, double C3)
        {
            this.PATTERN = (pattern);
            this.Coefficient1 = C1;
            this.Coefficient2 = C2;
            this.Coefficient3 = C3;
        }
    }
}
