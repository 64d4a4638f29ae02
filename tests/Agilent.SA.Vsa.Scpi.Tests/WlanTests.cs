using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class WlanTests
    {
        [Fact]
        public void W11aSettingsSyncReferenceByNameAndPresetForAStandard()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W11A\"");
                scpi.Send(":SENSe:W11A:ADVanced:SYNC:REFerence \"shorttraining\"");
                scpi.Send(":W11A:ADV:NORM OFF");
                scpi.Send(":W11A:ADV:TRCK:TIM ON");
                scpi.Send(":W11A:TIME:INT 40");
                scpi.Send(":W11A:TIME:RLEN:SEL \"Manual\"");
                scpi.Send(":W11A:STAN \"Ieee80211p\"");
                scpi.Send(":W11A:ADV:SYMB:TIM 0.125");
                Assert.Equal("\"ShortTraining\"", scpi.Send(":W11A:ADV:SYNC:REF?"));
                Assert.Equal("0", scpi.Send(":W11A:ADV:NORM?"));
                Assert.Equal("1", scpi.Send(":W11A:ADV:TRCK:TIM?"));
                Assert.Equal("40", scpi.Send(":W11A:TIME:INT?"));
                Assert.Equal("\"Manual\"", scpi.Send(":W11A:TIME:RLEN:SEL?"));
                Assert.Equal("\"Ieee80211p\"", scpi.Send(":W11A:STAN?"));
                Assert.Equal("0.125", scpi.Send(":W11A:ADV:SYMB:TIM?"));
                scpi.Send(":W11A:PRES \"Ieee80211g\"");
                Assert.Equal("\"Ieee80211g\"", scpi.Send(":W11A:STAN?"));
                Assert.Equal("1", scpi.Send(":W11A:ADV:NORM?"));
                Assert.Equal("\"Auto\"", scpi.Send(":W11A:TIME:RLEN:SEL?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void W11bSettingsAndPreset()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W11B\"");
                scpi.Send(":W11B:ADV:EQU ON");
                scpi.Send(":W11B:ADV:EQU:FILT 11");
                scpi.Send(":W11B:FILT:ALPH 0.3");
                scpi.Send(":W11B:ADV:MIRR ON");
                scpi.Send(":W11B:ADV:NORM OFF");
                scpi.Send(":W11B:ADV:TRCK:PHAS OFF");
                scpi.Send(":W11B:TIME:INT 500");
                scpi.Send(":W11B:TIME:OFFS 20");
                scpi.Send(":W11B:MOD \"Dqpsk\"");
                scpi.Send(":W11B:FORM:MOD:SEL \"Manual\"");
                Assert.Equal("1", scpi.Send(":W11B:ADV:EQU?"));
                Assert.Equal("11", scpi.Send(":W11B:ADV:EQU:FILT:LENG?"));
                Assert.Equal("0.3", scpi.Send(":W11B:FILT:ALPH?"));
                Assert.Equal("1", scpi.Send(":W11B:ADV:MIRR:FREQ?"));
                Assert.Equal("0", scpi.Send(":W11B:ADV:NORM?"));
                Assert.Equal("0", scpi.Send(":W11B:ADV:TRCK:PHAS?"));
                Assert.Equal("500", scpi.Send(":W11B:TIME:INT?"));
                Assert.Equal("20", scpi.Send(":W11B:TIME:OFFS?"));
                Assert.Equal("\"Dqpsk\"", scpi.Send(":SENS:W11B:FORM:MOD?"));
                Assert.Equal("\"Manual\"", scpi.Send(":W11B:MOD:SEL?"));
                scpi.Send(":W11B:PRES");
                Assert.Equal("0", scpi.Send(":W11B:ADV:EQU?"));
                Assert.Equal("\"Cck\"", scpi.Send(":W11B:MOD?"));
                Assert.Equal("1000", scpi.Send(":W11B:TIME:INT?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void W11nSettingsAndPresetForAStandard()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W11N\"");
                scpi.Send(":W11N:STAN \"Ieee80211n40MHz\"");
                scpi.Send(":W11N:STR 2");
                scpi.Send(":W11N:ADV:FFTL \"Fft128\"");
                scpi.Send(":W11N:GUAR 0.125");
                scpi.Send(":W11N:ADV:IQM ON");
                scpi.Send(":W11N:ADV:DISP:SYNC:PERC ON");
                Assert.Equal("\"Ieee80211n40MHz\"", scpi.Send(":W11N:STAN?"));
                Assert.Equal("2", scpi.Send(":W11N:FORM:STR?"));
                Assert.Equal("\"Fft128\"", scpi.Send(":W11N:ADV:FFTL?"));
                Assert.Equal("0.125", scpi.Send(":W11N:GUAR:INT?"));
                Assert.Equal("1", scpi.Send(":W11N:ADV:IQM:COMP?"));
                Assert.Equal("1", scpi.Send(":W11N:ADV:DISP:SYNC:PERC?"));
                scpi.Send(":W11N:PRES \"Ieee80211n20MHz\"");
                Assert.Equal("\"Ieee80211n20MHz\"", scpi.Send(":W11N:STAN?"));
                Assert.Equal("1", scpi.Send(":W11N:STR?"));
                Assert.Equal("0", scpi.Send(":W11N:ADV:IQM?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void EnumArgumentsByNumberAreDeprecatedAndBadOnesLeaveTheSetting()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"W11A\"");
                scpi.Send(":W11A:ADV:SYNC:REF 2");
                Assert.Equal("\"Pilots\"", scpi.Send(":W11A:ADV:SYNC:REF?"));
                scpi.Send(":W11A:ADV:SYNC:REF 9");
                scpi.Send(":W11A:ADV:SYNC:REF ShortTraining");
                scpi.Send(":W11A:ADV:SYNC:REF \"Bogus\"");
                scpi.Send(":W11A:PRES \"Bogus\"");
                Assert.Equal("\"Pilots\"", scpi.Send(":W11A:ADV:SYNC:REF?"));
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  2 = Pilots\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                    "-102,\"Argument must be enclosed in quotes: ShortTraining\"",
                    "+140,\"Invalid value: \"Bogus\"\"",
                    "+140,\"Invalid standard: \"Bogus\"\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void CommandsOfAnotherStandardAreErrors()
        {
            using (var scpi = new ScpiSession())
            {
                Assert.Equal("error", scpi.Send(":W11A:ADV:SYNC:REF?"));
                scpi.Send(":MEASure:CONFigure \"W11B\"");
                scpi.Send(":W11N:STR 2");
                scpi.Send(":W11A:PRES \"Ieee80211a\"");
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.StartsWith("+100,\"Unable to set ~ARGNAME~: The measurement extension Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension is not active", errors[0]);
                Assert.StartsWith("+100,\"Failed to set property: The measurement extension Agilent.SA.Vsa.Wlan80211N.MeasurementExtension is not active", errors[1]);
                Assert.StartsWith("+100,\"Unable to set standard: ", errors[2]);
                scpi.Send(":MEASure:CONFigure \"W11N\"");
                Assert.Equal("1", scpi.Send(":W11N:STR?"));
            }
        }
    }
}
