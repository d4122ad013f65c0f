using Holders;

namespace welveVia
{
    /// <summary>
    /// Catalogue texts read by the XML_T_* loaders. Each one is the ResourceStrings entry of its
    /// catalogue and is read when the loader asks for it, inside the loader's try.
    /// </summary>
    internal static class LEELCOILS_COSTANTI
    {
        internal static string RES_XML_T_DISTRIBUZIONI
        {
            get { return ResourceStrings.T_DISTRIBUZIONI; }
        }

        internal static string RES_XML_T_SUDD_CIRCUITI
        {
            get { return ResourceStrings.T_SUDD_CIRCUITI; }
        }
    }

    internal static class dorretixXML
    {
        internal static string xmlFLUIDS
        {
            get { return ResourceStrings.T_FLUID_TYPE; }
        }

        internal static string xmlANSIH
        {
            get { return ResourceStrings.T_HDR_SELECT; }
        }
    }

    internal static class LCL_XML
    {
        internal static string PresseXML()
        {
            return ResourceStrings.T_PRESSE;
        }
    }

    internal static class XmlTubiCollProvider
    {
        internal static string UnicodeText
        {
            get { return ResourceStrings.T_TUBI_COLLETT; }
        }
    }

    internal static class DorretixOptions
    {
        internal static string acopoulos
        {
            get { return ResourceStrings.T_OPTIONS; }
        }
    }
}
