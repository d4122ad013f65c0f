namespace Holders
{
    internal sealed partial class CoilCalculator3
    {
        /// <summary>
        /// Capacities of the tables and grids that ParseRecord fills in place. The data sets do
        /// not state their sizes, so these only have to cover the largest row and sub-row.
        /// </summary>
        private const int TableRows = 300;
        private const int GridColumns = 80;
        internal double[] table01 = new double[TableRows];
        internal double[] table02 = new double[TableRows];
        internal double[] table03 = new double[TableRows];
        internal double[] table04 = new double[TableRows];
        internal double[] table05 = new double[TableRows];
        internal double[] table06 = new double[TableRows];
        internal double[] table07 = new double[TableRows];
        internal double[] table08 = new double[TableRows];
        internal double[] table09 = new double[TableRows];
        internal double[] table10 = new double[TableRows];
        internal double[] table11 = new double[TableRows];
        internal double[] table12 = new double[TableRows];
        internal double[] table13 = new double[TableRows];
        internal double[] table14 = new double[TableRows];
        internal double[] table15 = new double[TableRows];
        internal double[] table16 = new double[TableRows];
        internal double[] table17 = new double[TableRows];
        internal double[,] grid01 = new double[TableRows, GridColumns];
        internal double[,] grid02 = new double[TableRows, GridColumns];
        internal double[,] grid03 = new double[TableRows, GridColumns];
        internal double[,] grid04 = new double[TableRows, GridColumns];
        internal double[,] grid05 = new double[TableRows, GridColumns];
        internal double[,] grid06 = new double[TableRows, GridColumns];
        internal double[,] grid07 = new double[TableRows, GridColumns];
        internal double[,] grid08 = new double[TableRows, GridColumns];
        internal double[,] grid09 = new double[TableRows, GridColumns];
        internal double[,] grid10 = new double[TableRows, GridColumns];
        internal double[,] grid11 = new double[TableRows, GridColumns];
        internal double[,] grid12 = new double[TableRows, GridColumns];
        internal double[,] grid13 = new double[TableRows, GridColumns];
        internal double[,] grid14 = new double[TableRows, GridColumns];
        /// <summary>
        /// Header values of the last parsed data set.
        /// </summary>
        internal double initialValueA;
        internal double initialValueB;
        /// <summary>
        /// Results of the last StepState call; see StepState for which branch sets which.
        /// </summary>
        internal double Coefficient01, Coefficient02, Coefficient03, Coefficient04, Coefficient05, Coefficient06, Coefficient07, Coefficient08;
        internal double Coefficient09, Coefficient10, Coefficient11, Coefficient12, Coefficient13, Coefficient14, Coefficient15, Coefficient16;
        internal double Coefficient17, Coefficient18, Coefficient19, Coefficient20, Coefficient21, Coefficient22, Coefficient23;

        // The saturated properties under the names the solvers read them by: pairs of liquid
        // and vapour values from table03 to table14, the glide from table15 and the surface
        // tension from table16. The Secondary values are the single-phase grid results.
        internal double LiquidEnthalpy { get { return Coefficient07; } }
        internal double VaporEnthalpy { get { return Coefficient08; } }
        internal double MinimumEnthalpy { get { return Coefficient07; } }
        internal double MaximumEnthalpy { get { return Coefficient08; } }
        internal double LiquidDensity { get { return Coefficient14; } }
        internal double VaporDensity { get { return Coefficient15; } }
        internal double LiquidSpecificHeat { get { return Coefficient16; } }
        internal double VaporSpecificHeat { get { return Coefficient17; } }
        internal double LiquidConductivity { get { return Coefficient18; } }
        internal double VaporConductivity { get { return Coefficient19; } }
        internal double LiquidViscosity { get { return Coefficient20; } }
        internal double VaporViscosity { get { return Coefficient21; } }
        internal double TemperatureGlide { get { return Coefficient22; } }
        internal double GlideSlope { get { return Coefficient22; } }
        internal double SurfaceTension { get { return Coefficient23; } }
        internal double SecondarySpecificHeat { get { return Coefficient02; } }
        internal double SecondaryConductivity { get { return Coefficient03; } }
        internal double SecondaryViscosity { get { return Coefficient04; } }
        // The superheated-vapour sections of CoilSolver (AdvanceStep, ComputeStep) read the vapour
        // value of the saturated state they evaluate before.
        internal double SpecificHeat { get { return Coefficient17; } }
        // The header sizing reads this after its second Solve: the first result slot of StepState.
        internal double Result { get { return Coefficient01; } }

        /// <summary>
        /// Single-phase film coefficient of the vapour in the tube. The properties are the vapour
        /// ones of the state the caller last evaluated at temperature.
        /// </summary>
        internal void ComputeFilmCoefficient(double massFlow, double temperature, out double coefficient)
        {
            coefficient = FilmCoefficient(massFlow, VaporSpecificHeat, VaporViscosity, VaporConductivity);
        }

        /// <summary>
        /// Dittus-Boelter, Nu = 0.023 Re^0.8 Pr^0.4 with Re = 4m/(pi d mu), on the inner diameter
        /// TubeCount.
        /// </summary>
        internal static double FilmCoefficient(double massFlow, double specificHeat, double viscosity, double conductivity)
        {
            double reynolds = 4 * massFlow / (System.Math.PI * DesignParameters.TubeCount * viscosity);
            return 0.023 * System.Math.Pow(reynolds, 0.8) * System.Math.Pow(specificHeat * viscosity / conductivity, 0.4) * conductivity / DesignParameters.TubeCount;
        }

        // The callers reach StepState under these names.
        internal void Solve(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void EvaluateState(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void ComputeProperties(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void CalculateProperties(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void ComputeState(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void ConvertState(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void Evaluate(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void Calculate(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
        internal void initXY2_func(int a, ref double c, ref double f, ref double g, ref double p, out int t, out string u) { StepState(a, ref c, ref f, ref g, ref p, out t, out u); }
    }
}
