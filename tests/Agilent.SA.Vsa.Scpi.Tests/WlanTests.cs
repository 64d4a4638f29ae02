/*
 * Tests the WLAN demodulation settings through the SCPI plug-in. Each test opens a ScpiSession,
 * which starts the application and clears the error queue, then activates one standard with
 * :MEASure:CONFigure. It then sends settings, reads them back, presets, and drains the error
 * queue. Replies show the plug-in's formats: enum values come back quoted in their own casing, and
 * booleans come back as 1 or 0.
 */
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
                // The measurement has to be configured before any W11A header works.
                // CommandsOfAnotherStandardAreErrors shows that these headers fail while another
                // standard is active.
                scpi.Send(":MEASure:CONFigure \"W11A\"");
                // "shorttraining" is sent in lower case and read back as "ShortTraining". So the
                // enum is matched without regard to case, and the query returns the stored name.
                // The long :SENSe form and the short forms reach the same settings.
                scpi.SetAndQuery(
                    (":SENSe:W11A:ADVanced:SYNC:REFerence", "\"shorttraining\"", "\"ShortTraining\""),
                    (":W11A:ADV:NORM", "OFF", "0"),
                    (":W11A:ADV:TRCK:TIM", "ON", "1"),
                    (":W11A:TIME:INT", "40", "40"),
                    (":W11A:TIME:RLEN:SEL", "\"Manual\"", "\"Manual\""),
                    (":W11A:STAN", "\"Ieee80211p\"", "\"Ieee80211p\""),
                    (":W11A:ADV:SYMB:TIM", "0.125", "0.125"));
                // A preset that names a standard overwrites values set above. NORM returns from 0
                // to 1, and the result length selection returns from Manual to Auto.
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
                scpi.SetAndQuery(
                    (":W11B:ADV:EQU", "ON", "1"),
                    (":W11B:ADV:EQU:FILT", "11", "11"),
                    (":W11B:FILT:ALPH", "0.3", "0.3"),
                    (":W11B:ADV:MIRR", "ON", "1"),
                    (":W11B:ADV:NORM", "OFF", "0"),
                    (":W11B:ADV:TRCK:PHAS", "OFF", "0"),
                    (":W11B:TIME:INT", "500", "500"),
                    (":W11B:TIME:OFFS", "20", "20"),
                    (":W11B:MOD", "\"Dqpsk\"", "\"Dqpsk\""),
                    (":W11B:FORM:MOD:SEL", "\"Manual\"", "\"Manual\""));
                // The W11B preset takes no standard argument. It returns the equalizer to 0, the
                // modulation to Cck, and the time interval from 500 to 1000.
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
                scpi.SetAndQuery(
                    (":W11N:STAN", "\"Ieee80211n40MHz\"", "\"Ieee80211n40MHz\""),
                    (":W11N:STR", "2", "2"),
                    (":W11N:ADV:FFTL", "\"Fft128\"", "\"Fft128\""),
                    (":W11N:GUAR", "0.125", "0.125"),
                    (":W11N:ADV:IQM", "ON", "1"),
                    (":W11N:ADV:DISP:SYNC:PERC", "ON", "1"));
                // This preset resets the stream count from 2 to 1 and turns IQ mismatch off.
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
                // The number 2 is still applied as Pilots. It also queues a +200 error that names
                // the option it maps to.
                scpi.Send(":W11A:ADV:SYNC:REF 2");
                Assert.Equal("\"Pilots\"", scpi.Send(":W11A:ADV:SYNC:REF?"));
                // Each of the next four lines fails and queues one error: an out-of-range number,
                // an unquoted name, an unknown value, and an unknown preset standard. The setting
                // stays Pilots throughout.
                scpi.Send(":W11A:ADV:SYNC:REF 9");
                scpi.Send(":W11A:ADV:SYNC:REF ShortTraining");
                scpi.Send(":W11A:ADV:SYNC:REF \"Bogus\"");
                scpi.Send(":W11A:PRES \"Bogus\"");
                Assert.Equal("\"Pilots\"", scpi.Send(":W11A:ADV:SYNC:REF?"));
                // Errors() drains the queue oldest first, so this list follows the order of the
                // sends.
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
                // With no measurement configured, the query answers the literal "error".
                Assert.Equal("error", scpi.Send(":W11A:ADV:SYNC:REF?"));
                scpi.Send(":MEASure:CONFigure \"W11B\"");
                // While W11B is active, both this line and the W11A preset fail with +100.
                // Together with the query above, they give exactly three errors.
                scpi.Send(":W11N:STR 2");
                scpi.Send(":W11A:PRES \"Ieee80211a\"");
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.StartsWith("+100,\"Unable to set ~ARGNAME~: The measurement extension Agilent.SA.Vsa.Wlan80211Agjp.MeasurementExtension is not active", errors[0]);
                Assert.StartsWith("+100,\"Failed to set property: The measurement extension Agilent.SA.Vsa.Wlan80211N.MeasurementExtension is not active", errors[1]);
                Assert.StartsWith("+100,\"Unable to set standard: ", errors[2]);
                // After switching to W11N, STR answers 1 and not the 2 sent earlier, because the
                // earlier set failed.
                scpi.Send(":MEASure:CONFigure \"W11N\"");
                Assert.Equal("1", scpi.Send(":W11N:STR?"));
            }
        }
    }
}
