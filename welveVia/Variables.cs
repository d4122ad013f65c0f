/*
 * Holds the private per-instance fields of Variables: more than a thousand doubles plus ints,
 * strings, bools, one CoilMode, and fields of the XML_T_* types, Geometry and
 * Holders.CoilCalculator3, all open to every part of the class. No field has an initializer or is
 * readonly, so each starts at its type default and keeps whatever was last assigned. None carries
 * DataMember, so under this DataContract, DataContractSerializer and Json.NET skip them. A field
 * can still change on load when a DataMember setter writes it, as MANDRINATURA writes
 * TubeExpansion and PRESSA writes PressSpec. DataContract sets no Name or Namespace, so renaming
 * the class or its namespace changes the contract for stored XML.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace welveVia {
    [DataContract ()]
    internal sealed partial class Variables {
            /// <summary>
            /// Instances are shared working state for the steps of the calculation, so a value
            /// written by one step is what the next step reads. Every field here starts at its type
            /// default until a step assigns it: 0.0 for double, 0 for int and false for bool.
            /// </summary>
            private double value1;
            /// <summary>
            /// String fields start as null, not as an empty string. Code that reads one before any
            /// step has assigned it gets null.
            /// </summary>
            private string text1;
            /// <summary>
            /// A double read before any assignment is 0.0, and arithmetic on it raises no
            /// exception. Dividing by it gives Infinity: 12.5 / value2 is positive Infinity, and
            /// 0.0 / value2 is NaN. NaN then carries through every later sum or product. Every
            /// ordered comparison with NaN is false, so both x &gt; limit and x &lt;= limit fail,
            /// and an if/else on either one takes the else branch.
            /// </summary>
            private double value2;
            private double value3;
            private double value4;
            private double value5;
            private double value6;
            private double value7;
            private double value8;
            private double value9;
            private double value10;
            private double value11;
            private double value12;
            private double value13;
            /// <summary>
            /// Doubles store binary fractions, so a value built by arithmetic rarely equals a
            /// decimal literal exactly. For example, 0.1 + 0.2 stored here compares unequal to 0.3,
            /// because the sum is 0.30000000000000004. An exact == test on a computed value can
            /// take the unexpected branch, while comparing Math.Abs(a - b) against a small
            /// tolerance does not. A field still at its default does compare equal to 0.0.
            /// </summary>
            private double value14;
            private double value15;
            private double value16;
            private double value17;
            private double value18;
            private double value19;
            private double value20;
            private double value21;
            private double value22;
            private double value23;
            private double value24;
            private double value25;
            private double value26;
            private double value27;
            private double value28;
            private double value29;
            private double value30;
            private double value31;
            /// <summary>
            /// Concatenation treats a null string as empty, so "A" + text2 yields "A" while text2
            /// is unset. Calling a member on it, such as text2.Length, text2.Trim() or
            /// text2.Equals(...), throws NullReferenceException instead. The == operator and the
            /// static string.Equals(a, b) accept null, and string.IsNullOrEmpty covers both null
            /// and an empty value in one test.
            /// </summary>
            private string text2;
            private double value32;
            private double value33;
            private double value34;
            /// <summary>
            /// Int fields start at 0 until assigned. Any step that divides by one, or uses it as a
            /// count, sees 0 if it runs before the step that sets it.
            /// </summary>
            private int number1;
            /// <summary>
            /// An int at 0 behaves unlike a double at 0.0 under division. 10 / number2 throws
            /// DivideByZeroException, and so does 10 % number2. By contrast, 10.0 / number2 first
            /// converts number2 to 0.0 and yields positive Infinity with no exception. Which
            /// outcome a formula gets depends on whether the other operand is an integer or a
            /// floating-point value.
            /// </summary>
            private int number2;
            private int number3;
            private double value35;
            private double value36;
            private double value37;
            private double value38;
            /// <summary>
            /// With no initializer this field holds 0, which equals none of Undefined (-999999),
            /// Option1 (1) or Option2 (2). A switch with cases for those three names falls to its
            /// default branch. Enum.IsDefined(typeof(CoilMode), collectorSide) returns false, and
            /// ToString() yields "0". A test such as collectorSide == CoilMode.Undefined is false
            /// until Undefined is stored here, so checking for Undefined does not detect a field
            /// that was never assigned.
            /// </summary>
            private CoilMode collectorSide;
            private double value39;
            private double value40;
            private double value41;
            private double value42;
            private double value43;
            private double value44;
            private double value45;
            private double value46;
            /// <summary>
            /// Int arithmetic wraps in an unchecked context: int.MaxValue + 1 becomes int.MinValue
            /// with no exception. Storing a double here needs an explicit cast, which truncates
            /// toward zero, so (int)2.9 is 2 and (int)-2.9 is -2. Rounding needs Math.Round first.
            /// Casting NaN or an out-of-range double gives an unspecified int in an unchecked
            /// context and throws OverflowException in a checked one.
            /// </summary>
            private int number4;
            private int number5;
            private int number6;
            private int number7;
            private double value47;
            /// <summary>
            /// Bool fields start as false. A step that tests one before it is set takes the false
            /// branch.
            /// </summary>
            private bool flag1;
            /// <summary>
            /// text3, text4 and text5 are declared together but hold independent references.
            /// Assigning one to another copies the reference, and strings are immutable, so a later
            /// assignment to either field leaves what the other holds unchanged.
            /// </summary>
            private string text3;
            private string text4;
            private string text5;
            private double value48;
            private double value49;
            private double value50;
            private double value51;
            private double value52;
            private double value53;
            private double value54;
            private double value55;
            private double value56;
            private double value57;
            private double value58;
            private double value59;
            private double value60;
            private double value61;
            private double value62;
            private double value63;
            private double value64;
            private double value65;
            private double value66;
            private double value67;
            private double value68;
            private double value69;
            private double value70;
            private double value71;
            /// <summary>
            /// A bool has no unset state of its own, so code reading flag2 cannot tell an assigned
            /// false from one that was never assigned. The first assignment of true is the only
            /// change it can observe.
            /// </summary>
            private bool flag2;
            /// <summary>
            /// number8 converts to double implicitly in mixed expressions, and that changes
            /// results. With number8 at 7, number8 / 2 is integer division and gives 3, while
            /// number8 / 2.0 gives 3.5. The type of the operand beside it decides which one a
            /// formula gets.
            /// </summary>
            private int number8;
            private double value72;
            /// <summary>
            /// String equality with == compares characters ordinally and is case-sensitive, so
            /// "abc" == "ABC" is false. A comparison that must ignore case needs string.Equals with
            /// StringComparison.OrdinalIgnoreCase. Comparing text6 against a literal with == simply
            /// returns false while text6 is null, with no exception.
            /// </summary>
            private string text6;
            private double value73;
            private double value74;
            private double value75;
            private double value76;
            private double value77;
            private double value78;
            private double value79;
            private double value80;
            private double value81;
            private double value82;
            private double value83;
            private double value84;
            private double value85;
            private double value86;
            private double value87;
            /// <summary>
            /// Where a double is turned into text for one of these string fields, ToString() with
            /// no arguments follows the current culture. Under a culture that uses a decimal comma,
            /// 1.5 becomes "1,5", and double.Parse under another culture then reads that text
            /// differently or fails. Passing CultureInfo.InvariantCulture to both calls keeps the
            /// text the same on every machine.
            /// </summary>
            private string text7;
            private double value88;
            private double value89;
            private double value90;
            private double value91;
            private double value92;
            private double value93;
            private double value94;
            private double value95;
            private double value96;
            private double value97;
            private double value98;
            private double value99;
            private double value100;
            private double value101;
            private double value102;
            private double value103;
            private double value104;
            private double value105;
            private int number9;
            private double value106;
            private string text8;
            private int number10;
            private int number11;
            private double value107;
            private double value108;
            private double value109;
            private double value110;
            private double value111;
            private double value112;
            private double value113;
            private double value114;
            private double value115;
            private double value116;
            private double value117;
            private double value118;
            private double value119;
            private double value120;
            private double value121;
            private double value122;
            private double value123;
            private double value124;
            private double value125;
            private int number12;
            private int number13;
            private double value126;
            private double value127;
            private double value128;
            private double value129;
            private double value130;
            private double value131;
            private double value132;
            private double value133;
            private string text9;
            private string text10;
            /// <summary>
            /// No field in this class has an initializer, so declaration order has no effect at run
            /// time. Moving a field, or this whole run from value134 to value262, changes neither
            /// defaults nor results. None of them is a data member either, so the order also has no
            /// effect on serialized output.
            /// </summary>
            private double value134;
            private double value135;
            private double value136;
            private double value137;
            private double value138;
            private double value139;
            private double value140;
            private double value141;
            private double value142;
            private double value143;
            private double value144;
            private double value145;
            private double value146;
            private double value147;
            private double value148;
            private double value149;
            private double value150;
            private double value151;
            private double value152;
            private double value153;
            private double value154;
            private double value155;
            private double value156;
            private double value157;
            private double value158;
            private double value159;
            private double value160;
            private double value161;
            private double value162;
            private double value163;
            private double value164;
            private double value165;
            private double value166;
            private double value167;
            private double value168;
            private double value169;
            private double value170;
            private double value171;
            private double value172;
            private double value173;
            private double value174;
            private double value175;
            private double value176;
            private double value177;
            private double value178;
            private double value179;
            private double value180;
            private double value181;
            private double value182;
            private double value183;
            private double value184;
            private double value185;
            private double value186;
            private double value187;
            private double value188;
            private double value189;
            private double value190;
            private double value191;
            private double value192;
            private double value193;
            private double value194;
            private double value195;
            private double value196;
            private double value197;
            private double value198;
            private double value199;
            private double value200;
            private double value201;
            private double value202;
            private double value203;
            private double value204;
            private double value205;
            private double value206;
            private double value207;
            private double value208;
            private double value209;
            private double value210;
            private double value211;
            private double value212;
            private double value213;
            private double value214;
            private double value215;
            private double value216;
            private double value217;
            private double value218;
            private double value219;
            private double value220;
            private double value221;
            private double value222;
            private double value223;
            private double value224;
            private double value225;
            private double value226;
            private double value227;
            private double value228;
            private double value229;
            private double value230;
            private double value231;
            private double value232;
            private double value233;
            private double value234;
            private double value235;
            private double value236;
            private double value237;
            private double value238;
            private double value239;
            private double value240;
            private double value241;
            private double value242;
            private double value243;
            private double value244;
            private double value245;
            private double value246;
            private double value247;
            private double value248;
            private double value249;
            private double value250;
            private double value251;
            private double value252;
            private double value253;
            private double value254;
            private double value255;
            private double value256;
            private double value257;
            private double value258;
            private double value259;
            private double value260;
            private double value261;
            private double value262;
            private string text11;
            private string text12;
            private int number14;
            /// <summary>
            /// Each instance carries all of these fields inline. More than 1,200 doubles at 8 bytes
            /// each come to over 9,600 bytes per object before the ints, bools, strings and other
            /// references are counted. Creating one Variables per item in a loop allocates that
            /// much each time.
            /// </summary>
            private double value263;
            private double value264;
            private double value265;
            private double value266;
            private double value267;
            private double value268;
            private double value269;
            private double value270;
            private double value271;
            private double value272;
            private double value273;
            private double value274;
            private double value275;
            private double value276;
            private double value277;
            private double value278;
            private double value279;
            private double value280;
            private double value281;
            private double value282;
            private double value283;
            private double value284;
            private double value285;
            private double value286;
            private double value287;
            private double value288;
            private double value289;
            private double value290;
            private double value291;
            private double value292;
            private double value293;
            private double value294;
            private double value295;
            private double value296;
            private double value297;
            private double value298;
            private double value299;
            private double value300;
            private double value301;
            private double value302;
            private double value303;
            private double value304;
            private double value305;
            private double value306;
            private double value307;
            private double value308;
            private double value309;
            private double value310;
            private double value311;
            private double value312;
            private double value313;
            private double value314;
            private double value315;
            private double value316;
            private double value317;
            private double value318;
            private double value319;
            private int number15;
            private double value320;
            private double value321;
            private double value322;
            private int number16;
            private int number17;
            private int number18;
            private double value323;
            private double value324;
            private double value325;
            private double value326;
            private double value327;
            private double value328;
            private double value329;
            private double value330;
            private double value331;
            private double value332;
            private double value333;
            private double value334;
            private double value335;
            private double value336;
            private double value337;
            private double value338;
            private double value339;
            private double value340;
            private double value341;
            private double value342;
            private double value343;
            private double value344;
            private double value345;
            private double value346;
            private double value347;
            private double value348;
            private double value349;
            private double value350;
            private double value351;
            private double value352;
            private double value353;
            private double value354;
            private double value355;
            private double value356;
            private double value357;
            private double value358;
            private double value359;
            private double value360;
            private double value361;
            private double value362;
            private double value363;
            private double value364;
            private double value365;
            private double value366;
            private double value367;
            private double value368;
            private double value369;
            private double value370;
            private double value371;
            private double value372;
            private double value373;
            private double value374;
            private double value375;
            private double value376;
            private double value377;
            private double value378;
            private double value379;
            private double value380;
            private double value381;
            private double value382;
            private double value383;
            private double value384;
            private double value385;
            private double value386;
            private double value387;
            /// <summary>
            /// Math functions on these doubles report bad input through the value, not through an
            /// exception. Math.Log of a field still at 0.0 is negative Infinity, and Math.Sqrt of a
            /// negative value is NaN. Because neither throws, only a check with double.IsNaN or
            /// double.IsInfinity reveals such a result, and NaN == NaN is false, so an equality
            /// test cannot find it.
            /// </summary>
            private double value388;
            private double value389;
            private double value390;
            private double value391;
            private double value392;
            private double value393;
            private double value394;
            private double value395;
            private double value396;
            private double value397;
            private double value398;
            private double value399;
            private double value400;
            private double value401;
            private double value402;
            private double value403;
            private double value404;
            private double value405;
            private double value406;
            private double value407;
            private double value408;
            private double value409;
            private double value410;
            private double value411;
            private double value412;
            private double value413;
            private double value414;
            private double value415;
            private double value416;
            private double value417;
            private double value418;
            private double value419;
            private double value420;
            private double value421;
            private double value422;
            private double value423;
            private double value424;
            private double value425;
            private double value426;
            private double value427;
            private double value428;
            private double value429;
            private double value430;
            private double value431;
            private double value432;
            private double value433;
            private double value434;
            private double value435;
            private double value436;
            private double value437;
            private double value438;
            private double value439;
            private double value440;
            private double value441;
            private double value442;
            private double value443;
            private double value444;
            private double value445;
            private double value446;
            private double value447;
            private double value448;
            private double value449;
            private double value450;
            private double value451;
            private double value452;
            private double value453;
            private double value454;
            private double value455;
            private double value456;
            private double value457;
            private double value458;
            private double value459;
            private double value460;
            private double value461;
            private double value462;
            private double value463;
            private double value464;
            private double value465;
            private double value466;
            private double value467;
            private double value468;
            private double value469;
            private double value470;
            private double value471;
            private double value472;
            private double value473;
            private double value474;
            private double value475;
            private double value476;
            private double value477;
            private double value478;
            private double value479;
            private double value480;
            private double value481;
            private double value482;
            private double value483;
            private double value484;
            private double value485;
            private double value486;
            private double value487;
            private double value488;
            private double value489;
            private double value490;
            private double value491;
            private double value492;
            private double value493;
            private double value494;
            private double value495;
            private double value496;
            private double value497;
            private double value498;
            private double value499;
            private double value500;
            private double value501;
            private double value502;
            private double value503;
            private double value504;
            private double value505;
            private double value506;
            private double value507;
            private double value508;
            private double value509;
            private double value510;
            private double value511;
            private double value512;
            private double value513;
            private double value514;
            private double value515;
            private double value516;
            private double value517;
            private double value518;
            private double value519;
            private double value520;
            private double value521;
            private double value522;
            private double value523;
            private double value524;
            private double value525;
            private double value526;
            private double value527;
            private double value528;
            private double value529;
            private double value530;
            private double value531;
            private double value532;
            private double value533;
            private double value534;
            private double value535;
            private double value536;
            private double value537;
            private double value538;
            private double value539;
            private double value540;
            private double value541;
            private double value542;
            private double value543;
            private double value544;
            private double value545;
            private double value546;
            private double value547;
            private double value548;
            private double value549;
            /// <summary>
            /// Convert.ToInt32 and a cast round a double differently when filling an int such as
            /// number19. Convert.ToInt32(2.5) gives 2 and Convert.ToInt32(3.5) gives 4, because
            /// halves go to the even neighbour. (int)3.5 gives 3 by truncation. Switching one call
            /// for the other changes results only at those midpoints and in the fractional part.
            /// </summary>
            private int number19;
            private string text13;
            private double value550;
            private int number20;
            private double value551;
            private double value552;
            private double value553;
            private double value554;
            private double value555;
            private double value556;
            private double value557;
            private double value558;
            private double value559;
            private double value560;
            private double value561;
            private double value562;
            private double value563;
            private double value564;
            private double value565;
            private double value566;
            private double value567;
            private double value568;
            private double value569;
            private double value570;
            private double value571;
            private double value572;
            private double value573;
            private double value574;
            private double value575;
            private double value576;
            private double value577;
            private double value578;
            private double value579;
            private double value580;
            private double value581;
            private double value582;
            private double value583;
            private double value584;
            private double value585;
            private double value586;
            private double value587;
            private double value588;
            private double value589;
            private double value590;
            private double value591;
            private double value592;
            private double value593;
            private double value594;
            private double value595;
            private double value596;
            private double value597;
            private double value598;
            private double value599;
            private double value600;
            private double value601;
            private double value602;
            private double value603;
            private double value604;
            private double value605;
            private double value606;
            private double value607;
            private double value608;
            private double value609;
            private double value610;
            private double value611;
            private double value612;
            private double value613;
            private double value614;
            private double value615;
            private double value616;
            private double value617;
            private double value618;
            private double value619;
            private double value620;
            private double value621;
            private double value622;
            private double value623;
            private double value624;
            private double value625;
            private double value626;
            private double value627;
            private double value628;
            private double value629;
            private double value630;
            private double value631;
            private double value632;
            private double value633;
            private double value634;
            /// <summary>
            /// Neighbouring doubles share one type, so passing value635 where value636 was meant
            /// compiles without any warning. Only a check of the computed result catches such a
            /// swap, which matters in runs as long as this one.
            /// </summary>
            private double value635;
            private double value636;
            private double value637;
            private double value638;
            private double value639;
            private double value640;
            private double value641;
            private double value642;
            private double value643;
            private double value644;
            private double value645;
            private double value646;
            private double value647;
            private double value648;
            private double value649;
            private double value650;
            private double value651;
            private double value652;
            private double value653;
            private double value654;
            private double value655;
            private double value656;
            private double value657;
            private double value658;
            private double value659;
            private double value660;
            private double value661;
            private double value662;
            private double value663;
            private double value664;
            private double value665;
            private double value666;
            private double value667;
            private double value668;
            private double value669;
            private double value670;
            private double value671;
            private double value672;
            private double value673;
            private double value674;
            private double value675;
            private double value676;
            private double value677;
            private double value678;
            private double value679;
            private double value680;
            private double value681;
            private double value682;
            private double value683;
            private double value684;
            private double value685;
            private double value686;
            private double value687;
            private double value688;
            private double value689;
            private double value690;
            private double value691;
            private double value692;
            private double value693;
            private double value694;
            private double value695;
            private double value696;
            private double value697;
            private double value698;
            private double value699;
            private double value700;
            private double value701;
            private double value702;
            private double value703;
            private double value704;
            private double value705;
            private double value706;
            private double value707;
            private double value708;
            private double value709;
            private double value710;
            private double value711;
            private double value712;
            private double value713;
            private double value714;
            private double value715;
            private double value716;
            private double value717;
            private double value718;
            private double value719;
            private double value720;
            private double value721;
            private double value722;
            private double value723;
            private double value724;
            private double value725;
            private double value726;
            private double value727;
            private double value728;
            private double value729;
            private double value730;
            private double value731;
            private double value732;
            private double value733;
            private double value734;
            private double value735;
            private double value736;
            private double value737;
            private double value738;
            private double value739;
            private double value740;
            private double value741;
            private double value742;
            private double value743;
            private double value744;
            private double value745;
            private double value746;
            private double value747;
            private double value748;
            private double value749;
            private double value750;
            private double value751;
            private double value752;
            private double value753;
            private double value754;
            private double value755;
            private double value756;
            private double value757;
            private double value758;
            private double value759;
            private double value760;
            private double value761;
            private double value762;
            private double value763;
            private double value764;
            private double value765;
            private double value766;
            private double value767;
            private double value768;
            private double value769;
            private double value770;
            private double value771;
            private double value772;
            private double value773;
            private double value774;
            private double value775;
            private double value776;
            private double value777;
            private double value778;
            private double value779;
            private double value780;
            private double value781;
            private double value782;
            private bool flag3;
            private double value783;
            private double value784;
            private string text14;
            private double value785;
            private double value786;
            private double value787;
            private double value788;
            private double value789;
            private double value790;
            private string text15;
            private string text16;
            private double value791;
            /// <summary>
            /// Six strings run from text17 to text22. A switch on one of them matches case labels
            /// ordinally and case-sensitively. A null value matches no constant label except case
            /// null, so while the field is unset the switch goes to its default branch.
            /// </summary>
            private string text17;
            private string text18;
            private string text19;
            private string text20;
            private string text21;
            private string text22;
            private double value792;
            private double value793;
            private double value794;
            private double value795;
            private double value796;
            private double value797;
            private double value798;
            private double value799;
            private double value800;
            private double value801;
            private double value802;
            private double value803;
            private double value804;
            private double value805;
            private double value806;
            private double value807;
            private double value808;
            private double value809;
            private double value810;
            private double value811;
            private double value812;
            private double value813;
            private double value814;
            private double value815;
            private double value816;
            private double value817;
            private double value818;
            private double value819;
            private double value820;
            private double value821;
            private double value822;
            private string text23;
            private double value823;
            private double value824;
            private int number21;
            private double value825;
            private string text24;
            private double value826;
            private double value827;
            private bool flag4;
            /// <summary>
            /// number22 to number25 hold values from -2147483648 to 2147483647, and a product past
            /// that range wraps in an unchecked context. With two ints each holding 50000, the
            /// exact product 2500000000 comes out as -1794967296. Widening one operand to long
            /// before multiplying keeps the true value.
            /// </summary>
            private int number22;
            private int number23;
            private int number24;
            private int number25;
            private double value828;
            private double value829;
            private double value830;
            private double value831;
            private string text25;
            private double value832;
            private double value833;
            private double value834;
            private double value835;
            private double value836;
            private double value837;
            private double value838;
            private double value839;
            /// <summary>
            /// Dividing one int field by another gives an int before any assignment to a double.
            /// With number26 at 7 and number27 at 2, double r = number26 / number27 stores 3.0, not
            /// 3.5. Casting one operand first, as in (double)number26 / number27, gives 3.5.
            /// </summary>
            private int number26;
            private int number27;
            private int number28;
            private int number29;
            private int number30;
            private int number31;
            private int number32;
            private double value840;
            private double value841;
            private double value842;
            private string text26;
            private double value843;
            private double value844;
            private double value845;
            private double value846;
            private double value847;
            private double value848;
            private double value849;
            private double value850;
            private double value851;
            private double value852;
            private double value853;
            private double value854;
            private double value855;
            private double value856;
            private double value857;
            private double value858;
            private double value859;
            private double value860;
            private double value861;
            private double value862;
            private double value863;
            /// <summary>
            /// When one of number33 to number40 is used as an array index, it must lie from 0 to
            /// Length - 1. At its default of 0 it selects the first element. On an empty array even
            /// index 0 throws IndexOutOfRangeException, and so does any negative value.
            /// </summary>
            private int number33;
            private int number34;
            private int number35;
            private int number36;
            private int number37;
            private int number38;
            private int number39;
            private int number40;
            private double value864;
            private double value865;
            private double value866;
            private double value867;
            private double value868;
            private double value869;
            private double value870;
            private double value871;
            private double value872;
            private double value873;
            private double value874;
            private double value875;
            private double value876;
            private double value877;
            private double value878;
            private double value879;
            private double value880;
            private double value881;
            private double value882;
            private double value883;
            private double value884;
            private double value885;
            private double value886;
            private double value887;
            private double value888;
            private double value889;
            private double value890;
            private double value891;
            private double value892;
            private double value893;
            private double value894;
            private double value895;
            private double value896;
            private double value897;
            private double value898;
            private double value899;
            private double value900;
            private double value901;
            private double value902;
            private double value903;
            private double value904;
            private double value905;
            private double value906;
            private double value907;
            private double value908;
            private double value909;
            private double value910;
            private double value911;
            private double value912;
            private double value913;
            private double value914;
            private double value915;
            private double value916;
            private double value917;
            private double value918;
            private double value919;
            private double value920;
            private double value921;
            private double value922;
            private double value923;
            private double value924;
            private double value925;
            private double value926;
            private double value927;
            private double value928;
            private double value929;
            private double value930;
            private double value931;
            private double value932;
            private double value933;
            private double value934;
            private double value935;
            private double value936;
            private double value937;
            private double value938;
            private double value939;
            private double value940;
            private double value941;
            private double value942;
            private double value943;
            private double value944;
            private double value945;
            private double value946;
            private double value947;
            private double value948;
            private double value949;
            private double value950;
            private double value951;
            private double value952;
            private double value953;
            private double value954;
            private double value955;
            private double value956;
            private double value957;
            private double value958;
            private double value959;
            private double value960;
            private double value961;
            private double value962;
            private double value963;
            private double value964;
            private double value965;
            private double value966;
            /// <summary>
            /// flag5 and flag6 are independent bools, and C# has no implicit conversion from bool
            /// to int. Counting how many are set therefore needs (flag5 ? 1 : 0) + (flag6 ? 1 : 0).
            /// Swapping the two in a condition still compiles, because both have the same type.
            /// </summary>
            private bool flag5;
            private bool flag6;
            private string text27;
            private string text28;
            private string text29;
            private string text30;
            private string text31;
            private double value967;
            private double value968;
            private double value969;
            private bool flag7;
            private double value970;
            private double value971;
            private double value972;
            private double value973;
            private double value974;
            private double value975;
            private double value976;
            private double value977;
            private string text32;
            private double value978;
            private double value979;
            private double value980;
            private double value981;
            private bool flag8;
            private double value982;
            private double value983;
            /// <summary>
            /// GeometryData holds default(Geometry) until assigned, which is null if Geometry is a
            /// class and zero-filled if it is a struct. In the first case, reading a member through
            /// it before assignment throws NullReferenceException. In the second case the read
            /// returns zeros without any error.
            /// </summary>
            private Geometry GeometryData;
            /// <summary>
            /// These eleven XML_T_TUBO_COLLETT fields are separate slots of one type. If that type
            /// is a class, assigning one field to another makes both refer to the same object, so a
            /// change made through either is seen through both. If it is a struct, each assignment
            /// makes a copy.
            /// </summary>
            private XML_T_TUBO_COLLETT ManifoldTubeA;
            private XML_T_TUBO_COLLETT ManifoldTubeB;
            private XML_T_TUBO_COLLETT manifoldTubeM;
            private XML_T_TUBO_COLLETT manifoldTubeG;
            private XML_T_TUBO_COLLETT manifoldTube1;
            private XML_T_TUBO_COLLETT manifoldTube2;
            private XML_T_TUBO_COLLETT manifoldTube3;
            private XML_T_TUBO_COLLETT manifoldTube4;
            private XML_T_TUBO_COLLETT manifoldTubeDistributor1;
            private XML_T_TUBO_COLLETT manifoldTubeDistributor2;
            private XML_T_TUBO_COLLETT manifoldTubeCap;
            /// <summary>
            /// Saving writes the MANDRINATURA getter's result, which is this field, so the stored
            /// element holds whatever the last write left here. A direct assignment to
            /// TubeExpansion from inside the class skips SingletonHolder052.Invoke, while an
            /// assignment through MANDRINATURA goes through it. The two routes can therefore store
            /// different objects for the same argument.
            /// </summary>
            private XML_T_MANDRINATURA TubeExpansion;
            /// <summary>
            /// TubeWorkA, TubeWorkB and TubeWorkC share the XML_T_LAV_TUBO type with the LAV_TUBO_*
            /// properties. Those properties read and write lavTuboMaTubiY, lavTuboMaHpPtY and
            /// lavTuboMaHpStY, though. So values here do not pass through SingletonHolder0033 and
            /// are not filled from a payload.
            /// </summary>
            private XML_T_LAV_TUBO TubeWorkA;
            private XML_T_LAV_TUBO TubeWorkB;
            private XML_T_LAV_TUBO TubeWorkC;
            /// <summary>
            /// PressSpec is the storage behind PRESSA, so payloads read and write it under the
            /// element name PRESSA. Assigning PressSpec directly within the class bypasses
            /// SingletonHolder111.Invoke, so the field can hold a value that never went through
            /// that holder.
            /// </summary>
            private XML_T_PRESSA PressSpec;
            /// <summary>
            /// DistributionA and DistributionB share XML_T_DISTRIBUZIONE, and CircuitDividerA and
            /// CircuitDividerB share XML_T_SUDD_CIRCUITO. Within each pair, exchanging A and B in
            /// an assignment compiles. None of the four is a data member, so a payload holds no
            /// element for them.
            /// </summary>
            private XML_T_DISTRIBUZIONE DistributionA;
            private XML_T_DISTRIBUZIONE DistributionB;
            private XML_T_SUDD_CIRCUITO CircuitDividerA;
            private XML_T_SUDD_CIRCUITO CircuitDividerB;
            /// <summary>
            /// Every field from Dir to NoteDistributori is a string and starts as null. If one is
            /// passed to System.IO.Path.Combine before it is assigned, that call throws
            /// ArgumentNullException. Concatenating with + instead gives text with the null part
            /// left out.
            /// </summary>
            private string Dir;
            private string DirAppo;
            private string DirReport;
            private string NameInputFile;
            private string NameInputFileXML;
            private string NameInputFileJSON;
            private string NameCircuit;
            private string LCaricoSimmetricoExt;
            private string LCaricoSimmetricoInt;
            private string inPalF;
            private string LunPalFiSn;
            private string LunPalFiConcav;
            private string LunPalFiConvex;
            private string LunSopTensione;
            private string MatArtStr;
            private string InMic;
            private string EnMic;
            private string FaModImp;
            private string ToleranzeElenco;
            private string TestoToleranze;
            private string materialeElettrico;
            private string lunghezzaElettricaParallelo;
            private string lunghezzaElettricaRiga;
            private string resistivita;
            private string NoteCircuito;
            private string NoteTubi;
            private string NoteAlette;
            private string NoteCollettori;
            private string NoteDistributori;
            /// <summary>
            /// Go by the declared types, not by the names. Every field from Percento through
            /// DirSwap is a double, except the three ints SALDA_SPEC, SOST_TUBO_DUM and SALDAGGI.
            /// So each holds a number, defaults to 0.0 or 0, and cannot be assigned text without a
            /// conversion.
            /// </summary>
            private double Percento;
            private double StringaUni;
            private double NomeCircuitoDef;
            /// <summary>
            /// MANDRINATURE is a double field. It differs only in its last letter from the
            /// MANDRINATURA property, which returns the XML_T_MANDRINATURA held in TubeExpansion.
            /// The two hold different types, and only the property is serialized.
            /// </summary>
            private double MANDRINATURE;
            /// <summary>
            /// LAV_TUBO_SCAM is a plain double. It is not one of the XML_T_LAV_TUBO properties
            /// named LAV_TUBO_MA_*. It defaults to 0.0 and is not written to payloads.
            /// </summary>
            private double LAV_TUBO_SCAM;
            private double ALETTE;
            private double PALETTE;
            private double DISTRIBUTORI;
            private int SALDA_SPEC;
            private int SOST_TUBO_DUM;
            private int SALDAGGI;
            private double CertificatoSc;
            private double DEF_EN_MATERIALE;
            private double DEF_EN_LUNGHEZZAP;
            private double DEF_EN_LUNGHEZZAR;
            private double DEF_EN_RESIST_ELETTRICA;
            private double Et_Mat;
            private double Et_LunghP;
            private double Et_LunghR;
            private double Et_ResEl;
            private double Et_ResElEst;
            private double col_catalogo;
            private double col_nomepari;
            private double col_utilizzati;
            private double col_didim;
            private double X509Lib;
            private double X509Macro;
            private double X509Micro;
            private double NomeFileImpedenza;
            private double ConstStatus;
            private double AltreLunRaccordi;
            private double FileAggPerToleranza;
            private double TestoSanityCheck;
            private double ServizioPatch;
            private double Totem61850FName;
            private double ModoOperativoTotem61850;
            private double ModoActTotem61850;
            private double ProfiloTotem61850;
            private double VersioneTotem61850;
            private double ThrTotem61850;
            private double ConTotem61850;
            private double FTotem61850;
            private double FTotem61850Et1;
            private double PosDigTotem61850;
            private double PosAnaTotem61850;
            private double NotePatch;
            private double PercorsoPatchOrig;
            private double PercorsoPatchAggiorn;
            private double DirSwap;
            /// <summary>
            /// WriteLogInfo is a bool amid doubles. Until something assigns it, it is false, so any
            /// branch gated on it is skipped.
            /// </summary>
            private bool WriteLogInfo;
            private double ProvenienzaPatch;
            private double NumCpu;
            private double DataIpps;
            private double DataModi;
            /// <summary>
            /// ProgetCDR, ParRif and ParCoil are ints, while CpuParRif, CpuParCoil and
            /// p_CpuProgetCDR are doubles. Copying an int into one of those doubles is implicit and
            /// exact. Copying back needs a cast that truncates, so 4.9 stored in p_CpuProgetCDR
            /// comes back as 4, and a value above 2147483647 does not fit.
            /// </summary>
            private int ProgetCDR;
            private int ParRif;
            private int ParCoil;
            private double CpuDataIpps;
            private double CpuDataModi;
            private double CpuParRif;
            private double CpuParCoil;
            private double CpuFileIppsCkSum;
            private double CpuFileEeConfCkSum;
            private bool SoloBuildNuovi;
            private double CpuMip;
            private double p_CpuMip;
            private double p_CpuDataIpps;
            private double p_CpuDataModi;
            private double p_CpuProgetCDR;
            private double p_CpuParRif;
            private double p_CpuParCoil;
            private double p_CpuFileIppsCkSum;
            private double Q1TypesCFG;
            private double Q1TypesMDB;
            private double Q1TypesCAL;
            private double Q1TypesEXC;
            private double Q1TypesINFO;
            /// <summary>
            /// SdcUseMdbStrHashing and SdcUseModbusMappingMalloc are ints, not bools, so a test on
            /// them needs an explicit comparison such as != 0. The type also accepts values other
            /// than 0 and 1, so a check for == 1 and a check for != 0 disagree on a value like 2.
            /// </summary>
            private int SdcUseMdbStrHashing;
            private int SdcUseModbusMappingMalloc;
            private double Q1SuffixType;
            private double mOtmManager;
            private string ns0ttipe;
            private string ns0testo;
            private string PIPEDownloadLine;
            private double HeaderEN_PE;
            private double ENPE_ModoOperativo;
            private double ENPE_ModoOperativoEx;
            private double BuildDirectory;
            private double CopyHH_Txt_xisto;
            private int OraDiApplicazione;
            private string NomeReport;
            private string DirReportAppo;
            private string ReportXXXX;
            private bool ScrivoNelFileSenzaReport;
            /// <summary>
            /// Negative zero is a distinct double value: 0.0 == -0.0 is true, yet 1.0 / -0.0 is
            /// negative Infinity. A field holding -0.0, for example from 0.0 * -1.0, passes an
            /// equality test with zero but flips the sign of an infinite quotient.
            /// </summary>
            private double value984;
            private double value985;
            private double value986;
            private double value987;
            private double value988;
            private double value989;
            private double value990;
            private double value991;
            private double value992;
            private double value993;
            private double value994;
            private double value995;
            private double value996;
            private double value997;
            private double value998;
            private double value999;
            private double value1000;
            private double value1001;
            /// <summary>
            /// With &amp;&amp; and ||, the right side is evaluated only when it can change the
            /// result. In flag9 &amp;&amp; Check(), Check is not called while flag9 is false, so
            /// any side effect inside it is skipped. The non-short-circuit &amp; and | evaluate
            /// both sides.
            /// </summary>
            private bool flag9;
            private bool flag10;
            private bool flag11;
            private double value1002;
            private double value1003;
            private double value1004;
            private double value1005;
            private double value1006;
            private double value1007;
            private double value1008;
            private double value1009;
            /// <summary>
            /// When one of number41 to number48 is used as a size or count, 0 gives an empty
            /// result. Enumerable.Range(0, number41) yields no items and new double[number41] has
            /// length 0. A negative value makes Enumerable.Range throw ArgumentOutOfRangeException
            /// and the array creation throw OverflowException.
            /// </summary>
            private int number41;
            private int number42;
            private int number43;
            private int number44;
            private int number45;
            private int number46;
            private int number47;
            private int number48;
            /// <summary>
            /// string.Compare places null before any string, including "", so sorting a list that
            /// holds text33 to text37 puts the unset values first. Ordinal and culture comparisons
            /// can order non-null text differently, so the comparer chosen for a sort decides the
            /// order of the rest.
            /// </summary>
            private string text33;
            private string text34;
            private string text35;
            private string text36;
            private string text37;
            private int number49;
            private int number50;
            private int number51;
            private int number52;
            private int number53;
            /// <summary>
            /// CIRC_SYM is an auto-property with compiler-generated storage. Writing CIRC_SYM does
            /// not change circSymFlag, and writing circSymFlag does not change CIRC_SYM. Only
            /// CIRC_SYM is read from or written to payloads.
            /// </summary>
            private bool circSymFlag;
            private bool flag12;
            private int number54;
            private bool flag13;
            private int number55;
            private int number56;
            private int number57;
            private int number58;
            /// <summary>
            /// From here on, each field has DebuggerBrowsable(Never). This only hides the field
            /// from the debugger's variable windows. It does not change what the code reads or
            /// writes, and it has no effect on serialization.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text38;
            /// <summary>
            /// Each DebuggerBrowsable attribute applies only to the single field declared right
            /// after it. A field added to this section without its own attribute appears in the
            /// debugger's variable windows. Removing one attribute reveals only that one field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1010;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1011;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1012;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1013;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1014;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1015;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1016;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1017;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1018;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1019;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1020;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text39;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1021;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1022;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1023;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1024;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1025;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1026;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1027;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1028;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1029;
            /// <summary>
            /// FinSpec and ExchangerTube do not appear when an instance is expanded in the
            /// debugger. Typing a name such as FinSpec into a Watch or Immediate window still
            /// evaluates it. Neither is a data member, so serialization does not write or read
            /// them.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XML_T_ALETTA FinSpec;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private XML_T_TUBO_SCAMBIO ExchangerTube;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1030;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1031;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1032;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1033;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1034;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1035;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1036;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1037;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1038;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1039;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1040;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1041;
            /// <summary>
            /// Substring, Split or StartsWith called on text40 through text43 throws
            /// NullReferenceException while the field is null. Substring also throws
            /// ArgumentOutOfRangeException when start plus length passes the end. So
            /// "abc".Substring(1, 2) gives "bc", while Substring(1, 3) fails.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text40;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text41;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text42;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text43;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1042;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1043;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1044;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number59;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1045;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1046;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text44;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1047;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1048;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1049;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1050;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1051;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1052;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1053;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number60;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text45;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text46;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1054;
            /// <summary>
            /// A loop such as for (int i = 0; i &lt; number61; i++) runs zero times while number61
            /// is 0, and also when it is negative. So an unset count among number61 to number70
            /// skips the loop without any error or sign that the loop was skipped.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number61;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number62;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number63;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number64;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number65;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number66;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number67;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number68;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number69;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number70;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1055;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1056;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1057;
            /// <summary>
            /// A long or a double stored into one of number71 to number87 needs an explicit cast.
            /// In an unchecked context, out-of-range integers wrap: (int)3000000000L becomes
            /// -1294967296. A checked cast throws OverflowException instead.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number71;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number72;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number73;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number74;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number75;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number76;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number77;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number78;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number79;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number80;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number81;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number82;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number83;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number84;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number85;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number86;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number87;
            /// <summary>
            /// flag14 is not a data member, so its value is not in a payload. A loaded instance
            /// starts it at false, whatever it held when the payload was written.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool flag14;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number88;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number89;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number90;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number91;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number92;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number93;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number94;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number95;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number96;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1058;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1059;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1060;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1061;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1062;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1063;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1064;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1065;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1066;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1067;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1068;
            /// <summary>
            /// If one of these ints is filled by int.Parse, a null string throws
            /// ArgumentNullException and text such as "3.5" throws FormatException. int.TryParse
            /// returns false on such input and leaves 0 in its out value, which is also the field's
            /// unset default.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number97;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number98;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number99;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number100;
            /// <summary>
            /// String interpolation treats null as empty, so $"[{text47}]" yields "[]" while text47
            /// is unset. Formatted output then shows nothing where the value would go rather than
            /// failing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text47;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number101;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number102;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number103;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1069;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1070;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1071;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1072;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text48;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number104;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number105;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number106;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text49;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number107;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number108;
            /// <summary>
            /// Math.Round uses banker's rounding unless told otherwise, so Math.Round(2.5) is 2 and
            /// Math.Round(3.5) is 4. Math.Round(2.5, MidpointRounding.AwayFromZero) gives 3. Values
            /// among these doubles that land on .5 round differently depending on which overload is
            /// called.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1073;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1074;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1075;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1076;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1077;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1078;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1079;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1080;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1081;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1082;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1083;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1084;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1085;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1086;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1087;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1088;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1089;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1090;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1091;
            /// <summary>
            /// Math.Abs(int.MinValue) throws OverflowException, because +2147483648 does not fit in
            /// an int. Negating that value with -number109 leaves it at int.MinValue in an
            /// unchecked context. This is the one int value whose sign cannot be flipped.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number109;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1092;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1093;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1094;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1095;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1096;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1097;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1098;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1099;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1100;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1101;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number110;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1102;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1103;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1104;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1105;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1106;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1107;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1108;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1109;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1110;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1111;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1112;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1113;
            /// <summary>
            /// A double product past about 1.8e308 becomes positive Infinity instead of throwing.
            /// Overflow in one of these fields therefore shows up only as an infinite value that
            /// carries into later results.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1114;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1115;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1116;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1117;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1118;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1119;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1120;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1121;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1122;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1123;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1124;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1125;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1126;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1127;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1128;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1129;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1130;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1131;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1132;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1133;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1134;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1135;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1136;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1137;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1138;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1139;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1140;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1141;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1142;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1143;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1144;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1145;
            /// <summary>
            /// Integer division and remainder truncate toward zero. With number111 at 7, number111
            /// / 2 is 3 and number111 % 2 is 1. At -7 they give -3 and -1. Code that expects a
            /// floor or a non-negative remainder gets a different value for negative inputs.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int number111;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1146;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1147;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1148;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1149;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1150;
            /// <summary>
            /// string.IsNullOrWhiteSpace(text50) is true for null, empty and whitespace-only text.
            /// string.IsNullOrEmpty is false for "  ". Which test a caller uses decides whether
            /// blank text counts as set.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text50;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1151;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1152;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1153;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1154;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1155;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1156;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1157;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1158;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1159;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1160;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1161;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1162;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1163;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1164;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1165;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1166;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1167;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1168;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1169;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1170;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1171;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1172;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1173;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1174;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1175;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1176;
            /// <summary>
            /// A double keeps only about 15 to 17 significant digits, so 1e16 + 1.0 equals 1e16. A
            /// sum built up in one of these fields from many small terms can stop growing once the
            /// total is large enough.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1177;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1178;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1179;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1180;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1181;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1182;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1183;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1184;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1185;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1186;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1187;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1188;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1189;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1190;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1191;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1192;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1193;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1194;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1195;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1196;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1197;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1198;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1199;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1200;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1201;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1202;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double value1203;
            /// <summary>
            /// Six strings run from text51 to text56. Joining them with + or string.Concat treats
            /// each null as empty. Joining all six while none is assigned yields "" instead of an
            /// error, and such a result does not show which of them were set.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text51;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text52;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text53;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text54;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text55;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string text56;
            /// <summary>
            /// descrNozzleS through x resemble the auto-properties DESCR_NOZZLE_S, VOL_CAP and
            /// others by name. Those properties have compiler-generated storage, and no accessor
            /// refers to these fields. Writing DESCR_NOZZLE_S leaves descrNozzleS as it was, and a
            /// payload fills the properties while these fields stay at their defaults.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string descrNozzleS;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double diNumCapS;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double diNumCapI;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double nuColl1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double velCap;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double volCap;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double chargeCap;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double dmDAtDist1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double dmDAtDistI;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string dmAtDistI;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double dmDDistI;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string dmAtDistS;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double dmDAtDistS;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double dmDDistS;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double volAtDist;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double chargeAttDist;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double volCirc;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double volTot;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double chargeCirc;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double opVent;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string namer;
            /// <summary>
            /// The DataMember names T, TBB, TDW, P, H, HBB, S and X belong to properties and name
            /// XML elements and JSON keys. They do not bind to fields, so the fields below are
            /// neither read nor written by loading or saving a payload.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double t;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double tbb;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double tmp;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double tdw;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double p;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double h;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double hbb;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double s;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private double x;
            /// <summary>
            /// refrig names its type with the Holders prefix. REFRIG is an auto-property with its
            /// own storage, so assigning REFRIG does not set refrig. Neither is serialized, and
            /// refrig holds the default of its type until code in the class assigns it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Holders.CoilCalculator3 refrig;
        }
    }
