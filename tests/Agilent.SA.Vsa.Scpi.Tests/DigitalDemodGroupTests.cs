/*
 * Each test opens a session, switches to one measurement with :MEASure:CONFigure and sends that
 * measurement's headers. It then checks readbacks, the effects of presets and the exact errors
 * queued. The tests also cover rules shared with the other groups: enum names must be quoted,
 * numbers given for enums are applied with a warning, and headers of an inactive measurement are
 * refused. The state-definition test goes through a temporary file that the application reads.
 */
using System.IO;
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    /// <summary>Digital demod, GSM/EDGE, custom OFDM, RFID and MB-OFDM settings through the dispatcher.</summary>
    public class DigitalDemodGroupTests
    {
        [Fact]
        public void DigitalDemodulationSettings()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"DDEM\"");
                // Names are matched without regard to case and answered in the enum's own case,
                // apsk16 as Apsk16. The rate 2.5e6 comes back as 2500000.
                scpi.SetAndQuery(
                    (":DDEMod:MOD", "\"apsk16\"", "\"Apsk16\""),
                    (":DDEM:FILT", "\"Rectangular\"", "\"Rectangular\""),
                    (":DDEM:FILT:REF", "\"Gaussian\"", "\"Gaussian\""),
                    (":DDEM:FILT:ABT", "0.22", "0.22"),
                    (":SENSe:DDEMod:FORMat:SRATe", "2.5e6", "2500000"),
                    (":DDEM:COMP:EQU", "ON", "1"),
                    (":DDEM:COMP:CLOC", "0.1", "0.1"),
                    (":DDEM:COMP:NORM", "OFF", "0"),
                    (":DDEM:ADV:APSK:R2R", "2.6", "2.6"),
                    (":DDEM:ADV:APSK:R3R", "4.1", "4.1"));

                // The Gsm preset overrides the modulation and symbol rate set above, setting them
                // to Qpsk and 1000000.
                scpi.Send(":DDEM:PRES \"Gsm\"");
                Assert.Equal("\"Qpsk\"", scpi.Send(":DDEM:MOD?"));
                Assert.Equal("1000000", scpi.Send(":DDEM:SRAT?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void EnumArgumentsByNameByNumberAndBadValues()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"DDEM\"");
                // The number 3 is applied as Qam16 with a +200 warning. The unquoted name, the
                // unknown quoted name and the number 99 that follow are each refused and leave
                // Qam16 in place.
                scpi.Send(":DDEM:MOD 3");
                Assert.Equal("\"Qam16\"", scpi.Send(":DDEM:MOD?"));
                scpi.Send(":DDEM:MOD qpsk");
                scpi.Send(":DDEM:MOD \"nope\"");
                scpi.Send(":DDEM:MOD 99");
                Assert.Equal("\"Qam16\"", scpi.Send(":DDEM:MOD?"));
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  3 = Qam16\"",
                    "-102,\"Argument must be enclosed in quotes: qpsk\"",
                    "+140,\"Invalid value: \"nope\"\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void AnotherMeasurementTypeIsAnError()
        {
            using (var scpi = new ScpiSession())
            {
                // With no digital demod measurement active, a query answers error and a setting
                // fails. Even the query that answers 0 queues an error, making three in all.
                Assert.Equal("error", scpi.Send(":DDEM:MOD?"));
                scpi.Send(":DDEM:SRAT 1e6");
                Assert.Equal("0", scpi.Send(":DDEM:COMP:EQU?"));
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.All(errors, e => Assert.Contains("DigitalDemod.MeasurementExtension is not active", e));
                // Under GSM a custom OFDM header fails with a different message, one that names
                // the mode it needs.
                scpi.Send(":MEASure:CONFigure \"GSM\"");
                scpi.Send(":CUST:QAM:IDEN 1,2");
                Assert.StartsWith("+100,\"Measurement mode is not CUSTomofdm.", Assert.Single(scpi.Errors()));
            }
        }

        [Fact]
        public void SyncPatternsAndStateDefinitions()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"DDEM\"");
                // Pattern names are quoted. GET? answers the name, and REM? answers 1 when it
                // removed a pattern and 0 when none was left. GET? on the removed name then queues
                // +100.
                scpi.Send(":DDEM:SEAR:SYNC:PATT \"p1\"");
                Assert.Equal("\"p1\"", scpi.Send(":DDEM:SEAR:SYNC:PATT?"));
                Assert.Equal("\"p1\"", scpi.Send(":DDEM:SEAR:SYNC:PATT:GET? \"p1\""));
                Assert.Equal("1", scpi.Send(":DDEM:SEAR:SYNC:PATT:REM? \"p1\""));
                Assert.Equal("0", scpi.Send(":DDEM:SEAR:SYNC:PATT:REM? \"p1\""));
                scpi.Send(":DDEM:SEAR:SYNC:PATT:GET? \"p1\"");
                Assert.Equal(new[] { "+100,\"No sync pattern named p1\"" }, scpi.Errors());

                // GetTempFileName creates the file. The two lines written to it are read back
                // joined by a comma.
                string file = Path.GetTempFileName();
                File.WriteAllLines(file, new[] { "A", "B" });
                scpi.Send(":DDEM:STAT:REC \"" + file + "\"");
                Assert.Equal("\"A,B\"", scpi.Send(":DDEM:STAT:DEF:LINE:NAME?"));
                // Deleting the file first makes the second recall fail with one error. DEF:PRES
                // then clears the line names to an empty quoted string.
                File.Delete(file);
                scpi.Send(":DDEM:STAT:REC \"" + file + "\"");
                Assert.Single(scpi.Errors());
                scpi.Send(":DDEM:STAT:DEF:PRES");
                Assert.Equal("\"\"", scpi.Send(":DDEM:STAT:DEF:LINE:NAME?"));
            }
        }

        [Fact]
        public void GsmEdgeSettings()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"GSM\"");
                // Numbers are echoed in plain form, 1e5 as 100000. The GSM preset takes no
                // argument and resets the burst to Normal and the training sequence to 0.
                scpi.SetAndQuery(
                    (":GSM:BURS", "\"Access\"", "\"Access\""),
                    (":GSM:MOD", "\"Psk8\"", "\"Psk8\""),
                    (":GSM:MOD:AUTO", "OFF", "0"),
                    (":GSM:TSC", "5", "5"),
                    (":GSM:SYNC", "\"TrainingSequence\"", "\"TrainingSequence\""),
                    (":GSM:TIME:SLOT:OFFS", "3", "3"),
                    (":GSM:ADV:SRAT:HIGH", "1e5", "100000"));
                scpi.Send(":GSM:PRES");
                Assert.Equal("\"Normal\"", scpi.Send(":GSM:BURS?"));
                Assert.Equal("0", scpi.Send(":GSM:TSC?"));
            }
        }

        [Fact]
        public void CustomOfdmSettings()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"CUST\"");
                scpi.Send(":CUST:EQU \"Manual\"");
                // List settings take comma-separated numbers and answer them in the same order and
                // form, such as 1.5,-1,0.25.
                scpi.SetAndQuery(
                    (":CUST:FFT:LENG", "256", "256"),
                    (":CUST:GUAR:INT", "0.125", "0.125"),
                    (":CUST:QAM:IDEN", "1,2,3", "1,2,3"),
                    (":CUST:IQ:PIL", "1.5,-1,0.25", "1.5,-1,0.25"),
                    (":CUST:TIME:RLEN:SEL", "\"Manual\"", "\"Manual\""),
                    (":CUST:ADV:SYNC:MODE", "\"Pilot\"", "\"Pilot\""),
                    (":CUST:PULS", "OFF", "0"));
                // The Wlan preset sets the FFT length to 64 and empties the QAM identity list.
                // That empty reply has no quotes, unlike the empty string replies elsewhere.
                scpi.Send(":CUST:PRES \"Wlan\"");
                Assert.Equal("64", scpi.Send(":CUST:FFT:LENG?"));
                Assert.Equal("", scpi.Send(":CUST:QAM:IDEN?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void RfidSettings()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"RFID\"");
                // A forward bit rate of 80e3 also reads back as the forward symbol rate, 80000.
                // After these changes the standard is expected to read Custom.
                scpi.SetAndQuery(
                    (":RFID:DIR", "\"Return\"", "\"Return\""),
                    (":RFID:FWD:COD", "\"Manchester\"", "\"Manchester\""),
                    (":RFID:FWD:BITR", "80e3", "80000"),
                    (":RFID:RET:FORM", "\"Psk\"", "\"Psk\""),
                    (":RFID:FILT:MEAS", "\"Rrc\"", "\"Rrc\""),
                    (":RFID:TIME:RLEN", "0.002", "0.002"),
                    (":RFID:SYNC:BIT:PATT", "\"1010\"", "\"1010\""));
                Assert.Equal("80000", scpi.Send(":RFID:FWD:SRAT?"));
                Assert.Equal("\"Custom\"", scpi.Send(":RFID:STAN?"));
            }
        }

        [Fact]
        public void MbOfdmSettingsAndPresets()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"MBOF\"");
                scpi.SetAndQuery(
                    (":MBOF:BAND", "\"BandGroup3\"", "\"BandGroup3\""),
                    (":MBOF:DAT", "\"Rate200\"", "\"Rate200\""),
                    (":MBOF:PRE", "\"Burst\"", "\"Burst\""),
                    (":MBOF:TIME:RLEN", "55", "55"),
                    (":MBOF:ADV:SUBC:TYPE", "\"Pilot\"", "\"Pilot\""));

                // A channel number: band group 2, time-frequency code 3, other settings preset.
                scpi.Send(":MBOF:PRES:CHAN 19");
                Assert.Equal("\"BandGroup2\"", scpi.Send(":MBOF:BAND?"));
                Assert.Equal("\"Tfc3\"", scpi.Send(":MBOF:TFC?"));
                Assert.Equal("100", scpi.Send(":MBOF:TIME:RLEN?"));
                // A quoted time-frequency code.
                scpi.Send(":MBOF:PRES:CHAN \"Tfc4\"");
                Assert.Equal("\"Tfc4\"", scpi.Send(":MBOF:TFC?"));
                Assert.Equal("\"BandGroup1\"", scpi.Send(":MBOF:BAND?"));
                // A band preset takes a plain number, 5 giving BandGroup5.
                scpi.Send(":MBOF:PRES:BAND 5");
                Assert.Equal("\"BandGroup5\"", scpi.Send(":MBOF:BAND?"));
                Assert.Empty(scpi.Errors());

                // An out-of-range channel number is refused with +100, and its text carries the
                // parameter name and the rejected value. An unknown quoted code is refused with
                // +140.
                scpi.Send(":MBOF:PRES:CHAN 99");
                scpi.Send(":MBOF:PRES:CHAN \"Tfc9\"");
                Assert.Equal(new[]
                {
                    "+100,\"No such channel. (Parameter 'channel') Actual value was 99.\"",
                    "+140,\"Invalid tfc: \"Tfc9\"\"",
                }, scpi.Errors());
            }
        }
    }
}
