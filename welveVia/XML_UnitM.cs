using System.Xml.XPath;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Val travels under the contract name "UM", so renaming the property keeps the wire
    /// format; only DataMember members are serialized.
    /// </summary>
    [DataContract]
    internal sealed class XML_UnitM
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XML_UnitM"/> class.
        /// </summary>
        internal XML_UnitM()
        {}

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [DataMember]
        internal int ID  { get; set; }

        /// <summary>
        /// Gets or sets the unit name.
        /// </summary>
        /// <value>The unit name.</value>
        [DataMember(Name = "UM")]
        internal string Val  { get; set; }


}
}
