/*
 * Plain data contract for one option record: five fields, each exposed through a DataMember
 * property, with no logic of its own.
 */
namespace welveVia
{
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.XPath;


    /// <summary>
    /// Only members marked DataMember take part in serialization. The backing fields are hidden
    /// from the debugger, so only the properties show.
    /// </summary>
    [DataContractAttribute]
    internal sealed class XML_T_OPTION
    {

        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string CODICE_MOUri = default(string);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ID_MOUri = default(int);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int IDPLANT_MOUri = default(int);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string DESCRIZIONE_MOUri = default(string);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string Sub_Group_MOUri = default(string);


        /// <summary>
        /// No Name or Order is given, so each element is named after its property. Members are
        /// written in alphabetical order: CODICE, DESCRIZIONE, ID, IDPLANT, Sub_Group.
        /// </summary>
        [DataMember()]
        internal string CODICE
        {
            get
            {
                return this.CODICE_MOUri;
            }
            set
            {
                this.CODICE_MOUri = value;
            }
        }

        [DataMember()]
        internal string Sub_Group
        {
            get
            {
                return this.Sub_Group_MOUri;
            }
            set
            {
                this.Sub_Group_MOUri = value;
            }
        }

        /// <summary>
        /// If an ID or IDPLANT element is absent when reading, the property stays 0. An absent
        /// string element leaves null.
        /// </summary>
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
        internal int IDPLANT
        {
            get
            {
                return this.IDPLANT_MOUri;
            }
            set
            {
                this.IDPLANT_MOUri = value;
            }
        }

        [DataMember()]
        internal string DESCRIZIONE
        {
            get
            {
                return this.DESCRIZIONE_MOUri;
            }
            set
            {
                this.DESCRIZIONE_MOUri = value;
            }
        }
        #endregion
    }
}
