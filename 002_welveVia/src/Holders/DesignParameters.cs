using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Holders
{
    /// <summary>
    /// Holds every shared input and working value of one coil calculation as static state, so all
    /// code in the process sees one copy. The fields fall into two groups. The fields without
    /// initializers start at 0, false or null. The fields with initializers are filled from
    /// embedded data on first use of the class. InitializeValues then overwrites most of both
    /// groups for a new run.
    /// </summary>
    static class DesignParameters
    {
        /// <summary>
        /// Fields from here to Value169 have no initializer, so they stay 0, false or null until
        /// InitializeValues runs. A calculation started before that call works with those defaults.
        /// Some of them, such as Value93, Value101 and Value150 to Value154, are never assigned in
        /// InitializeValues and keep whatever an earlier run left in them.
        /// </summary>
        public static double Value1;
        public static double EntryState;
        public static double Value2;
        public static double ExitState;
        public static double SectionLength;
        public static double EnthalpyDelta;
        public static double PressureDrop;
        public static double PreviousHeatRate;
        public static double ErrorMargin;
        public static double HeatRate;
        public static double Value3;
        public static double MassFlow;
        public static double HeatTransfer;
        public static double Value4;
        public static double HeatFlow;
        public static double Value5;
        public static double Value6;
        public static double Value7;
        public static double Value8;
        public static double Value9;
        public static double Value10;
        public static double Value11;
        public static double CurrentQuality;
        public static double Value12;
        public static double Value13;
        public static double Value14;
        public static double Value15;
        public static double Value16;
        public static double Value17;
        public static double Value18;
        public static double Value19;
        public static double Value20;
        public static double Value21;
        public static double Value22;
        public static double Value23;
        public static double Value24;
        public static double InletPressure;
        public static double Value25;
        public static double Value26;
        public static double Value27;
        public static double Value28;
        public static double Value29;
        public static double Value30;
        public static double Value31;
        public static double Value32;
        public static double Value33;
        public static double Value34;
        public static double Value35;
        public static double Value36;
        public static double Value37;
        public static double ReferencePressure;
        public static double Value38;
        public static double Value39;
        public static double Value40;
        public static double Value41;
        public static double Value42;
        public static double Value43;
        public static double Value44;
        public static double Value45;
        public static int UnitScale;
        public static int IntValue1;
        /// <summary>
        /// Stays null, not empty, until InitializeValues sets it to "". Code reading it before the
        /// first reset has to allow for null.
        /// </summary>
        public static string Text1;
        public static int IntValue2;
        public static double Value46;
        public static double Value47;
        public static double Value48;
        public static double Value49;
        public static double Value50;
        public static int IntValue3;
        public static int IntValue4;
        public static double Value51;
        public static double Value52;
        public static double Value53;
        public static double Value54;
        public static double Value55;
        public static double Value56;
        public static double Value57;
        public static double Value58;
        public static double Value59;
        public static double Value60;
        public static double Value61;
        public static double Value62;
        public static int IntValue5;
        public static double Value63;
        public static double Value64;
        public static string Text2;
        public static double Value65;
        public static double FirstTemperature;
        public static double Value66;
        public static double Value67;
        public static double Value68;
        public static double Value69;
        public static double Value70;
        public static double Value71;
        public static double Value72;
        public static double Value73;
        public static double Value74;
        public static double Value75;
        public static double Value76;
        public static double Value77;
        public static double Value78;
        public static double Value79;
        public static double Value80;
        public static double Value81;
        public static double Value82;
        public static double Value83;
        public static double Value84;
        public static double Value85;
        public static double Value86;
        public static double Value87;
        public static double Value88;
        public static double Value89;
        public static double Value90;
        public static double Value91;
        public static double Value92;
        public static double Value93;
        public static double Value94;
        public static double Value95;
        public static double Value96;
        public static double Value97;
        public static double Value98;
        public static double Value99;
        public static double Value100;
        public static double Value101;
        public static double Value102;
        public static double Value103;
        public static double Value104;
        public static double Value105;
        public static double Value106;
        public static double Value107;
        public static double Value108;
        public static double Value109;
        public static double Value110;
        public static double Value111;
        public static double Value112;
        public static double Value113;
        public static double Value114;
        public static double TotalHeat;
        public static double Value115;
        public static double Value116;
        public static double Value117;
        /// <summary>
        /// Set in InitializeValues from an Int32 in the embedded data. Any nonzero value there
        /// gives true, not only 1.
        /// </summary>
        public static bool Flag1;
        public static double Value118;
        public static double Value119;
        public static double Value120;
        public static int IntValue6;
        public static double Value121;
        public static double Value122;
        public static double Value123;
        public static double Value124;
        public static double Value125;
        public static double Value126;
        public static double Value127;
        public static double Value128;
        public static double Value129;
        public static double Value130;
        public static double Value131;
        public static double Value132;
        public static double Value133;
        public static double Value134;
        public static double CircuitType;
        public static double Value135;
        public static double Value136;
        /// <summary>
        /// Null before the first InitializeValues call and "" after it. A check that only tests for
        /// "" misses the first state.
        /// </summary>
        public static string FluidCode;
        public static double Value137;
        public static double Value138;
        public static double Value139;
        public static double Value140;
        public static double Value141;
        public static double Value142;
        public static double Value143;
        public static double Value144;
        public static double Value145;
        public static double Value146;
        public static double Value147;
        public static string Text3;
        public static double Value148;
        public static double Value149;
        public static double Value150;
        public static double Value151;
        public static double Value152;
        public static double Value153;
        public static double Value154;
        public static double Value155;
        public static double Value156;
        public static double Value157;
        public static double Value158;
        public static double StepStatus;
        public static double Value159;
        public static double Value160;
        public static double Value161;
        public static double Value162;
        public static double Value163;
        public static int IntValue7;
        public static double Value164;
        public static double Value165;
        public static double Value166;
        public static bool Flag2;
        public static bool Flag3;
        public static double Value167;
        public static double Value168;
        public static double Value169;
        /// <summary>
        /// The values below are read and written by name by the calculation steps. None has an
        /// initializer or is reset by InitializeValues, so each starts at 0, false or null.
        /// </summary>
        public static double AbortRequested;
        public static double AbsoluteOffset;
        public static double AccumulatedArea;
        public static double AdjustedTubeValue;
        public static double AirDensity;
        public static double AirFlowRate;
        public static double AirHumidity;
        public static double AirInletHumidity;
        public static double AirInletTemperature;
        public static double AirOutletRatio;
        public static double AirOutletTemperature;
        public static double AirPressureDrop;
        public static double AirSpecificVolume;
        public static double AirTemperature;
        public static double AirflowScale;
        public static double AnnulusFactorA;
        public static double AnnulusFactorB;
        public static double AnnulusInnerCoefficient;
        public static double AnnulusOuterCoefficient;
        public static double AreaPercentage;
        public static double AreaRatio;
        public static double AvailablePressure;
        public static double AverageTemperature;
        public static double BaseCoefficient;
        public static double BaseCost;
        public static double BaseEnthalpy;
        public static double BendAllowance;
        public static double BendLength;
        public static double BendPressureLoss;
        public static double BlendEndPitch;
        public static double BlendStartPitch;
        public static double BypassRatio;
        public static double CalculationMethod;
        public static double CalculationMode;
        public static double Capacity;
        public static double CharacteristicLength;
        public static double ChargeMass;
        public static double ChargeSectionA;
        public static double ChargeSectionB;
        public static double ChargeVolume;
        public static double CircuitCount;
        public static double CircuitDivisor;
        public static double CircuitMode;
        public static double CoatingConductivity;
        public static double CoatingThickness;
        public static double CoefficientA;
        public static double CoefficientB;
        public static double CoefficientC;
        public static double CoefficientInitialized;
        public static double CoefficientInput;
        public static double CoefficientRatio;
        public static double CoilDepth;
        public static double CoilHeight;
        public static double CoilInletEnthalpy;
        public static double CoilLength;
        public static double CoilWidth;
        public static double CollarArea;
        public static double CollarHeight;
        public static double ComputedHeatFlow;
        public static double Concentration;
        public static double CondensedWater;
        public static double Conductivity;
        public static double ContactFactor;
        public static double ContactResistance;
        public static double ConvergenceFactor;
        public static double ConvergenceTolerance;
        public static double CoreDimension1;
        public static double CoreDimension2;
        public static double CoreDimension3;
        public static double CoreDimension4;
        public static double CorrectionFactor;
        public static double CorrectionFactorA;
        public static double CorrectionFactorB;
        public static double CorrectionFactorC;
        public static double CorrectionLimit;
        public static string CorrectionMode;
        public static double CorrelationMode;
        public static string CorrelationType;
        public static double CorrugationAngle;
        public static double CurrentMode;
        public static double CurrentTableValue;
        public static double Deduction;
        public static double DefaultHeight;
        public static double DefaultOutletTerm;
        public static double DefaultPrimary;
        public static double DefaultSecondary;
        public static double DefaultTertiary;
        public static double Density;
        public static double DensityFactor;
        public static double DensityMode;
        public static double DewPoint;
        public static double DewPointMargin;
        public static double DiameterLimit;
        public static double Direction;
        public static double DischargeCoefficient;
        public static double DropFactor;
        public static double DropFactorA;
        public static double DropFactorB;
        public static double DropFactorC;
        public static double EffectiveHeight;
        public static double EffectiveLength;
        public static double EnhancedCoefficient;
        public static double EnhancementFactor;
        public static double EntryEnthalpy;
        public static double EntryLength;
        public static double EntryPressure;
        public static double EquivalentDiameter;
        public static double EquivalentRadius;
        public static double EvaporatingPressure;
        public static double ExitEnthalpy;
        public static double ExitLinearTerm;
        public static double ExitPressure;
        public static double ExitPropertyA;
        public static double ExitPropertyB;
        public static double ExitPropertyC;
        public static double ExitPropertyRatio;
        public static double ExitQuality;
        public static double ExitTemperature;
        public static double FaceArea;
        public static double FaceVelocity;
        public static double Factor;
        public static double FallbackInput;
        public static double FanCoefficient0;
        public static double FanCoefficient1;
        public static double FanCoefficient2;
        public static double FanCoefficient3;
        public static double FanCoefficient4;
        public static double FillFactor;
        public static double FinAngle;
        public static double FinArea;
        public static double FinAreaRatio;
        public static double FinAreaShare;
        public static double FinCollar;
        public static double FinCollarDiameter;
        public static double FinCollarDiameterInput;
        public static double FinConductivity;
        public static double FinDepth;
        public static double FinEfficiency;
        public static double FinFactor;
        public static double FinHeight;
        public static int FinKind;
        public static double FinLength;
        public static double FinMaterial;
        public static double FinPitch;
        public static double FinPitchMeters;
        public static double FinRadius;
        public static double FinShape;
        public static double FinSpacing;
        public static double FinSpacingInput;
        public static double FinThickness;
        public static double FinThicknessInput;
        public static double FinThicknessMeters;
        public static int FinType;
        public static double FinalInletEnthalpy;
        public static double FinalInletState;
        public static double FinalInletTemp;
        public static double FinalOutletEnthalpy;
        public static double FinalOutletState;
        public static double FinalOutletTemp;
        public static double FinalPressure;
        public static double FinalTemperature;
        public static double FinnedHeight;
        public static double FinnedLength;
        public static double FirstCoefficient;
        public static double FirstCorrelationResult;
        public static double FirstDefault;
        public static double FirstLoss;
        public static double FirstPassLoss;
        public static double FirstRowValue;
        public static double FirstSectionCharge;
        public static double FirstSectionDrop;
        public static double FirstSectionTemperature;
        public static double FirstSegmentValue;
        public static double FirstStepArea;
        public static double FixedInletEnthalpy;
        public static double FixedMassRate;
        public static double FixedOutletEnthalpy;
        public static double FixedOutletPressure;
        public static double FlowArrangement;
        public static double FlowCapacity;
        public static double FlowCoefficient;
        public static double FlowDirection;
        public static double FlowFactor;
        public static double FlowRate;
        public static double FlowScale;
        public static double FlowTolerance;
        public static double FlowVelocity;
        public static double FluidCapacity;
        public static double FluidConductivity;
        public static double FluidFraction;
        public static double FluidHeatCapacity;
        public static double FluidIndex;
        public static double FluidInletTemperature;
        public static double FluidMassFlow;
        public static double FluidPressureDrop;
        public static double FluidProperty;
        public static double FluidPropertyA;
        public static double FluidPropertyB;
        public static double FluidSpecificHeat;
        public static double FluidType;
        public static double FluidViscosity;
        public static double FluidVolumeFlow;
        public static double FluxTerm1;
        public static double FluxTerm2;
        public static double FluxTerm3;
        public static double FluxTerm4;
        public static double FoulingFactor;
        public static double FoulingResistance;
        public static double FourthCoefficient;
        public static double FourthLoss;
        public static double FreeAreaRatio;
        public static double FreezingTemperature;
        public static double FreonProperty1;
        public static double FreonProperty2;
        public static double FreonProperty3;
        public static double FreonProperty4;
        public static double FreonProperty5;
        public static double FrictionFactor;
        public static double FrictionLoss;
        public static double FrictionMode;
        public static double FrictionMultiplier;
        public static double FrictionScale;
        public static double GasDensity;
        public static string GeometryCode;
        public static double GeometryCoefficient1;
        public static double GeometryCoefficient2;
        public static double GeometryCoefficient3;
        public static double GeometryCoefficient4;
        public static double GeometryCoefficient5;
        public static double GeometryCoefficient6;
        public static string GeometryFilter;
        public static int GeometryIndex;
        public static string GeometryName;
        public static double GlideValue;
        public static string HeaderCircuitCount;
        public static double HeaderDensity;
        public static double HeaderDepth;
        public static double HeaderFactor;
        public static double HeaderLength;
        public static double HeaderMaterialPrice;
        public static double HeaderMode;
        public static double HeaderOffset;
        public static double HeaderParameter;
        public static double HeaderPressureLoss;
        public static double HeaderRoughness;
        public static double HeaderRows;
        public static double HeaderWallThickness;
        public static double HeaderWidth;
        public static double HeatFactor;
        public static double HeatPerDensity;
        public static double HeatPerUnit;
        public static double HeatTransferFactor;
        public static double HeightAllowance;
        public static double HelixAngle;
        public static double Humidity;
        public static double HumidityBound;
        public static double HumidityLimit;
        public static double HumidityRatio;
        public static double InclinationAngle;
        public static double InitialDrop;
        public static double InitialFactor;
        public static double InitialQuality;
        public static double InletCondition;
        public static double InletDiameter;
        public static double InletEnthalpy;
        public static double InletEntropy;
        public static double InletHumidity;
        public static double InletMoisture;
        public static double InletPart;
        public static double InletPropertyA;
        public static double InletPropertyB;
        public static double InletPropertyC;
        public static double InletQuality;
        public static double InletRefrigerantTemp;
        public static double InletState;
        public static double InletTemperature;
        internal static welveVia.XML_T_TUBO_COLLETT InletTube;
        public static string InletTubeCode;
        public static double InletVelocity;
        public static double InletWall;
        public static double InnerDiameter;
        public static double InnerDiameterInput;
        public static double InnerFouling;
        public static double InnerFoulingResistance;
        public static double InterpolatedValue;
        public static double InterpolationEnd;
        public static double InterpolationStart;
        public static double InverseFactor;
        public static bool IsCalculated;
        public static double IterationCount;
        public static double IterationValue;
        public static double LastOutletValue;
        public static double LastRowValue;
        public static double LastSectionCharge;
        public static double LastSectionDrop;
        public static double LastSegmentArea;
        public static double LastSegmentValue;
        public static double LatentHeat;
        public static double LayerMode;
        public static double LeavingTemperature;
        public static double Length;
        public static double LengthCoefficient;
        public static double LengthFactor;
        public static double LengthLimit;
        public static double LengthMode;
        public static double LengthRatio;
        public static double LimitCheckFlag;
        public static double LimitCheckMode;
        public static double LiquidDensity;
        public static double LongitudinalPitch;
        public static double LoopCheckOff;
        public static double LossA;
        public static double LossB;
        public static double LossC;
        public static double LowerBound;
        public static double LowerExponent;
        public static double LowerLevel;
        public static double MassConcentration;
        public static double MassFlowPerUnit;
        public static double MaxAirFlow;
        public static double MaxAirVelocity;
        public static double MaxHeaderFlow;
        public static double MaxMassFlux;
        public static double MaximumFlow;
        public static double MeanCoefficient;
        public static double MeanPressureLoss;
        public static double MeanTemperature;
        public static double MeanTermValue;
        public static double MidPropertyA;
        public static double MidPropertyB;
        public static double MidPropertyC;
        public static double MinAirFlow;
        public static double MinAirVelocity;
        public static double MinFlowRatio;
        public static double MinTubeDiameter;
        public static double MinimumFlow;
        public static double MinimumHumidity;
        public static double MinimumValue;
        public static double MixtureDensity;
        public static double Mode;
        public static double ModeFactor;
        public static double Offset;
        public static double OpenAreaRatio;
        public static double OuterDiameter;
        public static double OuterDiameterInput;
        public static double OuterFoulingResistance;
        public static double OuterRadius;
        public static double OutletAirTemperature;
        public static double OutletCoefficient;
        public static double OutletCondition;
        public static double OutletCount;
        public static double OutletDensity;
        public static double OutletEnthalpy;
        public static double OutletEnthalpyGuess;
        public static double OutletEntropy;
        public static double OutletFactor;
        public static double OutletPart;
        public static double OutletPressure;
        public static double OutletPressureGuess;
        public static double OutletProperty;
        public static double OutletPropertyA;
        public static double OutletRatio;
        public static double OutletRefrigerantTemp;
        public static double OutletSpecificHeat;
        public static double OutletState;
        public static double OutletTemperature;
        public static double OutletTerm;
        public static string OutletTubeCode;
        public static double OutletValue;
        public static double OutletVelocity;
        public static double OutletWall;
        public static double OverallCoefficient;
        public static double OverrideTemperature;
        public static int PassCount;
        public static double Pitch;
        public static double PitchInput;
        public static double PolynomialInput;
        public static double PositionStep;
        public static double PrandtlNumber;
        public static double PresetEnthalpy;
        public static double PressureCorrection;
        public static double PressureDifference;
        public static double PressureDirection;
        public static double PressureDropFactor;
        public static double PressureDropFactorA;
        public static double PressureDropFactorB;
        public static double PressureDropHeader;
        public static double PressureDropInlet;
        public static double PressureDropOutlet;
        public static double PressureDropScale;
        public static double PressureDropTubes;
        public static double PressureFactor;
        public static double PressureLimit;
        public static double PressureLoss;
        public static double PressureRatio;
        public static double PressureScale;
        public static double PressureStep;
        public static double PressureTolerance;
        public static double PressureUnitFactor;
        public static double PressureValue;
        public static double PreviousResult;
        public static double PrimaryDistance;
        public static double PrimaryFactor;
        public static double PrimaryInput;
        public static double PrimaryLoad;
        public static double PrimaryValue;
        public static double QualityLimit;
        public static double RangeEnd;
        public static double RangeStart;
        public static double RatioFactor;
        public static double ReferenceArea;
        public static double ReferenceMode;
        public static double ReferenceState;
        public static double ReferenceTemperature;
        public static double ReferenceValue;
        public static int Refrigerant;
        public static double RefrigerantEntry;
        public static double RefrigerantFactor;
        public static double RefrigerantIndex;
        public static string RefrigerantName;
        public static int RefrigerantProperty;
        public static double RelativeHumidity;
        public static double RequiredArea;
        public static double RequiredHeatFlow;
        public static double RequiredValue;
        public static double Result;
        public static double ResultCoefficient;
        public static double ResultRows;
        public static double ResultSpacing;
        public static double ReturnMode;
        public static double RibAngle;
        public static double RibCount;
        public static double RibHeight;
        public static double RibSpacing;
        public static double RootValue;
        public static double Roughness;
        public static double RoughnessIndex;
        public static double RowCorrectedResult;
        public static double RowCount;
        public static double RowLimit;
        public static double RowPitch;
        public static double RowPitchInput;
        public static double RowPitchMeters;
        public static double RunFlag;
        public static double SaturationPressure;
        public static double SaturationTemperature;
        public static double Scale;
        public static double ScaledFlow;
        public static double ScaledVolume;
        public static double SecondCoefficient;
        public static double SecondCorrelationResult;
        public static double SecondDefault;
        public static double SecondLoss;
        public static double SecondSectionSaturation;
        public static double SecondSectionTemperature;
        public static double SecondTemperature;
        public static double SecondaryCorrectionFactor;
        public static double SecondaryCorrectionLimit;
        public static double SecondaryDistance;
        public static double SecondaryFactor;
        public static double SecondaryLoad;
        public static double SecondaryPressure;
        public static double SecondaryTermValue;
        public static int SectionCount;
        public static double SectionError;
        public static double SectionHeat;
        public static double SectionMoisture;
        public static double SectionPosition;
        public static double SegmentCount;
        public static double SelectedCoefficient;
        public static double SelectedHeight;
        public static double SheetThickness;
        public static string ShellKey;
        public static int ShellKind;
        public static double ShiftedTemperature;
        public static double SizingMode;
        public static double SolveMode;
        public static double SolverMode;
        public static double SolverPhase;
        public static int SortOrder;
        public static double SpacingFactor;
        public static double SpecificHeat;
        public static double StartPressure;
        public static double StartTemperature;
        public static double StaticPressure;
        public static string StatusText;
        public static double StepExponentA;
        public static double StepExponentB;
        public static double StepExponentC;
        public static double StepExponentD;
        public static double StepFactor;
        public static double SummaryValue1;
        public static double SummaryValue2;
        public static double Superheat;
        public static double SuperheatPressureLoss;
        public static double SurfaceEfficiency;
        public static double SurfaceFactor;
        public static double SurfaceKind;
        public static int SurfaceType;
        public static double TH;
        public static double TangentCoefficient;
        public static double TargetCapacity;
        public static double TargetDuty;
        public static double TargetHeatFlow;
        public static double TargetTemperature;
        public static double TargetValue;
        public static double TemperatureDrop;
        public static double TemperatureHigh;
        public static double TemperatureLow;
        public static double TemperatureMargin;
        public static double TemperatureOffset;
        public static double TermDifference;
        public static double ThermalProperty;
        public static double ThirdCoefficient;
        public static double ThirdCorrelationResult;
        public static double ThirdDefault;
        public static double ThirdLoss;
        public static double Threshold;
        public static double ThresholdLevel;
        public static double Tolerance;
        public static double TotalCharge;
        public static double TotalCost;
        public static double TotalLength;
        public static double TotalLoss;
        public static double TotalLossScaled;
        public static double TotalMass;
        public static double TotalPressureDrop;
        public static double TotalPressureDropScaled;
        public static double TotalPressureLoss;
        public static double TotalVolume;
        public static double TotalWeight;
        public static double TransferCoefficient;
        public static double TransversePitch;
        public static double TransversePitchInput;
        public static double TubeArea;
        public static double TubeAreaFactor;
        public static string TubeCode;
        public static double TubeConductivity;
        public static double TubeCountInput;
        public static string TubeDescription;
        public static double TubeDiameter;
        public static double TubeDiameterInput;
        public static string TubeGeometry;
        public static int TubeIndex;
        public static double TubeInnerDiameter;
        public static int TubeKind;
        public static double TubeLength;
        public static double TubeMaterialPrice;
        public static double TubeOuterDiameter;
        public static double TubePitch;
        public static double TubePitchInput;
        public static double TubePitchMeters;
        public static double TubePressureLoss;
        public static double TubeRows;
        public static int TubeSeries;
        public static double TubeSideCoefficient;
        public static double TubeSideFactorA;
        public static double TubeSideFactorB;
        public static double TubeSpacing;
        public static double TubeThicknessInput;
        public static double TubeWallInput;
        public static double TubeWallThickness;
        public static double TubesPerRow;
        public static double TurndownRatio;
        public static double UnitCost;
        public static double UnitFactor;
        public static double UnitWeight;
        public static double UpperBound;
        public static double UpperExponent;
        public static double UpperLevel;
        public static double UsedArea;
        public static double Velocity;
        public static double Viscosity;
        public static double VolumeConcentration;
        public static double VolumeFlow;
        public static double WallAllowance;
        public static double WallConductivity;
        public static double WallThickness;
        public static double WaveAngle;
        public static double WaveFactor;
        public static double WaveHeight;
        public static double WaveLength;
        public static double WetBulbTemp;
        public static double WetEfficiency;
        public static double WetRatio;
        public static double WidthFactor;
        /// <summary>
        /// Fields from here on are set when the type is initialized, in textual order. Each offset
        /// is the previous one plus the size of the value read there: 8 after a double and 4 after
        /// an Int32, as in 38016, 38024, 38028. An exception thrown by any of these reads becomes a
        /// TypeInitializationException, and the class then stays unusable for the rest of the
        /// AppDomain.
        /// </summary>
        public static double Value170 = EmbeddedDataReader.ReadDouble(38016);
        /// <summary>
        /// Created once, in declaration order between two reads. InitializeValues never replaces
        /// it, so the same instance is used by every run in the process.
        /// </summary>
        internal static CoilCalculator3 Equations = new CoilCalculator3();
        /// <summary>
        /// Read as an Int32, so the next read starts 4 bytes later at 38028 rather than 8.
        /// InitializeValues does not reassign this field, so it keeps its start-up value or any
        /// value a run wrote to it.
        /// </summary>
        public static int IntValue8 = EmbeddedDataReader.ReadInt32(38024);
        public static double Value171 = EmbeddedDataReader.ReadDouble(38028);
        public static double Value172 = EmbeddedDataReader.ReadDouble(38036);
        public static double Value173 = EmbeddedDataReader.ReadDouble(38044);
        /// <summary>
        /// Not reassigned in InitializeValues; Value173 and Value175 are. A value written here
        /// during one run is still present in the next.
        /// </summary>
        public static double Value174 = EmbeddedDataReader.ReadDouble(38052);
        public static double Value175 = EmbeddedDataReader.ReadDouble(38060);
        public static double Value176 = EmbeddedDataReader.ReadDouble(38068);
        public static double Value177 = EmbeddedDataReader.ReadDouble(38076);
        public static double Value178 = EmbeddedDataReader.ReadDouble(38084);
        public static double Value179 = EmbeddedDataReader.ReadDouble(38092);
        public static double Value180 = EmbeddedDataReader.ReadDouble(38100);
        public static double Value181 = EmbeddedDataReader.ReadDouble(38108);
        /// <summary>
        /// Also reset in InitializeValues, but from offset 35516 rather than 38116. Start-up and
        /// reset values come from different slots, and a change to one default does not carry over
        /// to the other.
        /// </summary>
        public static double StepBase = EmbeddedDataReader.ReadDouble(38116);
        public static int IntValue9 = EmbeddedDataReader.ReadInt32(38124);
        public static double Value182 = EmbeddedDataReader.ReadDouble(38128);
        public static double Value183 = EmbeddedDataReader.ReadDouble(38136);
        public static double Value184 = EmbeddedDataReader.ReadDouble(38144);
        public static double Value185 = EmbeddedDataReader.ReadDouble(38152);
        public static double Value186 = EmbeddedDataReader.ReadDouble(38160);
        public static double Value187 = EmbeddedDataReader.ReadDouble(38168);
        public static double Value188 = EmbeddedDataReader.ReadDouble(38176);
        public static double Value189 = EmbeddedDataReader.ReadDouble(38184);
        public static double Value190 = EmbeddedDataReader.ReadDouble(38192);
        public static double Value191 = EmbeddedDataReader.ReadDouble(38200);
        public static double Value192 = EmbeddedDataReader.ReadDouble(38208);
        public static double Value193 = EmbeddedDataReader.ReadDouble(38216);
        public static double Value194 = EmbeddedDataReader.ReadDouble(38224);
        public static double Value195 = EmbeddedDataReader.ReadDouble(38232);
        public static double Value196 = EmbeddedDataReader.ReadDouble(38240);
        public static double Value197 = EmbeddedDataReader.ReadDouble(38248);
        public static double Value198 = EmbeddedDataReader.ReadDouble(38256);
        public static double Value199 = EmbeddedDataReader.ReadDouble(38264);
        public static double Value200 = EmbeddedDataReader.ReadDouble(38272);
        public static double Value201 = EmbeddedDataReader.ReadDouble(38280);
        public static double Value202 = EmbeddedDataReader.ReadDouble(38288);
        public static double Value203 = EmbeddedDataReader.ReadDouble(38296);
        /// <summary>
        /// Also reset in InitializeValues, from 35800. CurrentQuality is a separate field with its
        /// own reset slot at 33928, and nothing in this class keeps the two equal.
        /// </summary>
        public static double Quality = EmbeddedDataReader.ReadDouble(38304);
        /// <summary>
        /// Not reassigned in InitializeValues, so it carries over between runs.
        /// </summary>
        public static double Value204 = EmbeddedDataReader.ReadDouble(38312);
        public static double Value205 = EmbeddedDataReader.ReadDouble(38320);
        public static double Value206 = EmbeddedDataReader.ReadDouble(38328);
        public static double Value207 = EmbeddedDataReader.ReadDouble(38336);
        public static double TubeCount = EmbeddedDataReader.ReadDouble(38344);
        public static double Value208 = EmbeddedDataReader.ReadDouble(38352);
        public static double Value209 = EmbeddedDataReader.ReadDouble(38360);
        public static double Value210 = EmbeddedDataReader.ReadDouble(38368);
        public static double Value211 = EmbeddedDataReader.ReadDouble(38376);
        public static double Efficiency = EmbeddedDataReader.ReadDouble(38384);
        public static double Value212 = EmbeddedDataReader.ReadDouble(38392);
        public static int IntValue10 = EmbeddedDataReader.ReadInt32(38400);
        public static double Value213 = EmbeddedDataReader.ReadDouble(38404);
        public static double Value214 = EmbeddedDataReader.ReadDouble(38412);
        public static double Value215 = EmbeddedDataReader.ReadDouble(38420);
        public static double Value216 = EmbeddedDataReader.ReadDouble(38428);
        public static double Value217 = EmbeddedDataReader.ReadDouble(38436);
        public static double Value218 = EmbeddedDataReader.ReadDouble(38444);
        public static double Value219 = EmbeddedDataReader.ReadDouble(38452);
        public static double Value220 = EmbeddedDataReader.ReadDouble(38460);
        public static double Value221 = EmbeddedDataReader.ReadDouble(38468);
        public static double Value222 = EmbeddedDataReader.ReadDouble(38476);
        public static int IntValue11 = EmbeddedDataReader.ReadInt32(38484);
        public static double Value223 = EmbeddedDataReader.ReadDouble(38488);
        public static double Value224 = EmbeddedDataReader.ReadDouble(38496);
        public static double Value225 = EmbeddedDataReader.ReadDouble(38504);
        public static double Value226 = EmbeddedDataReader.ReadDouble(38512);
        public static double Value227 = EmbeddedDataReader.ReadDouble(38520);
        public static double Value228 = EmbeddedDataReader.ReadDouble(38528);
        public static double Value229 = EmbeddedDataReader.ReadDouble(38536);
        /// <summary>
        /// Set to "" both here and in InitializeValues, so it is never null.
        /// </summary>
        public static string Text4 = "";
        public static double Value230 = EmbeddedDataReader.ReadDouble(38544);
        public static double Value231 = EmbeddedDataReader.ReadDouble(38552);
        public static double Value232 = EmbeddedDataReader.ReadDouble(38560);
        public static double FluidDensity = EmbeddedDataReader.ReadDouble(38568);
        public static double Value233 = EmbeddedDataReader.ReadDouble(38576);
        public static double Value234 = EmbeddedDataReader.ReadDouble(38584);
        public static double Value235 = EmbeddedDataReader.ReadDouble(38592);
        public static double Value236 = EmbeddedDataReader.ReadDouble(38600);
        public static double Value237 = EmbeddedDataReader.ReadDouble(38608);
        public static double Value238 = EmbeddedDataReader.ReadDouble(38616);
        public static double Value239 = EmbeddedDataReader.ReadDouble(38624);
        public static double Value240 = EmbeddedDataReader.ReadDouble(38632);
        public static double Value241 = EmbeddedDataReader.ReadDouble(38640);
        public static double Value242 = EmbeddedDataReader.ReadDouble(38648);
        public static double Value243 = EmbeddedDataReader.ReadDouble(38656);
        /// <summary>
        /// Value243 through Value246 are not reassigned in InitializeValues and carry over between
        /// runs.
        /// </summary>
        public static double Value244 = EmbeddedDataReader.ReadDouble(38664);
        public static double Value245 = EmbeddedDataReader.ReadDouble(38672);
        public static double Value246 = EmbeddedDataReader.ReadDouble(38680);
        public static double Value247 = EmbeddedDataReader.ReadDouble(38688);
        public static double Value248 = EmbeddedDataReader.ReadDouble(38696);
        /// <summary>
        /// Not reassigned in InitializeValues; its neighbours Value248 and Value250 are.
        /// </summary>
        public static double Value249 = EmbeddedDataReader.ReadDouble(38704);
        public static double Value250 = EmbeddedDataReader.ReadDouble(38712);
        public static double Value251 = EmbeddedDataReader.ReadDouble(38720);
        public static double Value252 = EmbeddedDataReader.ReadDouble(38728);
        public static double Value253 = EmbeddedDataReader.ReadDouble(38736);
        public static double Value254 = EmbeddedDataReader.ReadDouble(38744);
        public static double Value255 = EmbeddedDataReader.ReadDouble(38752);
        public static double Value256 = EmbeddedDataReader.ReadDouble(38760);
        public static double Value257 = EmbeddedDataReader.ReadDouble(38768);
        public static double Value258 = EmbeddedDataReader.ReadDouble(38776);
        public static double Value259 = EmbeddedDataReader.ReadDouble(38784);
        public static double Value260 = EmbeddedDataReader.ReadDouble(38792);
        public static double Value261 = EmbeddedDataReader.ReadDouble(38800);
        /// <summary>
        /// Reset in InitializeValues from 35260. IntValue12 to IntValue16 that follow are Int32
        /// reads, each 4 bytes apart: 38816, 38820, 38824, 38828, 38832, 38836.
        /// </summary>
        public static double Limit = EmbeddedDataReader.ReadDouble(38808);
        public static int IntValue12 = EmbeddedDataReader.ReadInt32(38816);
        public static int IntValue13 = EmbeddedDataReader.ReadInt32(38820);
        public static int IntValue14 = EmbeddedDataReader.ReadInt32(38824);
        /// <summary>
        /// In InitializeValues this is read from 36572, away from the other IntValue fields it sits
        /// with here.
        /// </summary>
        public static int CircuitCode = EmbeddedDataReader.ReadInt32(38828);
        public static int IntValue15 = EmbeddedDataReader.ReadInt32(38832);
        public static int IntValue16 = EmbeddedDataReader.ReadInt32(38836);
        public static double Value262 = EmbeddedDataReader.ReadDouble(38840);
        public static string Text5 = "";
        public static int IntValue17 = EmbeddedDataReader.ReadInt32(38848);
        public static double Value263 = EmbeddedDataReader.ReadDouble(38852);
        public static double Value264 = EmbeddedDataReader.ReadDouble(38860);
        public static double Value265 = EmbeddedDataReader.ReadDouble(38868);
        public static double Value266 = EmbeddedDataReader.ReadDouble(38876);
        public static double Value267 = EmbeddedDataReader.ReadDouble(38884);
        public static double Value268 = EmbeddedDataReader.ReadDouble(38892);
        public static double Value269 = EmbeddedDataReader.ReadDouble(38900);
        public static double Value270 = EmbeddedDataReader.ReadDouble(38908);
        public static double Value271 = EmbeddedDataReader.ReadDouble(38916);
        public static double BaseValue = EmbeddedDataReader.ReadDouble(38924);
        public static double Value272 = EmbeddedDataReader.ReadDouble(38932);
        public static double Value273 = EmbeddedDataReader.ReadDouble(38940);
        public static double Value274 = EmbeddedDataReader.ReadDouble(38948);
        public static string Text6 = "";
        public static string Text7 = "";
        public static string Text8 = "";
        public static double Value275 = EmbeddedDataReader.ReadDouble(38956);
        public static double Value276 = EmbeddedDataReader.ReadDouble(38964);
        public static double Value277 = EmbeddedDataReader.ReadDouble(38972);
        public static int IntValue18 = EmbeddedDataReader.ReadInt32(38980);
        public static double Value278 = EmbeddedDataReader.ReadDouble(38984);
        public static double Value279 = EmbeddedDataReader.ReadDouble(38992);
        public static double Value280 = EmbeddedDataReader.ReadDouble(39000);
        public static double Value281 = EmbeddedDataReader.ReadDouble(39008);
        public static double Value282 = EmbeddedDataReader.ReadDouble(39016);
        public static string Text9 = "";
        public static string Text10 = "";
        public static string Text11 = "";
        public static string Text12 = "";
        public static string Text13 = "";
        public static string Text14 = "";
        public static double Value283 = EmbeddedDataReader.ReadDouble(39024);
        public static double Value284 = EmbeddedDataReader.ReadDouble(39032);
        public static double Value285 = EmbeddedDataReader.ReadDouble(39040);
        public static double Value286 = EmbeddedDataReader.ReadDouble(39048);
        public static double Value287 = EmbeddedDataReader.ReadDouble(39056);
        /// <summary>
        /// Text15 and Text16 are "" from start-up and are not touched by InitializeValues. Any text
        /// a run stores in them stays there for the next run.
        /// </summary>
        public static string Text15 = "";
        public static string Text16 = "";
        /// <summary>
        /// Value288 and Value289 are not reassigned in InitializeValues; Value287 and Value290 are.
        /// </summary>
        public static double Value288 = EmbeddedDataReader.ReadDouble(39064);
        public static double Value289 = EmbeddedDataReader.ReadDouble(39072);
        public static double Value290 = EmbeddedDataReader.ReadDouble(39080);
        public static double Value291 = EmbeddedDataReader.ReadDouble(39088);
        public static double Value292 = EmbeddedDataReader.ReadDouble(39096);
        public static double Value293 = EmbeddedDataReader.ReadDouble(39104);
        public static double Value294 = EmbeddedDataReader.ReadDouble(39112);
        public static double MaxLimit = EmbeddedDataReader.ReadDouble(39120);
        public static double Value295 = EmbeddedDataReader.ReadDouble(39128);
        public static double Value296 = EmbeddedDataReader.ReadDouble(39136);
        public static double Value297 = EmbeddedDataReader.ReadDouble(39144);
        public static string StoredResult = "";
        public static string Text17 = "";
        public static double Value298 = EmbeddedDataReader.ReadDouble(39152);
        public static double Value299 = EmbeddedDataReader.ReadDouble(39160);
        public static double Value300 = EmbeddedDataReader.ReadDouble(39168);
        public static double Value301 = EmbeddedDataReader.ReadDouble(39176);
        public static double Value302 = EmbeddedDataReader.ReadDouble(39184);
        public static double Value303 = EmbeddedDataReader.ReadDouble(39192);
        public static double Value304 = EmbeddedDataReader.ReadDouble(39200);
        public static double Value305 = EmbeddedDataReader.ReadDouble(39208);
        public static double Value306 = EmbeddedDataReader.ReadDouble(39216);
        public static double Value307 = EmbeddedDataReader.ReadDouble(39224);
        public static double Value308 = EmbeddedDataReader.ReadDouble(39232);
        public static double Value309 = EmbeddedDataReader.ReadDouble(39240);
        public static double Value310 = EmbeddedDataReader.ReadDouble(39248);
        public static double Value311 = EmbeddedDataReader.ReadDouble(39256);
        public static double Value312 = EmbeddedDataReader.ReadDouble(39264);
        public static double Value313 = EmbeddedDataReader.ReadDouble(39272);
        public static double Value314 = EmbeddedDataReader.ReadDouble(39280);
        public static double Value315 = EmbeddedDataReader.ReadDouble(39288);
        /// <summary>
        /// Reset in InitializeValues from 36532.
        /// </summary>
        public static double ExchangeMode = EmbeddedDataReader.ReadDouble(39296);
        public static double Value316 = EmbeddedDataReader.ReadDouble(39304);
        public static double Value317 = EmbeddedDataReader.ReadDouble(39312);
        public static string Text18 = "";
        public static double Value318 = EmbeddedDataReader.ReadDouble(39320);
        public static double Value319 = EmbeddedDataReader.ReadDouble(39328);
        public static double Value320 = EmbeddedDataReader.ReadDouble(39336);
        public static double Value321 = EmbeddedDataReader.ReadDouble(39344);
        public static double Value322 = EmbeddedDataReader.ReadDouble(39352);
        public static double Value323 = EmbeddedDataReader.ReadDouble(39360);
        /// <summary>
        /// Value324 through Value329 are not reassigned in InitializeValues and carry over between
        /// runs.
        /// </summary>
        public static double Value324 = EmbeddedDataReader.ReadDouble(39368);
        public static double Value325 = EmbeddedDataReader.ReadDouble(39376);
        public static double Value326 = EmbeddedDataReader.ReadDouble(39384);
        public static double Value327 = EmbeddedDataReader.ReadDouble(39392);
        public static double Value328 = EmbeddedDataReader.ReadDouble(39400);
        public static double Value329 = EmbeddedDataReader.ReadDouble(39408);
        public static double Value330 = EmbeddedDataReader.ReadDouble(39416);
        public static double Value331 = EmbeddedDataReader.ReadDouble(39424);
        public static double Value332 = EmbeddedDataReader.ReadDouble(39432);
        /// <summary>
        /// Two separate Create calls, so the two fields start as distinct objects. InitializeValues
        /// replaces both with new ones. Any reference to the old objects held elsewhere keeps
        /// pointing at the previous run's data.
        /// </summary>
        internal static welveVia.XML_T_TUBO_COLLETT ScaleValue = TubeCollettFactory.Create();
        internal static welveVia.XML_T_TUBO_COLLETT SelectedTube = TubeCollettFactory.Create();
        public static double Value333 = EmbeddedDataReader.ReadDouble(39440);
        public static double Value334 = EmbeddedDataReader.ReadDouble(39448);
        public static double Value335 = EmbeddedDataReader.ReadDouble(39456);
        /// <summary>
        /// From here through Value353, none of these values is reassigned in InitializeValues, so
        /// they carry over between runs.
        /// </summary>
        public static double Value336 = EmbeddedDataReader.ReadDouble(39464);
        public static double Value337 = EmbeddedDataReader.ReadDouble(39472);
        public static double Value338 = EmbeddedDataReader.ReadDouble(39480);
        public static double Value339 = EmbeddedDataReader.ReadDouble(39488);
        public static double Value340 = EmbeddedDataReader.ReadDouble(39496);
        public static double Value341 = EmbeddedDataReader.ReadDouble(39504);
        public static double Value342 = EmbeddedDataReader.ReadDouble(39512);
        public static double Value343 = EmbeddedDataReader.ReadDouble(39520);
        public static double Value344 = EmbeddedDataReader.ReadDouble(39528);
        public static double Value345 = EmbeddedDataReader.ReadDouble(39536);
        public static double LocalCoefficient = EmbeddedDataReader.ReadDouble(39544);
        public static double Value346 = EmbeddedDataReader.ReadDouble(39552);
        public static double Value347 = EmbeddedDataReader.ReadDouble(39560);
        public static double Value348 = EmbeddedDataReader.ReadDouble(39568);
        public static double Value349 = EmbeddedDataReader.ReadDouble(39576);
        public static double Value350 = EmbeddedDataReader.ReadDouble(39584);
        public static double Value351 = EmbeddedDataReader.ReadDouble(39592);
        public static double Value352 = EmbeddedDataReader.ReadDouble(39600);
        public static double Value353 = EmbeddedDataReader.ReadDouble(39608);
        /// <summary>
        /// At type load the table is only created; no keys are added here. The keys are added only
        /// in InitializeValues, so before the first reset the table holds only what Create
        /// produced.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> LogKey = InstanceHolder1266.Create();
        /// <summary>
        /// Resets the shared state for a new calculation by reading start values from the embedded
        /// data and clearing the text fields. Offsets rise steadily through the method, from 33920
        /// up to 36708, and use a range separate from the field initializers. Fields not assigned
        /// here keep their current values. Call this before a run, because the first group of
        /// fields has no other source for its starting values.
        /// </summary>
        public static void InitializeValues()
        {
            // This reads the doubles in statement order at 8-byte steps: 33920, 33928, 33936.
            // Fields are assigned in a different order from their declarations, so the offset
            // follows the statement, not the field's position in the class.
            Value112 = EmbeddedDataReader.ReadDouble(33920);
            CurrentQuality = EmbeddedDataReader.ReadDouble(33928);
            Value128 = EmbeddedDataReader.ReadDouble(33936);
            Value127 = EmbeddedDataReader.ReadDouble(33944);
            Value113 = EmbeddedDataReader.ReadDouble(33952);
            Value111 = EmbeddedDataReader.ReadDouble(33960);
            Value114 = EmbeddedDataReader.ReadDouble(33968);
            Value122 = EmbeddedDataReader.ReadDouble(33976);
            Value58 = EmbeddedDataReader.ReadDouble(33984);
            Value60 = EmbeddedDataReader.ReadDouble(33992);
            Value57 = EmbeddedDataReader.ReadDouble(34000);
            Value59 = EmbeddedDataReader.ReadDouble(34008);
            Value56 = EmbeddedDataReader.ReadDouble(34016);
            Value61 = EmbeddedDataReader.ReadDouble(34024);
            Value62 = EmbeddedDataReader.ReadDouble(34032);
            Value64 = EmbeddedDataReader.ReadDouble(34040);
            Value63 = EmbeddedDataReader.ReadDouble(34048);
            Value29 = EmbeddedDataReader.ReadDouble(34056);
            Value30 = EmbeddedDataReader.ReadDouble(34064);
            Value27 = EmbeddedDataReader.ReadDouble(34072);
            Value28 = EmbeddedDataReader.ReadDouble(34080);
            Value25 = EmbeddedDataReader.ReadDouble(34088);
            Value26 = EmbeddedDataReader.ReadDouble(34096);
            Value39 = EmbeddedDataReader.ReadDouble(34104);
            Value40 = EmbeddedDataReader.ReadDouble(34112);
            Value32 = EmbeddedDataReader.ReadDouble(34120);
            Value33 = EmbeddedDataReader.ReadDouble(34128);
            Value31 = EmbeddedDataReader.ReadDouble(34136);
            Value47 = EmbeddedDataReader.ReadDouble(34144);
            Value38 = EmbeddedDataReader.ReadDouble(34152);
            Value11 = EmbeddedDataReader.ReadDouble(34160);
            Value140 = EmbeddedDataReader.ReadDouble(34168);
            Value126 = EmbeddedDataReader.ReadDouble(34176);
            // Int32 reads advance the offset by 4: 34184, 34188, 34192, 34196. The double after
            // them resumes at 34200.
            IntValue1 = EmbeddedDataReader.ReadInt32(34184);
            // Cleared to "" rather than read from data. Text fields reset this way are never null
            // after the first call.
            Text1 = "";
            IntValue2 = EmbeddedDataReader.ReadInt32(34188);
            IntValue6 = EmbeddedDataReader.ReadInt32(34192);
            // This is the only text field given a value from the string table rather than "".
            Text2 = StringTable.ReadInternedString(2654);
            FluidCode = "";
            IntValue5 = EmbeddedDataReader.ReadInt32(34196);
            Value125 = EmbeddedDataReader.ReadDouble(34200);
            Value45 = EmbeddedDataReader.ReadDouble(34208);
            Value44 = EmbeddedDataReader.ReadDouble(34216);
            Value43 = EmbeddedDataReader.ReadDouble(34224);
            Value37 = EmbeddedDataReader.ReadDouble(34232);
            // UnitScale, IntValue3 and IntValue4 are three consecutive Int32 reads (34240, 34244,
            // 34248). The next double then starts at 34252.
            UnitScale = EmbeddedDataReader.ReadInt32(34240);
            IntValue3 = EmbeddedDataReader.ReadInt32(34244);
            IntValue4 = EmbeddedDataReader.ReadInt32(34248);
            Value35 = EmbeddedDataReader.ReadDouble(34252);
            Value50 = EmbeddedDataReader.ReadDouble(34260);
            Value109 = EmbeddedDataReader.ReadDouble(34268);
            Value110 = EmbeddedDataReader.ReadDouble(34276);
            Value108 = EmbeddedDataReader.ReadDouble(34284);
            Value141 = EmbeddedDataReader.ReadDouble(34292);
            Value123 = EmbeddedDataReader.ReadDouble(34300);
            Value124 = EmbeddedDataReader.ReadDouble(34308);
            TotalHeat = EmbeddedDataReader.ReadDouble(34316);
            Value115 = EmbeddedDataReader.ReadDouble(34324);
            Value116 = EmbeddedDataReader.ReadDouble(34332);
            Value34 = EmbeddedDataReader.ReadDouble(34340);
            Value46 = EmbeddedDataReader.ReadDouble(34348);
            MassFlow = EmbeddedDataReader.ReadDouble(34356);
            Value53 = EmbeddedDataReader.ReadDouble(34364);
            Value51 = EmbeddedDataReader.ReadDouble(34372);
            Value52 = EmbeddedDataReader.ReadDouble(34380);
            Value69 = EmbeddedDataReader.ReadDouble(34388);
            Value73 = EmbeddedDataReader.ReadDouble(34396);
            Value78 = EmbeddedDataReader.ReadDouble(34404);
            Value82 = EmbeddedDataReader.ReadDouble(34412);
            Value74 = EmbeddedDataReader.ReadDouble(34420);
            Value139 = EmbeddedDataReader.ReadDouble(34428);
            Value68 = EmbeddedDataReader.ReadDouble(34436);
            Value72 = EmbeddedDataReader.ReadDouble(34444);
            Value77 = EmbeddedDataReader.ReadDouble(34452);
            Value81 = EmbeddedDataReader.ReadDouble(34460);
            Value66 = EmbeddedDataReader.ReadDouble(34468);
            Value70 = EmbeddedDataReader.ReadDouble(34476);
            Value75 = EmbeddedDataReader.ReadDouble(34484);
            Value79 = EmbeddedDataReader.ReadDouble(34492);
            Value67 = EmbeddedDataReader.ReadDouble(34500);
            Value71 = EmbeddedDataReader.ReadDouble(34508);
            Value76 = EmbeddedDataReader.ReadDouble(34516);
            Value80 = EmbeddedDataReader.ReadDouble(34524);
            Value8 = EmbeddedDataReader.ReadDouble(34532);
            Value83 = EmbeddedDataReader.ReadDouble(34540);
            Value84 = EmbeddedDataReader.ReadDouble(34548);
            Value85 = EmbeddedDataReader.ReadDouble(34556);
            Value86 = EmbeddedDataReader.ReadDouble(34564);
            Value88 = EmbeddedDataReader.ReadDouble(34572);
            Value87 = EmbeddedDataReader.ReadDouble(34580);
            Value96 = EmbeddedDataReader.ReadDouble(34588);
            Value136 = EmbeddedDataReader.ReadDouble(34596);
            Value142 = EmbeddedDataReader.ReadDouble(34604);
            InletPressure = EmbeddedDataReader.ReadDouble(34612);
            Value36 = EmbeddedDataReader.ReadDouble(34620);
            Value13 = EmbeddedDataReader.ReadDouble(34628);
            Value3 = EmbeddedDataReader.ReadDouble(34636);
            Value95 = EmbeddedDataReader.ReadDouble(34644);
            Value99 = EmbeddedDataReader.ReadDouble(34652);
            Value92 = EmbeddedDataReader.ReadDouble(34660);
            Value134 = EmbeddedDataReader.ReadDouble(34668);
            Value41 = EmbeddedDataReader.ReadDouble(34676);
            Value94 = EmbeddedDataReader.ReadDouble(34684);
            Value98 = EmbeddedDataReader.ReadDouble(34692);
            Value91 = EmbeddedDataReader.ReadDouble(34700);
            Value65 = EmbeddedDataReader.ReadDouble(34708);
            Value97 = EmbeddedDataReader.ReadDouble(34716);
            Value90 = EmbeddedDataReader.ReadDouble(34724);
            FirstTemperature = EmbeddedDataReader.ReadDouble(34732);
            Value100 = EmbeddedDataReader.ReadDouble(34740);
            Value89 = EmbeddedDataReader.ReadDouble(34748);
            Value129 = EmbeddedDataReader.ReadDouble(34756);
            Value130 = EmbeddedDataReader.ReadDouble(34764);
            Value131 = EmbeddedDataReader.ReadDouble(34772);
            Value132 = EmbeddedDataReader.ReadDouble(34780);
            Value54 = EmbeddedDataReader.ReadDouble(34788);
            Value9 = EmbeddedDataReader.ReadDouble(34796);
            Value10 = EmbeddedDataReader.ReadDouble(34804);
            Value55 = EmbeddedDataReader.ReadDouble(34812);
            Value17 = EmbeddedDataReader.ReadDouble(34820);
            Value18 = EmbeddedDataReader.ReadDouble(34828);
            Value19 = EmbeddedDataReader.ReadDouble(34836);
            Value16 = EmbeddedDataReader.ReadDouble(34844);
            Value20 = EmbeddedDataReader.ReadDouble(34852);
            Value21 = EmbeddedDataReader.ReadDouble(34860);
            Value22 = EmbeddedDataReader.ReadDouble(34868);
            Value23 = EmbeddedDataReader.ReadDouble(34876);
            EntryState = EmbeddedDataReader.ReadDouble(34884);
            Value2 = EmbeddedDataReader.ReadDouble(34892);
            ErrorMargin = EmbeddedDataReader.ReadDouble(34900);
            PressureDrop = EmbeddedDataReader.ReadDouble(34908);
            ExitState = EmbeddedDataReader.ReadDouble(34916);
            Value14 = EmbeddedDataReader.ReadDouble(34924);
            Value12 = EmbeddedDataReader.ReadDouble(34932);
            Value1 = EmbeddedDataReader.ReadDouble(34940);
            Value137 = EmbeddedDataReader.ReadDouble(34948);
            HeatTransfer = EmbeddedDataReader.ReadDouble(34956);
            Value4 = EmbeddedDataReader.ReadDouble(34964);
            Value6 = EmbeddedDataReader.ReadDouble(34972);
            Value15 = EmbeddedDataReader.ReadDouble(34980);
            Value24 = EmbeddedDataReader.ReadDouble(34988);
            PreviousHeatRate = EmbeddedDataReader.ReadDouble(34996);
            EnthalpyDelta = EmbeddedDataReader.ReadDouble(35004);
            CircuitType = EmbeddedDataReader.ReadDouble(35012);
            Value133 = EmbeddedDataReader.ReadDouble(35020);
            Value135 = EmbeddedDataReader.ReadDouble(35028);
            Value138 = EmbeddedDataReader.ReadDouble(35036);
            HeatRate = EmbeddedDataReader.ReadDouble(35044);
            SectionLength = EmbeddedDataReader.ReadDouble(35052);
            Value48 = EmbeddedDataReader.ReadDouble(35060);
            HeatFlow = EmbeddedDataReader.ReadDouble(35068);
            Value5 = EmbeddedDataReader.ReadDouble(35076);
            Value7 = EmbeddedDataReader.ReadDouble(35084);
            Value118 = EmbeddedDataReader.ReadDouble(35092);
            Value42 = EmbeddedDataReader.ReadDouble(35100);
            Value49 = EmbeddedDataReader.ReadDouble(35108);
            Value121 = EmbeddedDataReader.ReadDouble(35116);
            Value119 = EmbeddedDataReader.ReadDouble(35124);
            Value120 = EmbeddedDataReader.ReadDouble(35132);
            Value103 = EmbeddedDataReader.ReadDouble(35140);
            Value104 = EmbeddedDataReader.ReadDouble(35148);
            Value102 = EmbeddedDataReader.ReadDouble(35156);
            Value250 = EmbeddedDataReader.ReadDouble(35164);
            Value251 = EmbeddedDataReader.ReadDouble(35172);
            Value252 = EmbeddedDataReader.ReadDouble(35180);
            Value253 = EmbeddedDataReader.ReadDouble(35188);
            Value254 = EmbeddedDataReader.ReadDouble(35196);
            Value255 = EmbeddedDataReader.ReadDouble(35204);
            Value256 = EmbeddedDataReader.ReadDouble(35212);
            Value257 = EmbeddedDataReader.ReadDouble(35220);
            Value258 = EmbeddedDataReader.ReadDouble(35228);
            Value259 = EmbeddedDataReader.ReadDouble(35236);
            Value260 = EmbeddedDataReader.ReadDouble(35244);
            Value261 = EmbeddedDataReader.ReadDouble(35252);
            // Limit is reset here from 35260. MaxLimit is a separate field reset from 36356.
            Limit = EmbeddedDataReader.ReadDouble(35260);
            IntValue12 = EmbeddedDataReader.ReadInt32(35268);
            IntValue13 = EmbeddedDataReader.ReadInt32(35272);
            // The ints are read here in the order 12, 13, 15, 16, 14, not in declaration order.
            // Each one is tied to its own offset, so reordering these statements changes which
            // value each field gets.
            IntValue15 = EmbeddedDataReader.ReadInt32(35276);
            IntValue16 = EmbeddedDataReader.ReadInt32(35280);
            IntValue14 = EmbeddedDataReader.ReadInt32(35284);
            Value262 = EmbeddedDataReader.ReadDouble(35288);
            Text5 = "";
            IntValue17 = EmbeddedDataReader.ReadInt32(35296);
            Value263 = EmbeddedDataReader.ReadDouble(35300);
            Value264 = EmbeddedDataReader.ReadDouble(35308);
            Value265 = EmbeddedDataReader.ReadDouble(35316);
            Value266 = EmbeddedDataReader.ReadDouble(35324);
            Value267 = EmbeddedDataReader.ReadDouble(35332);
            Value268 = EmbeddedDataReader.ReadDouble(35340);
            Value269 = EmbeddedDataReader.ReadDouble(35348);
            Value270 = EmbeddedDataReader.ReadDouble(35356);
            Value332 = EmbeddedDataReader.ReadDouble(35364);
            // Each call makes a new object, so whatever a previous run stored in the old ones is
            // dropped for this class only.
            ScaleValue = TubeCollettFactory.Create();
            SelectedTube = TubeCollettFactory.Create();
            Value149 = EmbeddedDataReader.ReadDouble(35372);
            Value148 = EmbeddedDataReader.ReadDouble(35380);
            Value155 = EmbeddedDataReader.ReadDouble(35388);
            Value156 = EmbeddedDataReader.ReadDouble(35396);
            Value157 = EmbeddedDataReader.ReadDouble(35404);
            Value158 = EmbeddedDataReader.ReadDouble(35412);
            StepStatus = EmbeddedDataReader.ReadDouble(35420);
            Value159 = EmbeddedDataReader.ReadDouble(35428);
            // Reset from 35436, while the field initializer used 38028. The start-up value and the
            // reset value of the same field come from different slots.
            Value171 = EmbeddedDataReader.ReadDouble(35436);
            Value172 = EmbeddedDataReader.ReadDouble(35444);
            Value173 = EmbeddedDataReader.ReadDouble(35452);
            Value175 = EmbeddedDataReader.ReadDouble(35460);
            Value176 = EmbeddedDataReader.ReadDouble(35468);
            Value177 = EmbeddedDataReader.ReadDouble(35476);
            Value178 = EmbeddedDataReader.ReadDouble(35484);
            Value179 = EmbeddedDataReader.ReadDouble(35492);
            Value180 = EmbeddedDataReader.ReadDouble(35500);
            Value181 = EmbeddedDataReader.ReadDouble(35508);
            StepBase = EmbeddedDataReader.ReadDouble(35516);
            IntValue9 = EmbeddedDataReader.ReadInt32(35524);
            Value160 = EmbeddedDataReader.ReadDouble(35528);
            Value161 = EmbeddedDataReader.ReadDouble(35536);
            Value162 = EmbeddedDataReader.ReadDouble(35544);
            Value163 = EmbeddedDataReader.ReadDouble(35552);
            IntValue7 = EmbeddedDataReader.ReadInt32(35560);
            Value164 = EmbeddedDataReader.ReadDouble(35564);
            Value165 = EmbeddedDataReader.ReadDouble(35572);
            Value166 = EmbeddedDataReader.ReadDouble(35580);
            Value143 = EmbeddedDataReader.ReadDouble(35588);
            Value144 = EmbeddedDataReader.ReadDouble(35596);
            Value145 = EmbeddedDataReader.ReadDouble(35604);
            Value146 = EmbeddedDataReader.ReadDouble(35612);
            Value147 = EmbeddedDataReader.ReadDouble(35620);
            Text3 = "";
            Value117 = EmbeddedDataReader.ReadDouble(35628);
            // Any nonzero Int32 at this offset gives true.
            Flag1 = EmbeddedDataReader.ReadInt32(35636) != 0;
            Value182 = EmbeddedDataReader.ReadDouble(35640);
            Value183 = EmbeddedDataReader.ReadDouble(35648);
            Value184 = EmbeddedDataReader.ReadDouble(35656);
            Value185 = EmbeddedDataReader.ReadDouble(35664);
            Value186 = EmbeddedDataReader.ReadDouble(35672);
            Value187 = EmbeddedDataReader.ReadDouble(35680);
            Value188 = EmbeddedDataReader.ReadDouble(35688);
            Value189 = EmbeddedDataReader.ReadDouble(35696);
            Value190 = EmbeddedDataReader.ReadDouble(35704);
            Value191 = EmbeddedDataReader.ReadDouble(35712);
            Value192 = EmbeddedDataReader.ReadDouble(35720);
            Value193 = EmbeddedDataReader.ReadDouble(35728);
            Value194 = EmbeddedDataReader.ReadDouble(35736);
            Value195 = EmbeddedDataReader.ReadDouble(35744);
            Value196 = EmbeddedDataReader.ReadDouble(35752);
            Value197 = EmbeddedDataReader.ReadDouble(35760);
            Value200 = EmbeddedDataReader.ReadDouble(35768);
            Value201 = EmbeddedDataReader.ReadDouble(35776);
            Value202 = EmbeddedDataReader.ReadDouble(35784);
            Value203 = EmbeddedDataReader.ReadDouble(35792);
            // Reset from 35800; CurrentQuality was set from 33928 near the top of this method.
            Quality = EmbeddedDataReader.ReadDouble(35800);
            Value205 = EmbeddedDataReader.ReadDouble(35808);
            Value206 = EmbeddedDataReader.ReadDouble(35816);
            Value207 = EmbeddedDataReader.ReadDouble(35824);
            TubeCount = EmbeddedDataReader.ReadDouble(35832);
            Value208 = EmbeddedDataReader.ReadDouble(35840);
            Value209 = EmbeddedDataReader.ReadDouble(35848);
            Value210 = EmbeddedDataReader.ReadDouble(35856);
            Value211 = EmbeddedDataReader.ReadDouble(35864);
            Efficiency = EmbeddedDataReader.ReadDouble(35872);
            Value212 = EmbeddedDataReader.ReadDouble(35880);
            IntValue10 = EmbeddedDataReader.ReadInt32(35888);
            Value213 = EmbeddedDataReader.ReadDouble(35892);
            Value214 = EmbeddedDataReader.ReadDouble(35900);
            Value215 = EmbeddedDataReader.ReadDouble(35908);
            Value216 = EmbeddedDataReader.ReadDouble(35916);
            Value217 = EmbeddedDataReader.ReadDouble(35924);
            Value218 = EmbeddedDataReader.ReadDouble(35932);
            Value219 = EmbeddedDataReader.ReadDouble(35940);
            Value220 = EmbeddedDataReader.ReadDouble(35948);
            Value221 = EmbeddedDataReader.ReadDouble(35956);
            Value222 = EmbeddedDataReader.ReadDouble(35964);
            IntValue11 = EmbeddedDataReader.ReadInt32(35972);
            Value223 = EmbeddedDataReader.ReadDouble(35976);
            Value224 = EmbeddedDataReader.ReadDouble(35984);
            Value225 = EmbeddedDataReader.ReadDouble(35992);
            Value226 = EmbeddedDataReader.ReadDouble(36000);
            Value227 = EmbeddedDataReader.ReadDouble(36008);
            Value228 = EmbeddedDataReader.ReadDouble(36016);
            Value229 = EmbeddedDataReader.ReadDouble(36024);
            Text4 = "";
            Value230 = EmbeddedDataReader.ReadDouble(36032);
            Value231 = EmbeddedDataReader.ReadDouble(36040);
            Value232 = EmbeddedDataReader.ReadDouble(36048);
            FluidDensity = EmbeddedDataReader.ReadDouble(36056);
            Value233 = EmbeddedDataReader.ReadDouble(36064);
            Value234 = EmbeddedDataReader.ReadDouble(36072);
            Value235 = EmbeddedDataReader.ReadDouble(36080);
            Value236 = EmbeddedDataReader.ReadDouble(36088);
            Value237 = EmbeddedDataReader.ReadDouble(36096);
            Value238 = EmbeddedDataReader.ReadDouble(36104);
            Value239 = EmbeddedDataReader.ReadDouble(36112);
            Value240 = EmbeddedDataReader.ReadDouble(36120);
            Value241 = EmbeddedDataReader.ReadDouble(36128);
            Value242 = EmbeddedDataReader.ReadDouble(36136);
            Value247 = EmbeddedDataReader.ReadDouble(36144);
            Value248 = EmbeddedDataReader.ReadDouble(36152);
            LocalCoefficient = EmbeddedDataReader.ReadDouble(36160);
            Value271 = EmbeddedDataReader.ReadDouble(36168);
            BaseValue = EmbeddedDataReader.ReadDouble(36176);
            Value272 = EmbeddedDataReader.ReadDouble(36184);
            Value273 = EmbeddedDataReader.ReadDouble(36192);
            Value274 = EmbeddedDataReader.ReadDouble(36200);
            Text7 = "";
            Text8 = "";
            Text6 = "";
            Value275 = EmbeddedDataReader.ReadDouble(36208);
            Value276 = EmbeddedDataReader.ReadDouble(36216);
            Value277 = EmbeddedDataReader.ReadDouble(36224);
            IntValue18 = EmbeddedDataReader.ReadInt32(36232);
            Value278 = EmbeddedDataReader.ReadDouble(36236);
            Value279 = EmbeddedDataReader.ReadDouble(36244);
            Value280 = EmbeddedDataReader.ReadDouble(36252);
            Text9 = "";
            Text10 = "";
            Text11 = "";
            Text12 = "";
            Text13 = "";
            Text14 = "";
            Value283 = EmbeddedDataReader.ReadDouble(36260);
            Value284 = EmbeddedDataReader.ReadDouble(36268);
            Value281 = EmbeddedDataReader.ReadDouble(36276);
            Value282 = EmbeddedDataReader.ReadDouble(36284);
            Value285 = EmbeddedDataReader.ReadDouble(36292);
            Value286 = EmbeddedDataReader.ReadDouble(36300);
            Value287 = EmbeddedDataReader.ReadDouble(36308);
            Value290 = EmbeddedDataReader.ReadDouble(36316);
            Value291 = EmbeddedDataReader.ReadDouble(36324);
            Value292 = EmbeddedDataReader.ReadDouble(36332);
            // This field has no initializer, so ReferencePressure is 0 until this line has run
            // once.
            ReferencePressure = EmbeddedDataReader.ReadDouble(36340);
            Value294 = EmbeddedDataReader.ReadDouble(36348);
            // Read from 36356, while the field initializer used 39120.
            MaxLimit = EmbeddedDataReader.ReadDouble(36356);
            Value295 = EmbeddedDataReader.ReadDouble(36364);
            Value296 = EmbeddedDataReader.ReadDouble(36372);
            Value297 = EmbeddedDataReader.ReadDouble(36380);
            StoredResult = "";
            Text17 = "";
            Value298 = EmbeddedDataReader.ReadDouble(36388);
            Value299 = EmbeddedDataReader.ReadDouble(36396);
            Value300 = EmbeddedDataReader.ReadDouble(36404);
            Value301 = EmbeddedDataReader.ReadDouble(36412);
            Value302 = EmbeddedDataReader.ReadDouble(36420);
            Value303 = EmbeddedDataReader.ReadDouble(36428);
            Value304 = EmbeddedDataReader.ReadDouble(36436);
            Value305 = EmbeddedDataReader.ReadDouble(36444);
            Value306 = EmbeddedDataReader.ReadDouble(36452);
            Value307 = EmbeddedDataReader.ReadDouble(36460);
            Value308 = EmbeddedDataReader.ReadDouble(36468);
            Value309 = EmbeddedDataReader.ReadDouble(36476);
            Value310 = EmbeddedDataReader.ReadDouble(36484);
            Value311 = EmbeddedDataReader.ReadDouble(36492);
            Value312 = EmbeddedDataReader.ReadDouble(36500);
            Value313 = EmbeddedDataReader.ReadDouble(36508);
            Value314 = EmbeddedDataReader.ReadDouble(36516);
            Value315 = EmbeddedDataReader.ReadDouble(36524);
            ExchangeMode = EmbeddedDataReader.ReadDouble(36532);
            Value316 = EmbeddedDataReader.ReadDouble(36540);
            Value317 = EmbeddedDataReader.ReadDouble(36548);
            Text18 = "";
            Value319 = EmbeddedDataReader.ReadDouble(36556);
            // Value319 is read before Value318, and each keeps its own offset.
            Value318 = EmbeddedDataReader.ReadDouble(36564);
            CircuitCode = EmbeddedDataReader.ReadInt32(36572);
            Value320 = EmbeddedDataReader.ReadDouble(36576);
            Value321 = EmbeddedDataReader.ReadDouble(36584);
            Value322 = EmbeddedDataReader.ReadDouble(36592);
            Value323 = EmbeddedDataReader.ReadDouble(36600);
            Value330 = EmbeddedDataReader.ReadDouble(36608);
            Value331 = EmbeddedDataReader.ReadDouble(36616);
            Value167 = EmbeddedDataReader.ReadDouble(36624);
            // Although Value170 is the first field with an initializer, its reset comes near the
            // end at 36632. Moving this statement does not change its value, as long as the offset
            // stays with it.
            Value170 = EmbeddedDataReader.ReadDouble(36632);
            Value198 = EmbeddedDataReader.ReadDouble(36640);
            Value199 = EmbeddedDataReader.ReadDouble(36648);
            Value168 = EmbeddedDataReader.ReadDouble(36656);
            Value169 = EmbeddedDataReader.ReadDouble(36664);
            Value334 = EmbeddedDataReader.ReadDouble(36672);
            Value335 = EmbeddedDataReader.ReadDouble(36680);
            Value333 = EmbeddedDataReader.ReadDouble(36688);
            Value293 = EmbeddedDataReader.ReadDouble(36696);
            // Flag2 and Flag3 come from two adjacent Int32 slots, 36704 and 36708. Any nonzero
            // value gives true.
            Flag2 = EmbeddedDataReader.ReadInt32(36704) != 0;
            Flag3 = EmbeddedDataReader.ReadInt32(36708) != 0;
            // The table is replaced with a new instance before the keys below are added. The Add
            // calls must stay after this line, or the keys would go into the dictionary that is
            // about to be discarded. References to the old table held elsewhere do not see the new
            // keys.
            LogKey = InstanceHolder1266.Create();
            // Adds 35 keys, each with an empty value, in this fixed statement order. Most keys
            // come from string-table indexes 11 apart (2657, 2668, 2679). The keys from 1239 and
            // 1217 fall outside that sequence.
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2657), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2668), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(1239), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2679), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2690), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2701), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2712), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2723), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2734), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2745), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2756), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2767), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2778), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2789), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2800), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2811), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2822), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2833), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2844), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2855), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2866), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2877), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2888), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2899), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2910), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2921), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2932), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(1217), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2943), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2954), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2965), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2976), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2987), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(2998), "");
            DictionaryWriter.Add(LogKey, StringTable.ReadInternedString(3009), "");
        }
        public static void CheckFlags(bool firstFlag, bool secondFlag)
        {
        }
    }
}
