/*
 * Answers selector and limit queries for coil design, mostly by handing the arguments to shared
 * table readers such as Geometries and the XML_T_* classes and returning their lists, dictionaries
 * or out values. Most table lookups first upper-case the plant name and turn it into an id through
 * XML_T_PLANTS. GetGlide and GetFluidFreezingPoint compute values through CoilCalculator3 and
 * CoefficientSolver instead. Selections arriving as text (op_01, op_02, op_03) go through Convert,
 * which throws on text that is not a number. GetGlide is the only method that catches exceptions.
 */
using System;
using System.Collections.Generic;
using Holders;
using Newtonsoft.Json;

namespace welveVia
{
    /// <summary>
    /// Class for interfacing with Csharp and Visual Basic
    /// </summary>
    public partial class Calculation
    {
        /// <summary>
        /// Implementation of SURF type selector from xml file Geometries.xml
        /// </summary>
        /// <param name="geometry">Condenser o Evaporator</param>
        /// <returns>List of Surface designations</returns>
        public List<string> GetSURF(string geometry)
        {
            return Geometries.GetInstance().FindPipeNames(geometry);
        }

        /// <summary>
        /// Returns RF.Coefficient22 from a calculation at the given temperature. It returns 0 when
        /// the refrigerant record reports an error, when the calculation reports one, or when
        /// anything throws.
        /// </summary>
        public double GetGlide(string Refrigerant, double EvapTemp)
        {
            double GlideRes = (double)0;

            try
            {

                double T1 = (double)0, T2 = (double)0;
                string ResultsData = "";


                CoilCalculator3 RF = new CoilCalculator3();
                RF.ParseRecord(Refrigerant, out T1, out T2, out ResultsData);
                // An empty ResultsData means success. Any message skips the calculation and leaves
                // the result at 0.
                if ((ResultsData == ""))
                {

                    // The switch has only a default branch, so it runs whenever the record parsed
                    // cleanly.
                    switch (ResultsData)
                    {
                        default:

                            double T = (double)0, TD = (double)0, C = (double)0, V = (double)0;
                            int N = (int)0;
                            // Kelvin to Celsius: an EvapTemp of 268.15 gives T = -5.
                            T = ( EvapTemp - (double)273.15 );
                            // T, TD, C and V are passed by ref, so the call may change them.
                            // ResultsData is reused to carry this call's error text.
                            RF.initXY2_func(EmbeddedDataReader.ReadInt32(95900), ref T, ref TD, ref C, ref V, out N, out ResultsData);
                            if ((ResultsData == ""))
                                GlideRes = RF.Coefficient22;


                            break;
                    }
                }

            }

            catch (Exception ex)
            {
                // Every failure collapses to 0, so callers cannot tell an error apart from a zero
                // glide.
                GlideRes = (double)0;
            }

            return GlideRes;
        }

        /// <summary>
        /// Implementation of pattern list from xml file Geometries.xml
        /// </summary>
        /// <returns>list of distance pattern for coil generation</returns>
        public List<List<string>> GetPATTERN()
        {
            return Geometries.GetInstance().GetPlantTable();
        }

        /// <summary>
        /// Picks the evaporation, condensation or high-limit pressure of the named refrigerant by
        /// calc_type. An unknown refrigerant or an unmatched calc_type gives 0. calc_type must not
        /// be null once the refrigerant is found, because Equals is called on it.
        /// </summary>
        public double GetPS(string description, string calc_type)

        {
            XML_T_FREON tfreon = XML_T_FREON_REFRIG.GetInstance().FindFreon(description);

            if (tfreon == null)
                return (double)0;

            else if (calc_type.Equals(Constants.CalcType.EVAP))
                return tfreon.EvaporationPressure;

            else if (calc_type.Equals(Constants.CalcType.COND))
                return tfreon.CondensationPressure;

            else if (calc_type.Equals(Constants.CalcType.CRITIC))
                return tfreon.HighPressureLimit;

            else
                return (double)0;


        }

        /// <summary>
        /// Implementation of OP_01 (Tube Outside Diameter) type selector from xml file T_TUBI_SCAMBIO.xml
        /// </summary>
        /// <param name="geom">Condenser o Evaporator</param>
        /// <param name="plant">Preproduction or Production</param>
        /// <param name="coil_use">OEM or AfterSell</param>
        /// <returns>list of format "tube-code: tube-outside-diameter"</returns>
        public List<string> GetOP_01(string geom, string plant, string coil_use)
        {
            // plant must not be null, since it is upper-cased before being mapped to a plant id.
            return XML_T_TUBI_SCAMBIO.GetDefault().GetDistinctPipeValues(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), coil_use);
        }

