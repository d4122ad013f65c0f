/*
 * Starts a solving session by loading the caller's variables into DesignParameters, rejecting an
 * out-of-range mass flow, then running one Step between two CheckFlags calls. All result codes,
 * bounds and flags are read from EmbeddedDataReader at fixed offsets.
 */
namespace Holders
{
    internal sealed partial class StepSolver
    {
        internal StepSolver()
        {
        }

        internal int StartSession(welveVia.Variables variables, ref string message)
        {
            DesignParameters.LoadVariables(ref variables);
            int outOfRange;
            // The mass flow range test applies only when the exchange mode equals a stored value
            // and the mass flow differs from another stored value; otherwise outOfRange takes a
            // stored default.
            if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(11768) && DesignParameters.MassFlow != EmbeddedDataReader.ReadDouble(11776))
            {
                // Below the lower bound gives a stored code, above the upper bound gives 1, and
                // within the bounds gives 0.
                outOfRange = DesignParameters.MassFlow < EmbeddedDataReader.ReadDouble(11784) ? EmbeddedDataReader.ReadInt32(11800) : DesignParameters.MassFlow > EmbeddedDataReader.ReadDouble(11792) ? 1 : 0;
            }
            else
            {
                outOfRange = EmbeddedDataReader.ReadInt32(11804);
            }

            // Any nonzero value returns early with a message, before any flags are checked or Step
            // runs.
            if (outOfRange != 0)
            {
                message = StringTable.ReadInternedString(1228);
                return EmbeddedDataReader.ReadInt32(11808);
            }

            DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(11812) != 0, EmbeddedDataReader.ReadInt32(11816) != 0);
            int status = EmbeddedDataReader.ReadInt32(11820);
            // Step overwrites both status and message through its out parameters.
            Step(EmbeddedDataReader.ReadInt32(11824) != 0, out status, out message);
            DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(11828) != 0, EmbeddedDataReader.ReadInt32(11832) != 0);
            return EmbeddedDataReader.ReadInt32(11836);
        }
    }
}
