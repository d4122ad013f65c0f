/*
 * Fills in derived values on a welveVia.Variables instance through Invoke calls, and reports
 * failure as a message in error instead of throwing. TrySolve first reads eight named parameters,
 * then matches a code taken from the variables against six stored integers and writes one fixed
 * set of fourteen targets for the matching case. It then multiplies two values into totalLength
 * and takes one of two paths, chosen by InstanceHolder0142: a direct truncate-and-round path, or a
 * path that splits counts between a lower and an upper bound. Order matters, because later reads
 * see what the case branches wrote.
 */
using System;

namespace Holders
{
	internal sealed partial class CoilSolver3
	{
		/// <summary>
		/// Returns a stored flag on success and another stored flag on failure; error is assigned
		/// only in the catch, so on success it keeps whatever the caller passed in.
		/// </summary>
		internal static bool TrySolve(ref welveVia.Variables variables, ref string error)
		{
			// Every exception in the body lands in the single catch below, including
			// OverflowException from Convert.ToInt32 and ArgumentOutOfRangeException from
			// Math.Round when the digits argument is outside 0 to 15.
			try
			{
				ParameterStore store = ParameterStore.GetInstance();
				// All eight parameters are fetched up front, before any branch, so a lookup that
				// throws ends the solve even on paths that never use that parameter.
				double defaultOffset = store.GetParameterValue(StringTable.ReadInternedString(4171));
				double ratioThreshold = store.GetParameterValue(StringTable.ReadInternedString(4180));
				double parameter3 = store.GetParameterValue(StringTable.ReadInternedString(4189));
				double parameter4 = store.GetParameterValue(StringTable.ReadInternedString(4198));
				double parameter5 = store.GetParameterValue(StringTable.ReadInternedString(4207));
				double parameter6 = store.GetParameterValue(StringTable.ReadInternedString(4216));
				double parameter7 = store.GetParameterValue(StringTable.ReadInternedString(4225));
				double parameter8 = store.GetParameterValue(StringTable.ReadInternedString(4234));
				int optionId = welveVia.XML_T_OPTIONS.GetInstance().FindIdByNameAndCode(StringTable.ReadInternedString(2154), StringTable.ReadInternedString(2165));
				// The same code is recomputed for each else-if, and the cases are tested in order.
				// If no stored value matches, none of the fourteen setters run and the targets
				// keep their earlier values.
				if(SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(66764)) {
					// The first case copies InstanceHolder0174 unchanged, while the other cases
					// divide it by a stored double or scale it by a ratio of two stored doubles.
					InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables));
					SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(66768));
					InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(66776));
					InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(66780));
					GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(66784));
					InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(66788));
					InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(66792));
					BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(66796));
					Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(66800));
					InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(66804));
					JadeField.Invoke(variables, SingletonHolder0484.Invoke(variables));
					InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(66808));
					ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(66816));
					SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(66820));
				} else if(SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(66824)) {
					InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(66828));
					SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(66836));
					InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(66844));
					InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(66848));
					GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(66852));
					InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(66856));
					InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(66860));
					BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(66864));
					Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(66868));
					InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(66872));
					// Math.Ceiling rounds up, so a quotient of 3.5 becomes 4 and 3.0 stays 3.
					JadeField.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(66876)));
					InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(66884));
					ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(66892));
					SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(66896));
				} else if(SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(66900)) {
					InstanceHolder0456.Invoke(variables, EmbeddedDataReader.ReadDouble(66904) * InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(66912));
					SingletonMarker119.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(66920));
					InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(66928));
					InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(66932));
					GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(66936));
					InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(66940));
					InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(66944));
					BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(66948));
					Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(66952));
					InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(66956));
					// In this case and the fifth, InstanceHolder1362 takes the rounded-up quotient
					// and JadeField takes a difference; the other cases do the reverse, so the two
					// targets swap roles between cases.
					InstanceHolder1362.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(66960)));
					JadeField.Invoke(variables, SingletonHolder0484.Invoke(variables) - SingletonHolder0612.Invoke(variables));
					ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(66968));
					SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(66972));
				} else if(SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(66976)) {
					InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(66980));
					SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(66988));
					InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(66996));
					InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(67000));
					GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(67004));
					InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(67008));
					InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(67012));
					BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(67016));
					Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(67020));
					InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(67024));
					JadeField.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(67028)));
					InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(67036));
					ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(67044));
					SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(67048));
				} else if(SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(67052)) {
					InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(67056));
					SingletonMarker119.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(67064));
					InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(67072));
					InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(67076));
					GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(67080));
					InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(67084));
					InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(67088));
					BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(67092));
					Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(67096));
					InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(67100));
					InstanceHolder1362.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(67104)));
					JadeField.Invoke(variables, SingletonHolder0484.Invoke(variables) - SingletonHolder0612.Invoke(variables));
					ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(67112));
					SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(67116));
				} else if(SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(67120)) {
					InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(67124));
					SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(67132));
					InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(67140));
					InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(67144));
					GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(67148));
					InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(67152));
					InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(67156));
					BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(67160));
					Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(67164));
					InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(67168));
					JadeField.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(67172)));
					InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(67180));
					ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(67188));
					SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(67192));
				}
				// These two writes run after the case chain whatever case matched, including when
				// none did.
				SharedInstanceHolder016.Invoke(variables, EmbeddedDataReader.ReadDouble(67196));
				CobaltHolder.Invoke(variables, EmbeddedDataReader.ReadDouble(67204));
				// Computed after the case writes, so it sees any change those writes made. For
				// example, 12.5 times 4 gives 50.
				double totalLength = SingletonHolder0072.Invoke(variables) * SingletonMarker124.Invoke(variables);
				// The cast keeps only the low 8 bits of the stored integer, so a value of 256
				// counts as false. When InstanceHolder0142 equals the first stored double, that
				// integer alone decides; otherwise the test is equality with a second stored
				// double.
				if((byte)(InstanceHolder0142.Invoke(variables) == EmbeddedDataReader.ReadDouble(67212) ? EmbeddedDataReader.ReadInt32(67228) : InstanceHolder0142.Invoke(variables) == EmbeddedDataReader.ReadDouble(67220) ? 1 : 0) != 0) {
					double stepValue = SpringHolder.Invoke(variables);
					// The cast truncates toward zero. A length of 50 and a step of 4 give 12.5,
					// stored as 12.
					SelfHolder071.Invoke(variables, (int)Math.Truncate(totalLength / stepValue));
					SingletonHolder0573.Invoke(variables, stepValue * SingletonHolder0484.Invoke(variables));
					InstanceHolder0823.Invoke(variables, totalLength - SharedInstanceHolder040.Invoke(variables));
					// When InstanceHolder1187 differs from the stored integer, the cast stored
					// integer decides; otherwise the comparison ServiceHolder133 <
					// SingletonMarker124 does.
					if((byte)(InstanceHolder1187.Invoke(variables) != EmbeddedDataReader.ReadInt32(67232) ? EmbeddedDataReader.ReadInt32(67236) : ServiceHolder133.Invoke(variables) < SingletonMarker124.Invoke(variables) ? 1 : 0) != 0) InstanceHolder43.Invoke(variables, EmbeddedDataReader.ReadInt32(67240));
					// Math.Round with a digits argument uses round-half-to-even, and the int cast
					// then drops any fraction. With zero digits, 5 times 1.3 is 6.5, which rounds
					// to 6.
					SelfHolder17.Invoke(variables, (int)Math.Round(SingletonHolder0484.Invoke(variables) * InstanceHolder0067.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadInt32(67244)));
					// The factor adds SingletonMarker036 to the InstanceHolder0067 factor and
					// subtracts ServiceHolder113 before rounding.
					SelfHolder111.Invoke(variables, (int)Math.Round(SingletonHolder0484.Invoke(variables) * (InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) + SingletonMarker036.Invoke(Holder0622.Invoke(variables))) - ServiceHolder113.Invoke(variables), EmbeddedDataReader.ReadInt32(67248)));
					ServiceHolder102.Invoke(variables, (int)Math.Round(SingletonHolder0484.Invoke(variables) * Holder0172.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadInt32(67252)));
					// The value is passed without rounding or an int cast, unlike the matching
					// write in the other path.
					Holder0372.Invoke(variables, SingletonHolder0484.Invoke(variables) - ServiceHolder113.Invoke(variables) - InstanceHolder0552.Invoke(variables) - InstanceHolder9.Invoke(variables));
				} else if(InstanceHolder0142.Invoke(variables) == EmbeddedDataReader.ReadDouble(67256)) {
					// Exact double equality picks between the store's defaultOffset and a stored
					// double.
					double offset = InstanceHolder1187.Invoke(variables) == EmbeddedDataReader.ReadInt32(67264) ? defaultOffset : EmbeddedDataReader.ReadDouble(67268);
					// This is an exact double equality. A length that differs only by rounding
					// error from its value rebuilt through Math.Truncate takes the other
					// adjustment.
					double remainderAdjustment = totalLength - offset == Math.Truncate((totalLength - offset) / EmbeddedDataReader.ReadDouble(67276)) * EmbeddedDataReader.ReadDouble(67284) ? EmbeddedDataReader.ReadInt32(67296) : EmbeddedDataReader.ReadInt32(67292);
					// The chosen adjustment is one of two stored integers and is simply added to
					// the offset.
					double totalOffset = offset + remainderAdjustment;
					// On the ratio < ratioThreshold path below, this value is overwritten.
					SingletonHolder0573.Invoke(variables, totalLength - totalOffset);
					// Double division does not throw. A zero SingletonHolder0484 gives infinity or
					// NaN, and NaN fails the threshold test, so it goes to the else branch.
					double ratio = SharedInstanceHolder040.Invoke(variables) / SingletonHolder0484.Invoke(variables);
					double lowerBound = EmbeddedDataReader.ReadDouble(67300);
					double upperBound = EmbeddedDataReader.ReadDouble(67308);
					if(ratio < ratioThreshold) {
						// The ratio is rounded before it becomes both bounds, so the later
						// distance ratio - lowerBound is exactly zero on this path.
						ratio = RoundingHelper.Round(ratio, EmbeddedDataReader.ReadDouble(67316), (Level)EmbeddedDataReader.ReadInt32(67324));
						lowerBound = ratio;
						upperBound = ratio;
						// Convert.ToInt32 throws OverflowException on NaN or out-of-range values,
						// for example when the rounded ratio is zero. The catch then reports the
						// message.
						SelfHolder071.Invoke(variables, Convert.ToInt32(Math.Truncate(SharedInstanceHolder040.Invoke(variables) / ratio)));
						SingletonHolder0573.Invoke(variables, ratio * SingletonHolder0484.Invoke(variables));
						InstanceHolder0823.Invoke(variables, totalLength - SharedInstanceHolder040.Invoke(variables));
					} else {
						// The ratio is snapped down via Math.Truncate. If the divisor and
						// multiplier were both 0.5, a ratio of 1.7 gives Truncate(3.4) = 3 and a
						// lowerBound of 1.5, and upperBound adds a stored step to that.
						lowerBound = Math.Truncate(ratio / EmbeddedDataReader.ReadDouble(67328)) * EmbeddedDataReader.ReadDouble(67336);
						upperBound = lowerBound + EmbeddedDataReader.ReadDouble(67344);
					}
					// Both fractions depend only on the distance ratio - lowerBound. On the
					// rounded path that distance is zero, so lowerFraction is 0 and lowerPart
					// becomes 0.
					double lowerFraction = (ratio - lowerBound) / EmbeddedDataReader.ReadDouble(67352);
					double upperFraction = EmbeddedDataReader.ReadDouble(67360) - (ratio - lowerBound) / EmbeddedDataReader.ReadDouble(67368);
					double lowerPart = SingletonHolder0484.Invoke(variables) * lowerFraction;
					double upperPart = SingletonHolder0484.Invoke(variables) * upperFraction;
					// The first share rounds the lower part's portion of the count.
					double firstShare = RoundingHelper.Round(lowerPart * InstanceHolder0067.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadDouble(67376), (Level)EmbeddedDataReader.ReadInt32(67384));
					// The second share takes the whole SingletonHolder0484 * InstanceHolder0067
					// minus the first share, so the two together return to about the full product,
					// apart from rounding.
					double secondShare = RoundingHelper.Round(SingletonHolder0484.Invoke(variables) * InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) - firstShare, EmbeddedDataReader.ReadDouble(67388), (Level)EmbeddedDataReader.ReadInt32(67396));
					// The int cast truncates the rounded sum.
					SelfHolder17.Invoke(variables, (int)(firstShare + secondShare));
					// The third share is the upper part's portion of the combined factor, less the
					// second share.
					double thirdShare = RoundingHelper.Round(upperPart * (InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) + SingletonMarker036.Invoke(Holder0622.Invoke(variables))) - secondShare, EmbeddedDataReader.ReadDouble(67400), (Level)EmbeddedDataReader.ReadInt32(67408));
					// The fourth share is whatever remains of the whole combined product after the
					// first three, so the four shares add up to about that product.
					double fourthShare = RoundingHelper.Round(SingletonHolder0484.Invoke(variables) * (InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) + SingletonMarker036.Invoke(Holder0622.Invoke(variables))) - (secondShare + firstShare + thirdShare), EmbeddedDataReader.ReadDouble(67412), (Level)EmbeddedDataReader.ReadInt32(67420));
					SelfHolder111.Invoke(variables, (int)(fourthShare + thirdShare));
					// The fifth and sixth shares follow the same split pattern as the first and
					// second, using Holder0172 as the factor.
					double fifthShare = RoundingHelper.Round(lowerPart * Holder0172.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadDouble(67424), (Level)EmbeddedDataReader.ReadInt32(67432));
					double sixthShare = RoundingHelper.Round(SingletonHolder0484.Invoke(variables) * Holder0172.Invoke(Holder0622.Invoke(variables)) - fifthShare, EmbeddedDataReader.ReadDouble(67436), (Level)EmbeddedDataReader.ReadInt32(67444));
					ServiceHolder102.Invoke(variables, (int)(fifthShare + sixthShare));
					// The remainder is the lower part minus the shares taken from it.
					double remainder = lowerPart - firstShare - fourthShare - fifthShare;
					// The balance subtracts that remainder again, so remainder + balance equals
					// SingletonHolder0484 - ServiceHolder113 - InstanceHolder0552 -
					// InstanceHolder9 up to floating error. That is the same value as the other
					// path, here truncated by the int cast.
					double balance = SingletonHolder0484.Invoke(variables) - ServiceHolder113.Invoke(variables) - InstanceHolder0552.Invoke(variables) - InstanceHolder9.Invoke(variables) - remainder;
					Holder0372.Invoke(variables, (int)(remainder + balance));
				}
				// The success result comes from a stored integer compared with zero.
				return EmbeddedDataReader.ReadInt32(67448) != 0;
			} catch(Exception ex) {
				// Only the exception message is kept; the exception type and stack are dropped.
				error = ex.Message;
				return EmbeddedDataReader.ReadInt32(67452) != 0;
			}
		}
	}
}
