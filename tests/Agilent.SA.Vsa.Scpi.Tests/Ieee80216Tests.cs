/*
 * Covers the two 802.16 measurements, W16E and W16D, through text commands: settings read back,
 * presets, checking of enum and string arguments before anything is applied, and refusal of one
 * standard's headers while the other is active.
 */
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class Ieee80216Tests
    {
        [Fact]
        public void OfdmaSettingsAndBurstProfiles()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W16E\"");
                // Burst profile headers carry the DIUC or UIUC index in the header itself. The
                // optional :SENSe prefix is accepted.
                scpi.SetAndQuery(
                    (":W16E:BURSt:DLINk:DIUC7", "\"qam16_34\"", "\"Qam16_34\""),
                    (":SENSe:W16E:BURS:ULIN:UIUC10", "\"Qpsk34\"", "\"Qpsk34\""),
                    (":W16E:FORMat:BANDwidth", "5e6", "5000000"),
                    (":W16E:TIME:RLENgth", "33", "33"),
                    (":W16E:MIMO:ANTenna:OVERride", "ON", "1"),
                    (":W16E:ZONE:MAP:NAME", "\"map1.xml\"", "\"map1.xml\""));

                // Among other settings, the preset puts the antenna override back to 0.
                scpi.Send(":W16E:PRESet \"Bw5MHz\"");
                Assert.Equal("10000000", scpi.Send(":W16E:BAND?"));
                Assert.Equal("0", scpi.Send(":W16E:MIMO:ANT:OVER?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void OfdmSettingsAndPreset()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W16D\"");
                scpi.SetAndQuery(
                    (":W16D:SCARrier:MODulation:TYPE", "\"Manual\"", "\"Manual\""),
                    (":W16D:ADVanced:SCARrier:TYPE", "\"single\"", "\"Single\""),
                    (":W16D:ADV:SCAR:NUMBer", "-12", "-12"),
                    (":W16D:GUARd", "0.0625", "0.0625"),
                    (":W16D:ADV:TRCK:PHASe", "ON", "1"));

                // The preset name is matched without regard to case. The preset sets the standard,
                // a guard of 0.25 and phase tracking off.
                scpi.Send(":W16D:PRESet \"ieee2009\"");
                Assert.Equal("\"Ieee2009\"", scpi.Send(":W16D:STANdard?"));
                Assert.Equal("0.25", scpi.Send(":W16D:GUAR?"));
                Assert.Equal("0", scpi.Send(":W16D:ADV:TRCK:PHAS?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void EnumArgumentsAreCheckedBeforeTheyAreApplied()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W16E\"");
                // A number is applied as Qam16_12 with a +200 warning. Then 99, an unknown quoted
                // name and an unquoted name are refused in that order, leaving the profile
                // unchanged. The unquoted map name is refused too, so the name stays empty.
                scpi.Send(":W16E:BURS:DLIN:DIUC1 2");
                scpi.Send(":W16E:BURS:DLIN:DIUC1 99");
                scpi.Send(":W16E:BURS:DLIN:DIUC1 \"Bogus\"");
                scpi.Send(":W16E:BURS:DLIN:DIUC1 Qpsk34");
                scpi.Send(":W16E:ZONE:MAP:NAME map1");
                Assert.Equal("\"Qam16_12\"", scpi.Send(":W16E:BURS:DLIN:DIUC1?"));
                Assert.Equal("\"\"", scpi.Send(":W16E:ZONE:MAP:NAME?"));
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  2 = Qam16_12\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                    "+140,\"Invalid value: \"Bogus\"\"",
                    "-102,\"Argument must be enclosed in quotes: Qpsk34\"",
                    "-102,\"Argument must be surrounded in double quotes\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void CommandsOfAnotherStandardAreErrors()
        {
            using (var scpi = new ScpiSession())
            {
                // Before any measurement is chosen, the W16E query answers error. After W16E is
                // chosen both W16D headers are refused, and each of the three errors starts with
                // its own text.
                Assert.Equal("error", scpi.Send(":W16E:STANdard?"));
                scpi.Send(":MEASure:CONFigure \"W16E\"");
                scpi.Send(":W16D:GUARd 0.0625");
                scpi.Send(":W16D:PRESet \"Ieee2004\"");
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.StartsWith("+100,\"Unable to set ~ARGNAME~: The measurement extension Agilent.SA.Vsa.Ieee80216Ofdma.MeasurementExtension is not active", errors[0]);
                Assert.StartsWith("+100,\"Failed to set property: The measurement extension Agilent.SA.Vsa.Ieee80216Ofdm.", errors[1]);
                Assert.StartsWith("+100,\"Unable to set standard: ", errors[2]);
            }
        }
    }
}
