/*
 * Looks up geometry records by joining three XML-backed tables: geometries, plants (inner join on
 * IDPLANT) and tube types (left join on geometry ID). Each public method builds a small filter
 * object and runs the same join with that filter's predicate. It then turns the result into a list
 * of SURF codes, a sorted layout table, a maximum MA_PR_NTMX, one measurement, or the first
 * matching Geometry. The three tables come from their own GetInstance accessors on every call.
 * Queries are lazy and are run inside the try blocks. An exception therefore ends the method with
 * what was collected so far, or with its default result (-1, null, 10.5 or a partial list).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Holders;


namespace welveVia
{
    [DataContract]
    sealed partial class Geometries
    {
        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by GetInstance.
        /// </summary>
        private Geometries() { }

        [DataMember]
        static Geometries instance = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<Geometry> geometriesList;
        internal List<Geometry> GeometriesList
        {
            get { return geometriesList; }
            set { geometriesList = value; }
        }


        /// <summary>
        /// Creates the instance on the first call, and every later call returns that same object.
        /// </summary>
        internal static Geometries GetInstance()
        {
            if (instance == null)
            {
                instance = new Geometries();
            }

            return instance;
        }

        /// <summary>
        /// Returns the distinct SURF values of the geometries whose GEOM equals code and whose
        /// ACTIVE equals the embedded value. A geometry whose IDPLANT matches no plant is dropped
        /// by the inner join. A geometry with no tube record still appears, paired with a fresh
        /// XML_TIPO_TUBO.
        /// </summary>
        internal List<string> FindPipeNames(string code)
        {
            NameFilterContext filter = new NameFilterContext();
            filter.Name = code;
            List<string> geometryList = new List<string>();
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
                // The join yields one row per matching plant and tube pair. For example, a
                // geometry with one plant and two tube records produces two rows, and one with no
                // tube records produces one row through DefaultIfEmpty.
                var selection = from geom in xmlGeoms.XmlGeometries
                                join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                into tubej
                                from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                where filter.IsOtherName(geom)
                                select new { geom = geom, p = plant, t = t };

                foreach (var element in selection)
                {
                    Geometry geometry = new Geometry(element.geom, element.p, element.t);
                    // Duplicates are dropped and first-seen order is kept. A geometry listed under
                    // two plants contributes its SURF once.
                    if (!geometryList.Contains(geometry.SURF)) geometryList.Add(geometry.SURF);
                }

            }
            catch (Exception ex)
            {
            }


            return geometryList;
        }

        /// <summary>
        /// Builds a table of active layouts, one row per distinct TB_LAYOUT, sorted by that code.
        /// The table is empty if nothing matches.
        /// </summary>
        internal List<List<string>> GetPlantTable()
        {
            List<List<string>> geometryList = new List<List<string>>();
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
                // ACTIVE is compared with exact double equality against the embedded value, so a
                // value that differs only in the last bits does not match.
                var selection = from geom in xmlGeoms.XmlGeometries
                                join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                into tubej
                                from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                where geom.ACTIVE == EmbeddedDataReader.ReadDouble(105924)
                                select new { geom = geom, p = plant, t = t };

                foreach (var element in selection)
                {
                    Geometry geometry = new Geometry(element.geom, element.p, element.t);
                    bool insert = true;
                    
                    // The first row seen for a TB_LAYOUT wins. Later rows with the same code
                    // never replace its DM_PAS_TU or ID.
                    foreach (List<string> geom in geometryList)
                    {
                        if (geom[0] == geometry.TB_LAYOUT)
                        {
                            insert = false;
                            break;
                        }

                    }

                    if (insert)
                    {
                        // Each row holds three entries in this order: TB_LAYOUT, DM_PAS_TU and
                        // ID. The numbers are formatted with the current culture, so the
                        // decimal separator follows the machine settings.
                        geometryList.Add(new string[] {geometry.TB_LAYOUT, geometry.DM_PAS_TU.ToString(), geometry.ID.ToString() } .ToList());
                    }

                }

                // string.Compare is culture-sensitive and puts a null TB_LAYOUT before any text.
                // Because duplicates were removed above, no two rows share a key, so the sort's
                // instability does not change the result.
                geometryList.Sort((x, y) => string.Compare(x[0], y[0]));
            }
            catch (Exception ex)
            {
            }

            return geometryList;
        }



        /// <summary>
        /// Returns the largest MA_PR_NTMX among geometries whose GEOM equals typeCoil and whose
        /// IDPLANT equals type, never less than 10.5. For example, matches with 8 and 12 give 12, a
        /// single match with 8 gives 10.5, and no match also gives 10.5.
        /// </summary>
        internal double SumGeometryValue(string typeCoil, int type)
        {
            IndexedNameContext filter = new IndexedNameContext();
            filter.Index = type;
            filter.Name = typeCoil;
            // This is the floor for the result and also the value returned when nothing matches or
            // the scan fails.
            double external = 10.5;
            XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
            XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
            XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
            try
            {
                // The filter's IsMatch is passed as a method group and runs on each geometry while
                // the foreach below enumerates.
                IEnumerable<XML_GEOMETRY> filteredgeom = xmlGeoms.XmlGeometries.Where(filter.IsMatch);
                var select = filteredgeom.Select(x => new { geom = x });

                // Only XmlGeometries is scanned here; no join takes place, so the result is the
                // largest MA_PR_NTMX among matching geometries, with 10.5 as the floor.
                foreach (var element in select) external = Math.Max(element.geom.MA_PR_NTMX, external);

            }
            catch (Exception ex)
            {
            }
            return external;
        }

        /// <summary>
        /// Returns DM_DIA_TB of the first geometry whose GEOM equals name and whose COIL_USE equals
        /// category, or -1 when there is no match or the query throws.
        /// </summary>
        internal double GetGeometryValue(string name, string category)
        {
            PairNameContext filter = new PairNameContext();
            filter.Name = name;
            filter.Category = category;
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
                var selection = from geom in xmlGeoms.XmlGeometries
                                join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                into tubej
                                from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                where filter.IsMatch(geom, plant, t)
                                select new
                                {
                                    geom = geom,
                                    p = plant,
                                    t = t
                                };

                // The loop exits on its first element. Which row counts as first follows the order
                // of XmlGeometries, then of the plants and tubes joined to it.
                foreach (var element in selection)
                {
                    Geometry geometry = new Geometry(element.geom, element.p, element.t);
                    return geometry.DM_DIA_TB;
                }

            }
            catch { }

            return -1;
        }

        /// <summary>
        /// Adds a third condition to GetGeometryValue: the joined tube's OP_TUB_SUR must equal
        /// suffix. A geometry without a tube record is tested against the default XML_TIPO_TUBO, so
        /// it matches only if that default's OP_TUB_SUR equals suffix.
        /// </summary>
        internal double GetGeometryValueFiltered(string name, string category, string suffix)
        {
            TripleNameContext filter = new TripleNameContext();
            filter.Name = name;
            filter.Suffix = suffix;
            filter.Category = category;
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
                var selection = from geom in xmlGeoms.XmlGeometries
                                join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                into tubej
                                from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                where filter.IsMatch(geom, plant, t)
                                select new
                                {
                                    geom = geom,
                                    p = plant,
                                    t = t
                                };

                // Same pattern as GetGeometryValue, but this returns DM_LG_NIP of the first
                // match.
                foreach (var element in selection)
                {
                    Geometry geometry = new Geometry(element.geom, element.p, element.t);
                    return geometry.DM_LG_NIP;
                }

            }
            catch { }

            return -1;
        }

        /// <summary>
        /// Returns the first geometry with GEOM equal to sleeve and ID equal to Id whose plant is
        /// the current plant in ParameterStore, or null if none is found. The tube row still comes
        /// from the left join and is handed to the Geometry constructor.
        /// </summary>
        internal Geometry FindGeometry(string sleeve, int Id)
        {
            NameIndexContext filter = new NameIndexContext();
            filter.Name = sleeve;
            filter.Index = Id;
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
                var selection = from geom in xmlGeoms.XmlGeometries
                                join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                into tubej
                                from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                where filter.IsIndexMatch(geom, plant)
                                select new
                                {
                                    geom = geom,
                                    p = plant,
                                    t = t
                                };

                foreach (var element in selection)
                {
                    Geometry geometry = new Geometry(element.geom, element.p, element.t);
                    return geometry;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the first geometry matching sleeve (GEOM) and order (COIL_USE), or null. When
        /// is_group is true, type must also equal SURF; when it is false, type is ignored.
        /// </summary>
        internal Geometry FindGeometryByFlag(string sleeve, string type, bool is_group, string order)
        {
            FlaggedNameContext filter = new FlaggedNameContext();
            filter.Name = sleeve;
            filter.Flag = is_group;
            filter.Category = order;
            filter.Code = type;
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();
                // Both branches run the same join and differ only in the predicate.
                // FlaggedNameContext.IsIndexMatch adds the SURF check, and IsOtherMatch leaves it
                // out.
                if (filter.Flag)
                {
                    var selection = from geom in xmlGeoms.XmlGeometries
                                    join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                    join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                    into tubej
                                    from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                    where filter.IsIndexMatch(geom, plant, t)
                                    select new
                                    {
                                        geom = geom,
                                        p = plant,
                                        t = t
                                    };

                    foreach (var element in selection)
                    {
                        Geometry geometry = new Geometry(element.geom, element.p, element.t);
                        return geometry;
                    }
                }
                else
                {
                    var selection = from geom in xmlGeoms.XmlGeometries
                                    join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                    join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                    into tubej
                                    from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                    where filter.IsOtherMatch(geom, plant, t)
                                    select new
                                    {
                                        geom = geom,
                                        p = plant,
                                        t = t
                                    };

                    foreach (var element in selection)
                    {
                        Geometry geometry = new Geometry(element.geom, element.p, element.t);
                        return geometry;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns the first geometry whose plant code, GEOM, COIL_USE and OTTIM all match, or
        /// null. When typeS is true, SURF must match as well.
        /// </summary>
        internal Geometry FindGeometryWithDetails(string tag, string type, string version, string sleeve, bool typeS, string order)
        {
            // The parameter-to-field mapping is not one to one by name. tag goes to PlantCode,
            // type to SURF (Name), version to OTTIM (Kind), sleeve to GEOM (Code), and order to
            // COIL_USE (Category).
            FullNameContext filter = new FullNameContext();
            filter.Tag = tag;
            filter.Name = type;
            filter.Flag = typeS;
            filter.Kind = version;
            filter.Category = order;
            filter.Code = sleeve;
            try
            {
                XML_T_GEOMETRIES xmlGeoms = XML_T_GEOMETRIES.GetInstance();
                XML_T_PLANTS xmlPlants = XML_T_PLANTS.GetInstance();
                XML_TIPO_TUBI xmlTubes = XML_TIPO_TUBI.GetInstance();

                // As in FindGeometryByFlag, the flag only decides whether the SURF comparison is
                // part of the predicate.
                if (filter.Flag)
                {
                    var selection = from geom in xmlGeoms.XmlGeometries
                                    join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                    join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                    into tubej
                                    from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                    where filter.IsIndexMatch(geom, plant, t)
                                    select new
                                    {
                                        geom = geom,
                                        p = plant,
                                        t = t
                                    };

                    foreach (var element in selection)
                    {
                        Geometry geometry = new Geometry(element.geom, element.p, element.t);
                        return geometry;
                    }
                }
                else
                {
                    var selection = from geom in xmlGeoms.XmlGeometries
                                    join plant in xmlPlants.XmlT_Plants on geom.IDPLANT equals plant.ID
                                    join tube in xmlTubes.XmlTipoTuboColletore on geom.ID equals tube.IDGEOMETRY
                                    into tubej
                                    from t in tubej.DefaultIfEmpty(new XML_TIPO_TUBO())
                                    where filter.IsOtherMatch(geom, plant, t)
                                    select new
                                    {
                                        geom = geom,
                                        p = plant,
                                        t = t
                                    };

                    foreach (var element in selection)
                    {
                        Geometry geometry = new Geometry(element.geom, element.p, element.t);
                        return geometry;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return null;
        
        }

        /// <summary>
        /// Holds the GEOM code for FindPipeNames. A new instance per call keeps each query's
        /// criteria separate.
        /// </summary>
        private sealed class NameFilterContext
        {
            public string Name;

            internal bool IsOtherName(XML_GEOMETRY geom)
            {
                // ACTIVE uses exact double equality here as well. GEOM uses ordinal string
                // equality, so case and trailing spaces matter.
                return geom.GEOM == Name && geom.ACTIVE == EmbeddedDataReader.ReadDouble(105912);
            }
        }

        private sealed partial class IndexedNameContext
        {
            public int Index;
            public string Name;

            /// <summary>
            /// Index is compared with IDPLANT. In SumGeometryValue it receives the int type
            /// argument, so that argument acts as a plant id.
            /// </summary>
            internal bool IsMatch(XML_GEOMETRY geom)
            {
                return geom.GEOM == Name && geom.IDPLANT == Index;
            }
        }

        private sealed partial class PairNameContext
        {
            public string Name;
            public string Category;

            /// <summary>
            /// Only the geometry's GEOM and COIL_USE are tested. The plant and tube parameters are
            /// there so the method fits the three-way join's where clause.
            /// </summary>
            internal bool IsMatch(XML_GEOMETRY geom, XML_T_PLANT plant, XML_TIPO_TUBO tube)
            {
                return geom.GEOM == Name && geom.COIL_USE == Category;
            }
        }

        private sealed partial class TripleNameContext
        {
            public string Name;
            public string Suffix;
            public string Category;

            /// <summary>
            /// Unlike PairNameContext, this also reads the joined tube. With the left join, that
            /// tube may be the default instance created by DefaultIfEmpty.
            /// </summary>
            internal bool IsMatch(XML_GEOMETRY geom, XML_T_PLANT plant, XML_TIPO_TUBO tube)
            {
                return geom.GEOM == Name && geom.COIL_USE == Category && tube.OP_TUB_SUR == Suffix;
            }
        }

        private sealed class NameIndexContext
        {
            public string Name;
            public int Index;

            /// <summary>
            /// Index is compared with the geometry's own ID, not with a plant id.
            /// </summary>
            internal bool IsIndexMatch(XML_GEOMETRY geom, XML_T_PLANT plant)
            {
                // Rows pass only if their plant is the plant currently held in ParameterStore. That store is read again for every joined row, so a change
                // during enumeration affects the remaining rows.
                return plant.ID == ParameterStore.GetInstance().IDPLANT
                    && geom.GEOM == Name
                    && geom.ID == Index;
            }
        }

        private sealed partial class FlaggedNameContext
        {
            public string Name;
            public bool Flag;
            public string Category;
            public string Code;

            /// <summary>
            /// Code is compared with SURF, and Name with GEOM. The plant and tube arguments are not
            /// read.
            /// </summary>
            internal bool IsIndexMatch(XML_GEOMETRY geom, XML_T_PLANT plant, XML_TIPO_TUBO tube)
            {
                return geom.GEOM == Name && geom.SURF == Code && geom.COIL_USE == Category;
            }

            /// <summary>
            /// This is the same test without the SURF condition, used when the flag is false.
            /// </summary>
            internal bool IsOtherMatch(XML_GEOMETRY geom, XML_T_PLANT plant, XML_TIPO_TUBO tube)
            {
                return geom.GEOM == Name && geom.COIL_USE == Category;
            }
        }

        private sealed partial class FullNameContext
        {
            public string Tag;
            public string Name;
            public bool Flag;
            public string Kind;
            public string Category;
            public string Code;

            /// <summary>
            /// Code is tested against GEOM and Name against SURF. Plant codes are compared with
            /// ordinal string equality.
            /// </summary>
            internal bool IsIndexMatch(XML_GEOMETRY geom, XML_T_PLANT plant, XML_TIPO_TUBO tube)
            {
                return geom.GEOM == Code && geom.SURF == Name && geom.COIL_USE == Category && geom.OTTIM == Kind && plant.PlantCode == Tag;
            }

            /// <summary>
            /// This is IsIndexMatch without the SURF test. Plant code, GEOM, COIL_USE and OTTIM
            /// must still all match.
            /// </summary>
            internal bool IsOtherMatch(XML_GEOMETRY geom, XML_T_PLANT plant, XML_TIPO_TUBO tube)
            {
                return geom.GEOM == Code && geom.COIL_USE == Category && geom.OTTIM == Kind && plant.PlantCode == Tag;
            }
        }
    }
}
