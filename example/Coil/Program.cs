using System;
using welveVia;

namespace Coil
{
    /// <summary>
    /// The coil library's caller: creates a Calculation, sends it a small request and asks a few
    /// selectors, printing what comes back or the exception that stops each call.
    /// </summary>
    static class Program
    {
        const string Request = "{\"OP_25\":1,\"DM_L_FIN\":600.0,\"MA_PR_PPI\":12}";

        static void Main()
        {
            Calculation calculation = Try("new Calculation()", () => new Calculation());
            if (calculation == null)
                return;
            Try("StartCalculation", () => calculation.StartCalculation(Request));
            Try("GetSURF", () => string.Join(", ", calculation.GetSURF("1")));
            Try("GetREFRIG_LIST", () => calculation.GetREFRIG_LIST().Count + " refrigerants");
            Try("GetFluidFreezingPoint", () =>
            {
                calculation.GetFluidFreezingPoint(0, 30, out double freezing);
                return freezing;
            });
        }

        static T Try<T>(string call, Func<T> run)
        {
            try
            {
                T result = run();
                Console.WriteLine(call + ": " + result);
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(call + " stopped: " + e.GetType().FullName + ": " + e.Message);
                return default(T);
            }
        }
    }
}
