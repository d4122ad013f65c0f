/*
 * Runs one coil-design pass over a shared welveVia.Variables record. TryRunStep may first lower a
 * working value, then calls CoilSolver2.Compute. If that leaves message empty, it sets derived
 * values, puts defaults into some variables, runs three more steps, and afterwards writes values
 * read from embedded data back into those variables. Any exception becomes the message text. Run
 * chains the validation, this step and the later steps, and stops at the first non-empty message.
 * The two lists and the step count are static, so every caller in the process shares them.
 */
using System;
using System.Collections.Generic;

namespace Holders {
    sealed internal partial class CoilSolver3 {
        public CoilSolver3() {}

        /// <summary>
        /// Static, so it is shared by all callers; the setter replaces the list object rather than
        /// clearing it.
        /// </summary>
        static List<double> sampleHistory = new List<double>();

        static List<double> resultHistory = new List<double>();

        /// <summary>
        /// Read from embedded data once, when the type is first initialised, not per call.
        /// </summary>
        static int stepCount = EmbeddedDataReader.ReadInt32(72644);

        internal static System.Collections.Generic.List<double> SampleHistory { get { return sampleHistory; } set { sampleHistory = value; } }

        internal static System.Collections.Generic.List<double> ResultHistory { get { return resultHistory; } set { resultHistory = value; } }

        internal static int StepCount { get { return stepCount; } set { stepCount = value; } }

