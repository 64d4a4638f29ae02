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
                scpi.Send(":DDEMod:MOD \"apsk16\"");
                scpi.Send(":DDEM:FILT \"Rectangular\"");
                scpi.Send(":DDEM:FILT:REF \"Gaussian\"");
                scpi.Send(":DDEM:FILT:ABT 0.22");
                scpi.Send(":SENSe:DDEMod:FORMat:SRATe 2.5e6");
                scpi.Send(":DDEM:COMP:EQU ON");
                scpi.Send(":DDEM:COMP:CLOC 0.1");
                scpi.Send(":DDEM:COMP:NORM OFF");
                scpi.Send(":DDEM:ADV:APSK:R2R 2.6");
                scpi.Send(":DDEM:ADV:APSK:R3R 4.1");
                Assert.Equal("\"Apsk16\"", scpi.Send(":DDEM:MOD?"));
                Assert.Equal("\"Rectangular\"", scpi.Send(":DDEM:FILT?"));
                Assert.Equal("\"Gaussian\"", scpi.Send(":DDEM:FILT:REF?"));
                Assert.Equal("0.22", scpi.Send(":DDEM:FILT:ABT?"));
                Assert.Equal("2500000", scpi.Send(":DDEM:SRAT?"));
                Assert.Equal("1", scpi.Send(":DDEM:COMP:EQU?"));
                Assert.Equal("0.1", scpi.Send(":DDEM:COMP:CLOC?"));
                Assert.Equal("0", scpi.Send(":DDEM:COMP:NORM?"));
                Assert.Equal("2.6", scpi.Send(":DDEM:ADV:APSK:R2R?"));
                Assert.Equal("4.1", scpi.Send(":DDEM:ADV:APSK:R3R?"));
                Assert.Empty(scpi.Errors());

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
                Assert.Equal("error", scpi.Send(":DDEM:MOD?"));
                scpi.Send(":DDEM:SRAT 1e6");
                Assert.Equal("0", scpi.Send(":DDEM:COMP:EQU?"));
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.All(errors, e => Assert.Contains("DigitalDemod.MeasurementExtension is not active", e));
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
                scpi.Send(":DDEM:SEAR:SYNC:PATT \"p1\"");
                Assert.Equal("\"p1\"", scpi.Send(":DDEM:SEAR:SYNC:PATT?"));
                Assert.Equal("\"p1\"", scpi.Send(":DDEM:SEAR:SYNC:PATT:GET? \"p1\""));
                Assert.Equal("1", scpi.Send(":DDEM:SEAR:SYNC:PATT:REM? \"p1\""));
                Assert.Equal("0", scpi.Send(":DDEM:SEAR:SYNC:PATT:REM? \"p1\""));
                scpi.Send(":DDEM:SEAR:SYNC:PATT:GET? \"p1\"");
                Assert.Equal(new[] { "+100,\"No sync pattern named p1\"" }, scpi.Errors());

                string file = Path.GetTempFileName();
                File.WriteAllLines(file, new[] { "A", "B" });
                scpi.Send(":DDEM:STAT:REC \"" + file + "\"");
                Assert.Equal("\"A,B\"", scpi.Send(":DDEM:STAT:DEF:LINE:NAME?"));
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
                scpi.Send(":GSM:BURS \"Access\"");
                scpi.Send(":GSM:MOD \"Psk8\"");
                scpi.Send(":GSM:MOD:AUTO OFF");
                scpi.Send(":GSM:TSC 5");
                scpi.Send(":GSM:SYNC \"TrainingSequence\"");
                scpi.Send(":GSM:TIME:SLOT:OFFS 3");
                scpi.Send(":GSM:ADV:SRAT:HIGH 1e5");
                Assert.Equal("\"Access\"", scpi.Send(":GSM:BURS?"));
                Assert.Equal("\"Psk8\"", scpi.Send(":GSM:MOD?"));
                Assert.Equal("0", scpi.Send(":GSM:MOD:AUTO?"));
                Assert.Equal("5", scpi.Send(":GSM:TSC?"));
                Assert.Equal("\"TrainingSequence\"", scpi.Send(":GSM:SYNC?"));
                Assert.Equal("3", scpi.Send(":GSM:TIME:SLOT:OFFS?"));
                Assert.Equal("100000", scpi.Send(":GSM:ADV:SRAT:HIGH?"));
                scpi.Send(":GSM:PRES");
                Assert.Equal("\"Normal\"", scpi.Send(":GSM:BURS?"));
                Assert.Equal("0", scpi.Send(":GSM:TSC?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void CustomOfdmSettings()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"CUST\"");
                scpi.Send(":CUST:FFT:LENG 256");
                scpi.Send(":CUST:GUAR:INT 0.125");
                scpi.Send(":CUST:QAM:IDEN 1,2,3");
                scpi.Send(":CUST:IQ:PIL 1.5,-1,0.25");
                scpi.Send(":CUST:TIME:RLEN:SEL \"Manual\"");
                scpi.Send(":CUST:ADV:SYNC:MODE \"Pilot\"");
                scpi.Send(":CUST:EQU \"Manual\"");
                scpi.Send(":CUST:PULS OFF");
                Assert.Equal("256", scpi.Send(":CUST:FFT:LENG?"));
                Assert.Equal("0.125", scpi.Send(":CUST:GUAR:INT?"));
                Assert.Equal("1,2,3", scpi.Send(":CUST:QAM:IDEN?"));
                Assert.Equal("1.5,-1,0.25", scpi.Send(":CUST:IQ:PIL?"));
                Assert.Equal("\"Manual\"", scpi.Send(":CUST:TIME:RLEN:SEL?"));
                Assert.Equal("\"Pilot\"", scpi.Send(":CUST:ADV:SYNC:MODE?"));
                Assert.Equal("0", scpi.Send(":CUST:PULS?"));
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
                scpi.Send(":RFID:DIR \"Return\"");
                scpi.Send(":RFID:FWD:COD \"Manchester\"");
                scpi.Send(":RFID:FWD:BITR 80e3");
                scpi.Send(":RFID:RET:FORM \"Psk\"");
                scpi.Send(":RFID:FILT:MEAS \"Rrc\"");
                scpi.Send(":RFID:TIME:RLEN 0.002");
                scpi.Send(":RFID:SYNC:BIT:PATT \"1010\"");
                Assert.Equal("\"Return\"", scpi.Send(":RFID:DIR?"));
                Assert.Equal("\"Manchester\"", scpi.Send(":RFID:FWD:COD?"));
                Assert.Equal("80000", scpi.Send(":RFID:FWD:SRAT?"));
                Assert.Equal("\"Psk\"", scpi.Send(":RFID:RET:FORM?"));
                Assert.Equal("\"Rrc\"", scpi.Send(":RFID:FILT:MEAS?"));
                Assert.Equal("0.002", scpi.Send(":RFID:TIME:RLEN?"));
                Assert.Equal("\"1010\"", scpi.Send(":RFID:SYNC:BIT:PATT?"));
                Assert.Equal("\"Custom\"", scpi.Send(":RFID:STAN?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void MbOfdmSettingsAndPresets()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"MBOF\"");
                scpi.Send(":MBOF:BAND \"BandGroup3\"");
                scpi.Send(":MBOF:DAT \"Rate200\"");
                scpi.Send(":MBOF:PRE \"Burst\"");
                scpi.Send(":MBOF:TIME:RLEN 55");
                scpi.Send(":MBOF:ADV:SUBC:TYPE \"Pilot\"");
                Assert.Equal("\"BandGroup3\"", scpi.Send(":MBOF:BAND?"));
                Assert.Equal("\"Rate200\"", scpi.Send(":MBOF:DAT?"));
                Assert.Equal("\"Burst\"", scpi.Send(":MBOF:PRE?"));
                Assert.Equal("55", scpi.Send(":MBOF:TIME:RLEN?"));
                Assert.Equal("\"Pilot\"", scpi.Send(":MBOF:ADV:SUBC:TYPE?"));

                // A channel number: band group 2, time-frequency code 3, other settings preset.
                scpi.Send(":MBOF:PRES:CHAN 19");
                Assert.Equal("\"BandGroup2\"", scpi.Send(":MBOF:BAND?"));
                Assert.Equal("\"Tfc3\"", scpi.Send(":MBOF:TFC?"));
                Assert.Equal("100", scpi.Send(":MBOF:TIME:RLEN?"));
                // A quoted time-frequency code.
                scpi.Send(":MBOF:PRES:CHAN \"Tfc4\"");
                Assert.Equal("\"Tfc4\"", scpi.Send(":MBOF:TFC?"));
                Assert.Equal("\"BandGroup1\"", scpi.Send(":MBOF:BAND?"));
                scpi.Send(":MBOF:PRES:BAND 5");
                Assert.Equal("\"BandGroup5\"", scpi.Send(":MBOF:BAND?"));
                Assert.Empty(scpi.Errors());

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