        /// <summary>
        /// Implementation of OP_09 (Tube Code) type selector from xml file T_TUBI_SCAMBIO.xml
        /// </summary>
        public List<string> GetOP_09(string geom, string plant, string coil_use, double op_press, string op_01)
        {
            return XML_T_TUBI_SCAMBIO.GetDefault().GetPipeRangeValues(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), coil_use, op_press, Convert.ToDouble(op_01));
        }

        /// <summary>
        /// Implementation of OP_02 (Fin Geometry ID) type selector from xml file T_ALETTE.xml
        /// </summary>
        public List<string> GetOP_02(string geom, string plant, string surf)
        {
            return XML_T_ALETTE.GetInstance().CollectValues(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), surf);
        }

        /// <summary>
        /// Implementation of OP_03 (Fin Geometry) type selector from xml file T_ALETTE.xml
        /// </summary>
        public List<string> GetOP_03(string geom, string plant, string surf, string op_02)
        {
            // op_02 must parse as an Int32. Otherwise Convert throws before the table is queried.
            return XML_T_ALETTE.GetInstance().CollectFormattedValues(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), surf, Convert.ToInt32(op_02));
        }

        /// <summary>
        /// implementation of T_LAV_TUBI.xml index
        /// </summary>
        public void GetDM_FL_MIN_MAX(string geom, string plant, out double DM_FL_MIN, out double DM_FL_MAX)
        {
            DM_FL_MIN = 0;
            DM_FL_MAX = 0;

            XML_T_LAV_TUBI.GetInstance().ComputeRange(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), out DM_FL_MIN, out DM_FL_MAX);
        }

        /// <summary>
        /// implementation of T_MANDRINATURE.xml index
        /// </summary>
        public void GetMA_EX_MIN_MAX(string geom, string plant, string coil_use, string op_09, out double MA_EX_MNL, out double MA_EX_MXL)
        {
            MA_EX_MXL = 0;
            MA_EX_MNL = 0;

            XML_T_MANDRINATURE.GetInstance().LookupValues(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), coil_use, op_09, out MA_EX_MNL, out MA_EX_MXL);
        }

        /// <summary>
        /// FluidType 0, 1 and 2 pick the solver for ethylene glycol, propylene glycol and salt
        /// solution. Any other value leaves FreezingTemp at 0.0. Concentrate is passed on
        /// unchanged.
        /// </summary>
        public void GetFluidFreezingPoint(int FluidType, double Concentrate, out double FreezingTemp)
        {
            FreezingTemp = 0.0;

            CoefficientSolver f = new CoefficientSolver();

            switch (FluidType)
            {
                case 0:
                    f.FreezPTempGlycolEtileno(Concentrate, out FreezingTemp);

                    break;

                case 1:
                    f.FreezPTempGlycolPropileno(Concentrate, out FreezingTemp);

                    break;

                case 2:
                    f.FreezPTempSaltSolution(Concentrate, out FreezingTemp);

                    break;

                default:
                    FreezingTemp = 0.0;


                    break;
            }

        }

        public double GetMA_EX_MXT(string geom, string plant)
        {
            // Returns one value for the geometry and plant. GetOP_44 uses the same lookup as one
            // of its two limits.
            return XML_T_MANDRINATURE.GetInstance().LookupValue(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()));
        }

		public void GetMA_PR_NTMN_MX(string geom, string surf, string plant, out double MA_PR_NTMN, out double MA_PR_NTMX)
		{
			// The minimum and maximum come from different tables. The minimum comes from the press
			// table and depends on surf, while the maximum comes from Geometries and ignores surf.
			MA_PR_NTMN = XML_T_PRESSE.GetInstance().SumAmount(geom, surf, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()));

			MA_PR_NTMX = Geometries.GetInstance().SumGeometryValue(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()));
		}


        public List<string> GetOP_44(string geom, string plant, string coil_use, string surf, double nt, double dm_fh_max)
        {
            List<string> retVal = new List<string>();

            // Both arms of the conditional are nonzero, so the flag passed is true for every surf.
            Geometry op44Geometry = Geometries.GetInstance().FindGeometryByFlag(geom, surf, (surf == "LF-21" ? (int)3 : (int)2) != 0, coil_use);


            // An nt of 0 means the tube count is derived from the maximum height. For example,
            // dm_fh_max 510 with DM_PAS_TU 25 gives 20.4, and Math.Ceiling rounds it to 21.
            if (nt == (double)0)
                nt = Math.Ceiling(dm_fh_max / op44Geometry.DM_PAS_TU);

            double MA_PR_MAX = XML_T_PRESSE.GetInstance().SumRate(geom, surf, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()));
            double MA_EX_MXT = XML_T_MANDRINATURE.GetInstance().LookupValue(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()));

            // The two extra options are offered only when the lower of the press and mandrel
            // limits is strictly above nt. With limits 30 and 24, nt 20 yields four entries, while
            // nt 24 yields only two.
            if (Math.Min(MA_PR_MAX, MA_EX_MXT) > nt)
            {
                retVal.Add(Constants.OP_44.STANDARD);
                retVal.Add(Constants.OP_44.ALTERNATIVE);
                retVal.Add(Constants.CalcType.EVAP);
                retVal.Add(Constants.CalcType.CRITIC);
            }
            else
            {
                retVal.Add(Constants.OP_44.STANDARD);
                retVal.Add(Constants.OP_44.ALTERNATIVE);
            }

            return retVal;
        }

        /// <summary>
        /// Maps each fan id, cast to int, to its description. A repeated id makes Dictionary.Add
        /// throw an ArgumentException.
        /// </summary>
        public Dictionary<int, string> GetFANS_LIST()
        {
            Dictionary<int, string> results = new Dictionary<int, string>(); 

            List<XML_T_FAN> fans = XML_T_FANS.GetInstance().GetFanList();

            foreach (var fan in fans)
            {
                results.Add((int)fan.ID, fan.DESCRIPTION);
            }

            return results;
        }

        public Dictionary<int, RefrigerantData> GetREFRIG_LIST()
        {
            Dictionary<int, RefrigerantData> freonList = new Dictionary<int, RefrigerantData>();

            // Copies only the description, source and temperature limits of each refrigerant into
            // RefrigerantData, keyed by the table id.
            List<XML_T_FREON> freons = XML_T_FREON_REFRIG.GetInstance().getData();

            foreach (XML_T_FREON freon in freons)
            {
                RefrigerantData data = new RefrigerantData();

                data.Description = freon.DESCR;
                data.Source = freon.SOURCE;
                data.TMAX = freon.TMAX;
                data.TMIN = freon.TMIN;

                // A repeated Id throws an ArgumentException, so ids must be unique in the table.
                freonList.Add(freon.Id, data);
            }

            return freonList;
        }

        /// <summary>
        /// Returns the fin spacings whose real value lies inside the inclusive range that SumTotals
        /// computes for the chosen fin geometry. Each entry is keyed by that value. With a range of
        /// 2.0–3.0 and entries 1.8, 2.1 and 3.0, only 2.1 and 3.0 are kept.
        /// </summary>
        public Dictionary<double, string> GetFinsSpace(string geom, string plant, string surf, string op_02, string op_03)
        {            
            Dictionary<double, string> finsDict = new Dictionary<double, string>();

            double minfinsspace, maxfinsspace;
            // Both variables are passed by ref, so they must be assigned before the call.
            // SumTotals then fills in the range.
            minfinsspace = maxfinsspace = (double)0;

            XML_T_ALETTE.GetInstance().SumTotals(geom, XML_T_PLANTS.GetInstance().GetPlantId(plant.ToUpper()), surf, Convert.ToInt32(op_02), Convert.ToInt32(op_03), ref minfinsspace, ref maxfinsspace);

            List<XML_T_FINSPACE> finsSpaceData = XML_T_FINSSPACE.GetInstance().FinsSpaceList;

            foreach (XML_T_FINSPACE finsSpace in finsSpaceData)
            {
                // Both bounds are inclusive, so an entry equal to a limit is kept.
                if ((finsSpace.VALORE_REALE >= minfinsspace) && (finsSpace.VALORE_REALE <= maxfinsspace))
                {
                    // Two entries with the same real value inside the range would make Add throw
                    // an ArgumentException.
                    finsDict.Add(finsSpace.VALORE_REALE, finsSpace.Val);
                }
            }

            return finsDict;
        }
    }

    
}
