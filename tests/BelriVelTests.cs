using Autodesk.Revit.DB;
using BelriVel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // The IFC parser's rules that the import rests on, on lines made for the tests.
    public class BelriVelTests
    {
        [Fact]
        public void PointIsScaledByTheLengthUnit()
        {
            CustomIndex.Jednotky = 0.001;
            XYZ p = new IFCCARTESIANPOINT("#5=IFCCARTESIANPOINT((304.8,-609.6,1524.));").Point;
            Assert.Equal(1, p.X, 9);
            Assert.Equal(-2, p.Y, 9);
            Assert.Equal(5, p.Z, 9);

            CustomIndex.Jednotky = 1;
            XYZ flat = new IFCCARTESIANPOINT("#6=IFCCARTESIANPOINT((0.3048,0.6096));").Point;
            Assert.Equal(1, flat.X, 9);
            Assert.Equal(2, flat.Y, 9);
            Assert.Equal(0, flat.Z, 9);

            XYZ direction = new IFCDIRECTION("#7=IFCDIRECTION((0.,0.,-1.));").Direction;
            Assert.Equal(-1, direction.Z, 9);
        }

        [Fact]
        public void CircleHoldsItsRadius()
        {
            Assert.Equal(50, new IFCCIRCLE("#9=IFCCIRCLE(#8,50.);").Radius_2);
        }

        [Fact]
        public void TextEscapesAreDecoded()
        {
            Assert.Equal("Větrání", CustomIndex.ConvertText(@"V\X2\011B\X0\tr\X2\00E1\X0\n\X2\00ED\X0\"));
            Assert.Equal("Řada", CustomIndex.ConvertText(@"\PB\\S\Xada"));
            Assert.Equal("Přešov", CustomIndex.ConvertText(@"\PB\P\S\xe\S\9ov"));
            Assert.Equal("Дом", CustomIndex.ConvertText(@"\PE\\S\4\S\^\S\\"));
            Assert.Equal("plain", CustomIndex.ConvertText("plain"));
        }

        [Fact]
        public void FieldsAreSplitOutsideQuotesAndGroups()
        {
            string[] fields = helpAA.aa("#76270=IFCSURFACESTYLE('Duct (A,B), class 1',.BOTH.,(#76269,#76268));");
            Assert.Equal(new[] { "Duct (A,B), class 1", ".BOTH.", "#76269,#76268" }, fields);
            Assert.Equal(5, "a,b,c,d,e,f".CustomIndexOf(',', 3));
            Assert.Equal(-1, "a,b".CustomIndexOf(',', 2));
        }

        [Fact]
        public void PropertyValueIsConvertedWhenPresentAndMarkedWhenAbsent()
        {
            IFCPROPERTYSINGLEVALUE length = new IFCPROPERTYSINGLEVALUE("#20=IFCPROPERTYSINGLEVALUE('Width',$,IFCLENGTHMEASURE(1524.),$);");
            Assert.Equal(5, length.ParameterValueAsLength_3, 9);
            Assert.Equal(double.MinValue, length.ParameterValueAsPower_3);
            Assert.Null(length.ParameterValueAsString_3);

            IFCPROPERTYSINGLEVALUE power = new IFCPROPERTYSINGLEVALUE("#21=IFCPROPERTYSINGLEVALUE('Power',$,IFCPOWERMEASURE(2.),$);");
            Assert.Equal(2000 / (0.3048 * 0.3048), power.ParameterValueAsPower_3, 6);
            Assert.Equal(double.MinValue, power.ParameterValueAsLength_3);

            IFCPROPERTYSINGLEVALUE label = new IFCPROPERTYSINGLEVALUE("#22=IFCPROPERTYSINGLEVALUE('Device_adu_id',$,IFCLABEL('A-17'),$);");
            Assert.Equal("Device_adu_id", label.ParameterName_1);
            Assert.Equal("A-17", label.ParameterValueAsString_3);
            Assert.Equal(int.MinValue, label.ParameterValueAsInteger_3);
        }

        [Fact]
        public void ConnectorLineIsReadByItsKind()
        {
            KONEKTOR round = new KONEKTOR("KONEKTOR(#40,'sa1',1,250);");
            Assert.Equal("#40", round.Objem_1);
            Assert.Equal("sa1", round.Konektor_2ST);
            Assert.Equal(1, round.direction_4);
            Assert.Equal(250, round.Diameter_Width_numb_4);

            KONEKTOR rectangular = new KONEKTOR("KONEKTOR(#41,'ea1',600,400);");
            Assert.Equal(double.MinValue, rectangular.direction_4);
            Assert.Equal(600, rectangular.Diameter_Width_numb_4);
            Assert.Equal(400, rectangular.Height_numb_5);

            KONEKTOR power = new KONEKTOR("KONEKTOR(#42,'ep1',3,400,16,'CYKY 5x2,5','C16');");
            Assert.Equal(3, power.faze_numb_4);
            Assert.Equal(400, power.voltage_numb_5);
            Assert.Equal(16, power.amp_numb_6);
            Assert.Equal("CYKY 5x2,5", power.cable_7);
            Assert.Equal("C16", power.jisteni_8);

            KONEKTOR bare = new KONEKTOR("KONEKTOR(#43,ra1,315);");
            Assert.Equal("ra1", bare.Konektor_2ST);
            Assert.Equal(315, bare.Diameter_Width_numb_4);
        }
    }
}
