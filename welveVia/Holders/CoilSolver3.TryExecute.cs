 /*
  * Computes a chain of dependent values for one solve step. It reads inputs from the caller's
  * Variables, numeric constants from EmbeddedDataReader and figures from lookups keyed by
  * InstanceHolder0752, and hands each result back through two-argument Access calls. Later steps
  * read values that earlier steps have just passed back, so the order of the statements matters.
  * Any exception in the chain is caught, its message is stored in error, and an embedded flag
  * becomes the result.
  */
 using welveVia;
using System;

namespace Holders
{
    internal sealed partial class CoilSolver3
    {
        /// <summary>
        /// Returns true or false from embedded integers instead of literals; error is only assigned
        /// when an exception is caught.
        /// </summary>
        internal static bool TryExecute(ref Variables variables, ref string error)
        {
            try
            {
                // The first and last branches make the same two calls and differ only in the
                // constant scaling InstanceHolder0075 for SelfHolder54. The middle branch derives
                // InstanceHolder1353 from a difference divided by a constant and leaves
                // SelfHolder54 unset.
                if (InstanceHolder0083.Access(variables) > EmbeddedDataReader.ReadDouble(68572))
                {
                    SelfHolder1413.Access(variables, GeometryNumbers.Access(InstanceHolder0752.Access(variables)) * SingletonHolder0072.Access(variables));
                    InstanceHolder1353.Access(variables, Holder0883.Access(InstanceHolder0752.Access(variables)));
                    SelfHolder54.Access(variables, SingletonHolder0132.Access(variables) + EmbeddedDataReader.ReadDouble(68580) * InstanceHolder0075.Access(variables));
                }
                else if (Holder1083.Access(variables) > EmbeddedDataReader.ReadDouble(68588))
                {
                    SelfHolder1413.Access(variables, GeometryNumbers.Access(InstanceHolder0752.Access(variables)) * SingletonHolder0072.Access(variables));
                    InstanceHolder1353.Access(variables, (Holder1083.Access(variables) - SingletonHolder0132.Access(variables)) / EmbeddedDataReader.ReadDouble(68596));
                }
                else
                {
                    SelfHolder1413.Access(variables, GeometryNumbers.Access(InstanceHolder0752.Access(variables)) * SingletonHolder0072.Access(variables));
                    InstanceHolder1353.Access(variables, Holder0883.Access(InstanceHolder0752.Access(variables)));
                    SelfHolder54.Access(variables, SingletonHolder0132.Access(variables) + EmbeddedDataReader.ReadDouble(68604) * InstanceHolder0075.Access(variables));
                }
                // The comparison picks which of two lookups keyed by InstanceHolder0752 feeds
                // Holder0253.
                if (SingletonMarker124.Access(variables) > EmbeddedDataReader.ReadDouble(68612))
                    Holder0253.Access(variables, Holder0972.Access(InstanceHolder0752.Access(variables)));
                else
                    Holder0253.Access(variables, InstanceHolder0776.Access(InstanceHolder0752.Access(variables)));
                // Math.Round with a digit count throws ArgumentOutOfRangeException unless that
                // count is between 0 and 15; the catch below handles it.
                Holder0253.Access(variables, Math.Round(SelfHolder100.Access(variables), EmbeddedDataReader.ReadInt32(68620)));
                // Ceiling rounds toward positive infinity: 3.2 gives 4, and -3.2 gives -3.
                Holder006.Access(variables, Math.Ceiling(ServiceHolder112.Access(InstanceHolder0752.Access(variables))));
                SingletonHolder1012.Access(variables, ServiceHolder112.Access(InstanceHolder0752.Access(variables)) + ServiceHolder037.Access(variables) + EmbeddedDataReader.ReadDouble(68624));
                SingletonHolder1012.Access(variables, ValueHelpers.SnapToStep(SelfHolder124.Access(variables), EmbeddedDataReader.ReadDouble(68632), EmbeddedDataReader.ReadDouble(68640)));
                // The double remainder keeps the sign of the dividend, so 7 % 2 is 1 but -7 % 2 is
                // -1. The equality test is exact, so only an exact remainder selects the first
                // branch.
                if (SpringHolder.Access(variables) % EmbeddedDataReader.ReadDouble(68648) == EmbeddedDataReader.ReadDouble(68656))
                    InstanceHolder0447.Access(variables, SelfHolder052.Access(variables) + SelfHolder124.Access(variables) + SelfHolder100.Access(variables));
                else
                    InstanceHolder0447.Access(variables, SelfHolder052.Access(variables) + SelfHolder124.Access(variables) * EmbeddedDataReader.ReadDouble(68664));
                InstanceHolder1332.Access(variables, Holder0753.Access(DesignParameters.ScaleValue) - EmbeddedDataReader.ReadDouble(68672));
                ThicketHolder.Access(variables, SingletonHolder1303.Access(InstanceHolder0752.Access(variables)) * SingletonMarker124.Access(variables));
                SharedMarker.Access(variables, Math.Round(ServiceHolder037.Access(variables) / EmbeddedDataReader.ReadDouble(68680) + EmbeddedDataReader.ReadDouble(68688), EmbeddedDataReader.ReadInt32(68696)));
                // With no digit count, Math.Round rounds midpoints to the even neighbour: 2.5
                // becomes 2 and 3.5 becomes 4.
                Holder0513.Access(variables, Math.Round(ServiceHolder037.Access(variables) + EmbeddedDataReader.ReadDouble(68700)));
                InstanceHolder106.Access(variables, Math.Round(ServiceHolder037.Access(variables) + EmbeddedDataReader.ReadDouble(68708), EmbeddedDataReader.ReadInt32(68716)));
                // The outer test picks between two formula families. Within each family, the inner
                // conditional decides whether CopseHolder adds a term scaled by
                // InstanceHolder0467.
                if (SpringHolder.Access(variables) % EmbeddedDataReader.ReadDouble(68720) == EmbeddedDataReader.ReadDouble(68728))
                {
                    // When CopseHolder is at or below the threshold, the embedded flag alone
                    // decides and SelfHolder52 is not read. Above it, only the SelfHolder52
                    // comparison counts.
                    if (CopseHolder.Access(variables) <= EmbeddedDataReader.ReadInt32(68736) ? EmbeddedDataReader.ReadInt32(68744) != 0 : SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(68740))
                        SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(68748) * SharedInstanceHolder044.Access(variables) + (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(68756)) * EmbeddedDataReader.ReadInt32(68760) * InstanceHolder0467.Access(variables) + Holder0923.Access(variables));
                    else SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(68764) * SharedInstanceHolder044.Access(variables) + InstanceHolder0467.Access(variables));
                }
                else
                {
                    if (CopseHolder.Access(variables) <= EmbeddedDataReader.ReadInt32(68772) ? EmbeddedDataReader.ReadInt32(68780) != 0 : SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(68776))
                        SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(68784) * SharedInstanceHolder044.Access(variables) + (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(68792)) * InstanceHolder0467.Access(variables));
                    else SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(68796) * SharedInstanceHolder044.Access(variables));
                }
                // The negated test yields 1 when InstanceHolder1164 plus the constant is below
                // SelfHolder075, or when either side is NaN, because any comparison with NaN is
                // false. That 1 or 0 is then matched against an embedded integer.
                if ((!(InstanceHolder1164.Access(variables) + EmbeddedDataReader.ReadDouble(68804) >= SelfHolder075.Access(variables)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(68812))
                    SharedHolder121.Access(variables, InstanceHolder1164.Access(variables) + EmbeddedDataReader.ReadDouble(68816));
                SharedHolder121.Access(variables, ValueHelpers.SnapToStep(SelfHolder075.Access(variables), EmbeddedDataReader.ReadDouble(68824), EmbeddedDataReader.ReadDouble(68832)));
                // The result is the gap between SelfHolder075 and InstanceHolder1164, divided by a
                // constant and rounded to the embedded digit count.
                ServiceHolder131.Access(variables, Math.Round((SelfHolder075.Access(variables) - InstanceHolder1164.Access(variables)) / EmbeddedDataReader.ReadDouble(68840), EmbeddedDataReader.ReadInt32(68848)));
                Sentinel002.Access(variables, Math.Round(Holder0893.Access(variables), EmbeddedDataReader.ReadInt32(68852)));
                // The paths pass back different values. The first branch sets SharedMarker or
                // InstanceHolder106, and the second sets Sentinel016, so each path leaves the
                // other's targets as they already were.
                if (SpringHolder.Access(variables) % EmbeddedDataReader.ReadDouble(68856) == EmbeddedDataReader.ReadDouble(68864))
                {
                    if (SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(68872))
                        SharedMarker.Access(variables, SelfHolder075.Access(variables) - EmbeddedDataReader.ReadDouble(68876) * InstanceHolder0467.Access(variables));
                    else InstanceHolder106.Access(variables, SelfHolder075.Access(variables) - EmbeddedDataReader.ReadDouble(68884) * SharedInstanceHolder044.Access(variables) - (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(68892)) * EmbeddedDataReader.ReadInt32(68896) * InstanceHolder0467.Access(variables));
                }
                else
                {
                    if (SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(68900))
                        Sentinel016.Access(variables, SelfHolder075.Access(variables) - SharedInstanceHolder044.Access(variables));
                    else Sentinel016.Access(variables, SelfHolder075.Access(variables) - SharedInstanceHolder044.Access(variables) - (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(68904)) * InstanceHolder0467.Access(variables));
                }
                // Both statements compute InstanceHolder0075 plus ServiceHolder037 divided by a
                // constant, each with its own embedded divisor.
                SharedInstanceHolder075.Access(variables, InstanceHolder0075.Access(variables) + ServiceHolder037.Access(variables) / EmbeddedDataReader.ReadDouble(68908));
                SharedInstanceHolder075.Access(variables, InstanceHolder0075.Access(variables) + ServiceHolder037.Access(variables) / EmbeddedDataReader.ReadDouble(68916));
                // CopseHolder is divided into SingletonHolder0132 only above the threshold;
                // otherwise an embedded constant is used.
                if (CopseHolder.Access(variables) > EmbeddedDataReader.ReadInt32(68924)) SingletonMarker006.Access(variables, Math.Round(SingletonHolder0132.Access(variables) / CopseHolder.Access(variables), EmbeddedDataReader.ReadInt32(68928))); else SingletonMarker006.Access(variables, EmbeddedDataReader.ReadDouble(68932));
                // Depending on SelfHolder52, SingletonHolder0072 is either divided by CopseHolder
                // or used whole before the constant is subtracted. Both results are scaled by
                // DesignParameters.Factor.
                if (SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(68940)) InstanceHolder0786.Access(variables, (SingletonHolder0072.Access(variables) / CopseHolder.Access(variables) - EmbeddedDataReader.ReadDouble(68944)) * DesignParameters.Factor); else InstanceHolder0786.Access(variables, (SingletonHolder0072.Access(variables) - EmbeddedDataReader.ReadDouble(68952)) * DesignParameters.Factor);
                // The success flag is read from embedded data: any nonzero integer means true.
                return EmbeddedDataReader.ReadInt32(68960) != 0;
            }
            catch (Exception ex)
            {
                // Nothing here undoes the steps that ran before the throw, so values passed back
                // by earlier calls remain.
                error = ex.Message;
                return EmbeddedDataReader.ReadInt32(68964) != 0;
            }
        }
    }
}
