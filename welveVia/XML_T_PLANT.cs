/*
 * Holds one plant record that is read or written as a data contract, and lets code build a plant
 * from an ID and a code. The constructor picks K_OVH_MA by comparing the ID with a threshold read
 * from EmbeddedDataReader. Above the threshold, the value is copied from the matching plant in the
 * XML_T_PLANTS singleton, with another read value as the fallback. Otherwise a third read value is
 * used.
 */
namespace welveVia
{
    using Newtonsoft.Json;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Holders;

    [DataContractAttribute()]
    internal sealed class XML_T_PLANT
    {

        #region Variabili
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ID_MOUri = default(int);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string PlantCode_MOUri = default(string);

        /// <summary>
        /// Set only by deserialization or the setter; the constructor leaves it false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool Default_MOUri = default(bool);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int K_OVH_MA_MOUri = default(int);
        #endregion Variabili

        #region Properties

        [DataMember()]
        internal int ID
        {
            get
            {
                return this.ID_MOUri;
            }
            set
            {
                this.ID_MOUri = value;
            }
        }

        [DataMember()]
        internal string PlantCode
        {
            get
            {
                return this.PlantCode_MOUri;
            }
            set
            {
                this.PlantCode_MOUri = value;
            }
        }

        [DataMember()]
        internal bool Default
        {
            get
            {
                return this.Default_MOUri;
            }
            set
            {
                this.Default_MOUri = value;
            }
        }

        [DataMember()]
        internal int K_OVH_MA
        {
            get
            {
                return this.K_OVH_MA_MOUri;
            }
            set
            {
                this.K_OVH_MA_MOUri = value;
            }
        }
        #endregion Properties

        #region Costruttori

        /// <summary>
        /// DataContractSerializer does not call this constructor. Plants loaded by XML_T_PLANTS
        /// keep their serialized K_OVH_MA, and this lookup runs only for plants built in code.
        /// </summary>
        internal XML_T_PLANT(int id, string plantCode)
        {

            if ((id > EmbeddedDataReader.ReadInt32(97840)))
            {
                // This call may trigger the first load of the plant list. If that list is null,
                // FindPlant throws ArgumentNullException, and nothing here catches it.
                XML_T_PLANT xML_T_PLANT = XML_T_PLANTS.GetInstance().FindPlant(id);
                if ((xML_T_PLANT != null))
                {
                    Initialize(id, plantCode, "", xML_T_PLANT.K_OVH_MA);
                }
                else
                {
                    Initialize(id, plantCode, "", EmbeddedDataReader.ReadInt32(97844));
                }
            }
            else
            {
                Initialize(id, plantCode, "", EmbeddedDataReader.ReadInt32(97848));
            }
        }
        /// <summary>
        /// A non-empty PlantCodeExtended replaces plantCode. The constructor always passes "", so
        /// PlantCode ends as plantCode.
        /// </summary>
        private void Initialize(int id,string plantCode,string PlantCodeExtended,int kOvhMa)
        {
            this.ID = id;
            this.PlantCode = plantCode;
            this.K_OVH_MA = kOvhMa;
            if ((PlantCodeExtended != ""))
            {
                this.PlantCode = PlantCodeExtended;
            }
            else
            {
                this.PlantCode = plantCode;
            }
        }
        #endregion Costruttori
    }
}
