/*
 * Holds shared sample and weight lists with an iteration limit, and drives one design run. Run
 * calls validation, TryUpdate, tube bundle sizing, execution and export in turn, and it stops as
 * soon as any of them leaves a non-empty message. TryUpdate first adjusts one variable against
 * named parameters. It then evaluates the variables, writes derived lengths and defaults, and runs
 * three calculations. Last, it writes embedded values back into whichever defaulted variables are
 * flagged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using welveVia;

namespace Holders
{
	internal sealed partial class CoilCalculator
	{
		/// <summary>
		/// Static fields, so every caller shares these lists; the setters replace the list
		/// reference, and code still holding the old list keeps it.
		/// </summary>
		private static List<double> samples = new List<double>();
		private static List<double> weights = new List<double>();
		/// <summary>
		/// Read from embedded data once, during static initialization, and kept until the
		/// MaxIterations setter assigns a new value.
		/// </summary>
		private static int maxIterations = EmbeddedDataReader.ReadInt32(64708);

		internal static List<double> Samples
		{
			get { return samples; }
			set { samples = value; }
		}

		internal static List<double> Weights
		{
			get { return weights; }
			set { weights = value; }
		}

		internal static int MaxIterations
		{
			get { return maxIterations; }
			set { maxIterations = value; }
		}

		internal static bool TryUpdate(ref Variables variables, ref string error)
		{
			try
			{
				var parameters = ParameterStore.GetInstance();
				var cycleCalculator = new CycleCalculator();
				
				// Starts from embedded data and may be changed in the else branch below. It is
				// applied after the defaults are written and before TryCalculateCoil runs.
				var resetPending = EmbeddedDataReader.ReadInt32(59360) != 0;
				
				if (SharedInstanceHolder128.Invoke(variables) == (EmbeddedDataReader.ReadInt32(59364) != 0))
				{		
					// Both parameters are looked up by name only when the first check matches, so
					// a missing parameter matters only on that path.
					double offset = parameters.GetParameterValue(StringTable.ReadInternedString(1261));

                    double threshold = parameters.GetParameterValue(StringTable.ReadInternedString(4142));

					if (SelfHolder052.Invoke(variables) > EmbeddedDataReader.ReadDouble(59368))
					{
					}
					else if (SharedInstanceHolder135.Invoke(variables) < threshold)
					{
						// Subtracts offset scaled by an embedded factor; the branch below
						// subtracts the full offset and also resets resetPending.
						InstanceHolder09.Invoke(variables, SharedInstanceHolder135.Invoke(variables) -
						                    offset * EmbeddedDataReader.ReadDouble(59376));
					}
					else
					{
						InstanceHolder09.Invoke(variables, SharedInstanceHolder135.Invoke(variables) -
						                    offset);
						resetPending = EmbeddedDataReader.ReadInt32(59384) != 0;
					}
				}

				// Its error must stay empty for anything further to run; otherwise the method
				// takes the exit in the else branch.
				cycleCalculator.EvaluateVariables(variables, ref error);
				if (error == "")
				{
					if (InstanceHolder1216.Invoke(variables) == EmbeddedDataReader.ReadDouble(59388))
					{
						// When InstanceHolder1202 matches, the choice comes straight from embedded
						// data; otherwise it depends on whether SingletonHolder037 matches its
						// embedded value.
						bool useRatio = InstanceHolder1202.Invoke(variables) == EmbeddedDataReader.ReadDouble(59396)
							? EmbeddedDataReader.ReadInt32(59416) != 0
							: (SingletonHolder037.Invoke(variables) == EmbeddedDataReader.ReadDouble(59404)) == (EmbeddedDataReader.ReadInt32(59412) != 0);
						if (useRatio)
							SingletonHolder0974.Invoke(variables, DesignParameters.SectionLength * (SingletonHolder037.Invoke(variables) - InstanceHolder1202.Invoke(variables)) / (SingletonHolder037.Invoke(variables) - DesignParameters.EntryState));
						else
							SingletonHolder0974.Invoke(variables, DesignParameters.SectionLength);
						// Each of these three lines sets a value to a base variable times an
						// embedded constant, plus or minus another variable.
						InstanceHolder0607.Invoke(variables, InstanceHolder1216.Invoke(variables) * (EmbeddedDataReader.ReadDouble(59420) + SelfHolder032.Invoke(variables)));
						SingletonMarker104.Invoke(variables, InstanceHolder0174.Invoke(variables) * (EmbeddedDataReader.ReadDouble(59428) + SingletonHolder0372.Invoke(variables)));
						SharedInstanceHolder029.Invoke(variables, InstanceHolder0174.Invoke(variables) * (EmbeddedDataReader.ReadDouble(59436) - SharedHolder067.Invoke(variables)));
					}

					// Each restore flag changes when its variable equals its embedded value and is
					// replaced by a DesignParameters default. Flagged variables are overwritten
					// after the three calculations.
					var restoreFirst = EmbeddedDataReader.ReadInt32(59444) != 0;
					var restoreSecond = EmbeddedDataReader.ReadInt32(59448) != 0;
					var restoreThird = EmbeddedDataReader.ReadInt32(59452) != 0;
					var restoreScale = EmbeddedDataReader.ReadInt32(59456) != 0;
					
					if (SingletonMarker124.Invoke(variables) == EmbeddedDataReader.ReadDouble(59460))
					{
						SingletonMarker091.Invoke(variables, DesignParameters.FirstDefault);
						restoreFirst = EmbeddedDataReader.ReadInt32(59468) != 0;
					}
					if (SingletonHolder0072.Invoke(variables) == EmbeddedDataReader.ReadDouble(59472))
					{
						AmberField.Invoke(variables, DesignParameters.SecondDefault);
						restoreSecond = EmbeddedDataReader.ReadInt32(59480) != 0;
					}
					if (SpringHolder.Invoke(variables) == EmbeddedDataReader.ReadDouble(59484))
					{
						SelfHolder0172.Invoke(variables, DesignParameters.ThirdDefault);
						restoreThird = EmbeddedDataReader.ReadInt32(59492) != 0;
					}
					if (SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(59496))
					{
						SelfHolder071.Invoke(variables, DesignParameters.UnitScale);
						restoreScale = EmbeddedDataReader.ReadInt32(59504) != 0;
					}
					if (resetPending)
						InstanceHolder09.Invoke(variables, EmbeddedDataReader.ReadDouble(59508));

					// The calculations run in this order, and each result is compared with an
					// embedded flag; a match returns at once and skips the restores below.
					if (TryCalculateCoil(ref variables, ref error) ==
					    (EmbeddedDataReader.ReadInt32(59516) != 0))
						return EmbeddedDataReader.ReadInt32(59520) != 0;
					if (TryCalculateState(ref variables, ref error) == 
					    (EmbeddedDataReader.ReadInt32(59524) != 0))
						return EmbeddedDataReader.ReadInt32(59528) != 0;
					if (TryCalculate(ref variables, ref error) ==
					    (EmbeddedDataReader.ReadInt32(59532) != 0))
						return EmbeddedDataReader.ReadInt32(59536) != 0;
					if (restoreFirst)
						SingletonMarker091.Invoke(variables, EmbeddedDataReader.ReadDouble(59540));
					if (restoreSecond)
						AmberField.Invoke(variables, EmbeddedDataReader.ReadDouble(59548));
					if (restoreThird)
						SelfHolder0172.Invoke(variables, EmbeddedDataReader.ReadDouble(59556));
					if (restoreScale)
						SelfHolder071.Invoke(variables, EmbeddedDataReader.ReadInt32(59564));
				}
				else
					return(EmbeddedDataReader.ReadInt32(59568) != 0); 
				
				return (EmbeddedDataReader.ReadInt32(59572) != 0); // no issue...
			}
			catch (Exception ex)
			{
				// The exception text becomes the error, so Run sees a non-empty message and stops
				// before sizing.
				error = ex.Message;
				return(EmbeddedDataReader.ReadInt32(59576) != 0); // failure exit - there is an issue with running the calculation...
			}
		}

		/// <summary>
		/// Runs one design: validation, the calculation, the bundle sizing, the extended dimensions
		/// and the export into collection, in that order. Each step reports a failure through
		/// message, so the first non-empty message ends the run and is the result text.
		/// </summary>
		internal static void Run(ref VariableCollection collection, MeasurementSet measures, ref Variables variables, ref Variables sharedVariables, string input, ref string message)
		{
			TryValidate(input, ref variables, ref message);
			if (message != "") return;
			// The boolean result is ignored here; only the message decides whether the run
			// continues.
			TryUpdate(ref variables, ref message);
			if (message != "") return;
			// The sizing sets ScaleValue, which TryExecute reads.
			SizeTubeBundle(ref message);
			if (message != "") return;
			TryExecute(ref variables, ref message);
			if (message != "") return;
			TryExport(ref collection, ref variables, ref message);
		}
	}
}