        /// <summary>
        /// Returns flags read from embedded data rather than literal true or false. Callers such as
        /// Run rely on message, not on this result, to tell whether it failed.
        /// </summary>
        internal static bool TryRunStep(ref welveVia.Variables variables, ref string message) {
            try {
                var parameters = ParameterStore.GetInstance();
                // A new solver is made on each call, so no solver state carries over between
                // steps.
                var solver = new CoilSolver2();
                var resetWorkingValue = EmbeddedDataReader.ReadInt32(65900) != 0;
                // The bool result is turned into 0 or 1 and compared with an embedded integer, so
                // which outcome enters this branch depends on that stored value.
                if (((SharedInstanceHolder128.Invoke(variables) ? 1 : 0) == EmbeddedDataReader.ReadInt32(65904))) {
                    var step = parameters.GetParameterValue(StringTable.ReadInternedString(1261));
                    var threshold = parameters.GetParameterValue(StringTable.ReadInternedString(4142));
                    // When this value exceeds the embedded bound, the working value is left
                    // unchanged. Otherwise it is lowered by a scaled step while below threshold,
                    // or by the full step.
                    if ((SelfHolder052.Invoke(variables) > EmbeddedDataReader.ReadDouble(65908))) {
                    }
                    else if ((SharedInstanceHolder135.Invoke(variables) < threshold))
                        InstanceHolder09.Invoke(variables, (SharedInstanceHolder135.Invoke(variables) - (step * EmbeddedDataReader.ReadDouble(65916))));
                    else {
                        InstanceHolder09.Invoke(variables, (SharedInstanceHolder135.Invoke(variables) - step));
                        // This is the only branch that can change the reset flag, so the later
                        // reset at the end depends on the full-step path.
                        resetWorkingValue = EmbeddedDataReader.ReadInt32(65924) != 0;
                    }
                }
                solver.Compute(variables, ref message);
                // An empty message means Compute succeeded. Any text skips the rest and returns an
                // embedded flag.
                if (message == "") {
                    if ((InstanceHolder1216.Invoke(variables) == EmbeddedDataReader.ReadDouble(65928))) {
                        // The byte is nonzero when the first test picks the embedded integer, or
                        // when the second comparison matches. Nonzero selects the proportional
                        // form: for example SectionLength 10, a 5, b 3, EntryState 1 gives 10 * (5
                        // - 3) / (5 - 1) = 5.
                        if (((byte) ((InstanceHolder1202.Invoke(variables) == EmbeddedDataReader.ReadDouble(65936)) ? EmbeddedDataReader.ReadInt32(65956) : ((((SingletonHolder037.Invoke(variables) == EmbeddedDataReader.ReadDouble(65944)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(65952)) ? 1 : 0))) != 0)
                            SingletonHolder0974.Invoke(variables, ((DesignParameters.SectionLength * (SingletonHolder037.Invoke(variables) - InstanceHolder1202.Invoke(variables))) / (SingletonHolder037.Invoke(variables) - DesignParameters.EntryState)));
                        else
                            SingletonHolder0974.Invoke(variables, DesignParameters.SectionLength);
                        InstanceHolder0607.Invoke(variables, (InstanceHolder1216.Invoke(variables) * (EmbeddedDataReader.ReadDouble(65960) + SelfHolder032.Invoke(variables))));
                        SingletonMarker104.Invoke(variables, (InstanceHolder0174.Invoke(variables) * (EmbeddedDataReader.ReadDouble(65968) + SingletonHolder0372.Invoke(variables))));
                        SharedInstanceHolder029.Invoke(variables, (InstanceHolder0174.Invoke(variables) * (EmbeddedDataReader.ReadDouble(65976) - SharedHolder067.Invoke(variables))));
                    }
                    // Each flag starts from embedded data and is set again only when its variable
                    // matches the embedded sentinel and a default is written in.
                    var restoreMarker = EmbeddedDataReader.ReadInt32(65984) != 0;
                    var restoreAmber = EmbeddedDataReader.ReadInt32(65988) != 0;
                    var restoreSelf = EmbeddedDataReader.ReadInt32(65992) != 0;
                    var restoreScale = EmbeddedDataReader.ReadInt32(65996) != 0;
                    if ((SingletonMarker124.Invoke(variables) == EmbeddedDataReader.ReadDouble(66000))) {
                        SingletonMarker091.Invoke(variables, DesignParameters.FirstDefault);
                        restoreMarker = EmbeddedDataReader.ReadInt32(66008) != 0;
                    }
                    if ((SingletonHolder0072.Invoke(variables) == EmbeddedDataReader.ReadDouble(66012))) {
                        AmberField.Invoke(variables, DesignParameters.SecondDefault);
                        restoreAmber = EmbeddedDataReader.ReadInt32(66020) != 0;
                    }
                    if ((SpringHolder.Invoke(variables) == EmbeddedDataReader.ReadDouble(66024))) {
                        SelfHolder0172.Invoke(variables, DesignParameters.ThirdDefault);
                        restoreSelf = EmbeddedDataReader.ReadInt32(66032) != 0;
                    }
                    if ((SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(66036))) {
                        SelfHolder071.Invoke(variables, DesignParameters.UnitScale);
                        restoreScale = EmbeddedDataReader.ReadInt32(66044) != 0;
                    }
                    if (resetWorkingValue)
                        InstanceHolder09.Invoke(variables, EmbeddedDataReader.ReadDouble(66048));
                    // If a step's 0/1 result matches the embedded integer, the method returns at
                    // once, so the write-backs after these three steps do not run.
                    if (((TryCalculateSection(ref variables, ref message) ? 1 : 0) == EmbeddedDataReader.ReadInt32(66056)))
                        return EmbeddedDataReader.ReadInt32(66060) != 0;
                    if (((TrySolve(ref variables, ref message) ? 1 : 0) == EmbeddedDataReader.ReadInt32(66064)))
                        return EmbeddedDataReader.ReadInt32(66068) != 0;
                    if (((TryApplyRecord(ref variables, ref message) ? 1 : 0) == EmbeddedDataReader.ReadInt32(66072)))
                        return EmbeddedDataReader.ReadInt32(66076) != 0;
                    // These write constants read from embedded data, not the values held before
                    // the defaults were put in.
                    if (restoreMarker)
                        SingletonMarker091.Invoke(variables, EmbeddedDataReader.ReadDouble(66080));
                    if (restoreAmber)
                        AmberField.Invoke(variables, EmbeddedDataReader.ReadDouble(66088));
                    if (restoreSelf)
                        SelfHolder0172.Invoke(variables, EmbeddedDataReader.ReadDouble(66096));
                    if (restoreScale)
                        SelfHolder071.Invoke(variables, EmbeddedDataReader.ReadInt32(66104));
                }
                else
                    return EmbeddedDataReader.ReadInt32(66108) != 0;
                return EmbeddedDataReader.ReadInt32(66112) != 0;
            }catch (Exception ex) {
                // The exception text is kept in message, so Run stops at this step just as it does
                // for a reported failure.
                message = ex.Message;
                return EmbeddedDataReader.ReadInt32(66116) != 0;
            }
        }

        /// <summary>
        /// Runs one design: validation, the solving step, the header sizing, the extended and the
        /// coded values, then the report that adds variables to collection. Each step reports a
        /// failure through message, so the first non-empty message ends the run.
        /// </summary>
        internal static void Run(ref VariableCollection collection, MeasurementSet measures, ref welveVia.Variables variables, ref welveVia.Variables sharedVariables, string record, ref string message) {
            TryValidateRecord(record, ref variables, ref message);
            if (message != "") return;
            // The returned flag is ignored. Only message decides whether the run continues.
            TryRunStep(ref variables, ref message);
            if (message != "") return;
            // The header sizing sets ScaleValue, which the two steps after it read.
            TryCalculate(ref message);
            if (message != "") return;
            TryExecute(ref variables, ref message);
            if (message != "") return;
            // This is the overload that takes variables, separate from the message-only call
            // above.
            TryCalculate(ref variables, ref message);
            if (message != "") return;
            TryBuildReport(ref collection, ref variables, ref message);
        }
    }
}
