/*
 * Computes TH by choosing one of three coefficient sets, read from embedded data at fixed offsets,
 * according to param43. Within the chosen set, one input may first be derived from the other
 * through a sum of power terms. A CoefficientSolver method then fills the shared DesignParameters
 * core dimensions and TH, and TH is returned.
 */
using Holders;
using static Holders.EmbeddedDataReader;
using static System.Math;

namespace welveVia
{
    public partial class Calculation

    {
        /// <summary>
        /// param43 picks the branch, and param42 is the value handed to the solver. param59 only
        /// matters when a branch's second test holds and param42 is rebuilt from it. If param43
        /// matches none of the three stored codes, no solver runs and the TH already held in
        /// DesignParameters is returned unchanged.
        /// </summary>
        public double GetTH_TFR(int param43, double param42, double param59)
        {
            var solver = new CoefficientSolver();
            // ex is read once and passed to whichever solver method runs.
            var ex = ReadDouble(96020);
            if (param43 == ReadInt32(96028))
            {
                // The ternary turns the exact double comparison into 1 or 0, so the stored integer
                // decides whether this test fires on equality or on inequality. The else-if is
                // tested only when this test fails. When it passes, param42 is replaced by five
                // power terms of param59 plus a linear term and a constant, before the solver
                // call.
                if ((param42 == ReadDouble(96032) ? 1 : 0) == ReadInt32(96040))
                    param59 = (ReadDouble(96044) * Pow(param42, ReadDouble(96052))) + (ReadDouble(96060) * Pow(param42, ReadDouble(96068))) - (ReadDouble(96076) * Pow(param42, ReadDouble(96084))) + (ReadDouble(96092) * Pow(param42, ReadDouble(96100))) - (ReadDouble(96108) * Pow(param42, ReadDouble(96116))) + (ReadDouble(96124) * param42) - ReadDouble(96132);
                else if ((param59 == ReadDouble(96140) ? 1 : 0) == ReadInt32(96148))
                    param42 = (ReadDouble(96152) * Pow(param59, ReadDouble(96160))) - (ReadDouble(96168) * Pow(param59, ReadDouble(96176))) + (ReadDouble(96184) * Pow(param59, ReadDouble(96192))) - (ReadDouble(96200) * Pow(param59, ReadDouble(96208))) - (ReadDouble(96216) * Pow(param59, ReadDouble(96224))) + (ReadDouble(96232) * param59) + ReadDouble(96240);
                // Writes all five outputs straight into DesignParameters fields, overwriting any
                // earlier results; TH among them becomes the return value.
                solver.ComputePropertiesA(param42, ex, out DesignParameters.CoreDimension1, out DesignParameters.CoreDimension2, out DesignParameters.CoreDimension3, out DesignParameters.CoreDimension4, out DesignParameters.TH);
            }
            else if (param43 == ReadInt32(96248))
            {
                // This block follows the same pattern with its own offsets, but some term signs
                // differ from the first branch, so the blocks are not interchangeable.
                if ((param42 == ReadDouble(96252) ? 1 : 0) == ReadInt32(96260))
                    param59 = (ReadDouble(96264) * Pow(param42, ReadDouble(96272))) + (ReadDouble(96280) * Pow(param42, ReadDouble(96288))) - (ReadDouble(96296) * Pow(param42, ReadDouble(96304))) + (ReadDouble(96312) * Pow(param42, ReadDouble(96320))) - (ReadDouble(96328) * Pow(param42, ReadDouble(96336))) + (ReadDouble(96344) * param42) - ReadDouble(96352);
                else if ((param59 == ReadDouble(96360) ? 1 : 0) == ReadInt32(96368))
                    param42 = (ReadDouble(96372) * Pow(param59, ReadDouble(96380))) - (ReadDouble(96388) * Pow(param59, ReadDouble(96396))) + (ReadDouble(96404) * Pow(param59, ReadDouble(96412))) - (ReadDouble(96420) * Pow(param59, ReadDouble(96428))) + (ReadDouble(96436) * Pow(param59, ReadDouble(96444))) + (ReadDouble(96452) * param59) + ReadDouble(96460);
                solver.ComputePropertiesB(param42, ex, out DesignParameters.CoreDimension1, out DesignParameters.CoreDimension2, out DesignParameters.CoreDimension3, out DesignParameters.CoreDimension4, out DesignParameters.TH);
            }
            else if (param43 == ReadInt32(96468))
            {
                if ((param42 == ReadDouble(96472) ? 1 : 0) == ReadInt32(96480))
                    param59 = (ReadDouble(96484) * Pow(param42, ReadDouble(96492))) + (ReadDouble(96500) * Pow(param42, ReadDouble(96508))) - (ReadDouble(96516) * Pow(param42, ReadDouble(96524))) - (ReadDouble(96532) * Pow(param42, ReadDouble(96540))) - (ReadDouble(96548) * Pow(param42, ReadDouble(96556))) + (ReadDouble(96564) * param42) + ReadDouble(96572);
                else if ((param59 == ReadDouble(96580) ? 1 : 0) == ReadInt32(96588))
                    param42 = (ReadDouble(96592) * Pow(param59, ReadDouble(96600))) - (ReadDouble(96608) * Pow(param59, ReadDouble(96616))) + (ReadDouble(96624) * Pow(param59, ReadDouble(96632))) - (ReadDouble(96640) * Pow(param59, ReadDouble(96648))) + (ReadDouble(96656) * Pow(param59, ReadDouble(96664))) + (ReadDouble(96672) * param59) + ReadDouble(96680);
                solver.ComputePropertiesC(param42, ex, out DesignParameters.CoreDimension1, out DesignParameters.CoreDimension2, out DesignParameters.CoreDimension3, out DesignParameters.CoreDimension4, out DesignParameters.TH);
            }
            // TH is read back from the shared field, so the result is whatever DesignParameters
            // holds after the branch.
            return DesignParameters.TH;
        }
    }
}
