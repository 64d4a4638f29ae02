using System.Linq;
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class InputsTests
    {
        [Fact]
        public void FrequencyAndResolutionBandwidth()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":SENSe:FREQuency:CENTer 2.4e9");
                scpi.Send(":FREQ:SPAN 20e6");
                Assert.Equal("2390000000", scpi.Send(":FREQ:STAR?"));
                scpi.Send(":FREQ:STOP 2.42e9");
                Assert.Equal("2405000000", scpi.Send(":FREQ:CENT?"));
                Assert.Equal("30000000", scpi.Send(":FREQ:SPAN?"));
                scpi.Send(":FREQ:CENT:CHAN2 1e9");
                Assert.Equal("985000000", scpi.Send(":FREQ:STAR:CHAN2?"));
                scpi.Send(":RBW 10e3");
                Assert.Equal("10000", scpi.Send(":SENS:RBW?"));
                Assert.Equal("3000", scpi.Send(":RBW:NEAR? 2500"));
                scpi.Send(":RBW:WIND \"hanning\"");
                Assert.Equal("\"Hanning\"", scpi.Send(":RBW:WIND?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void EnumSettingTakesAQuotedNameOrADeprecatedNumber()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":RBW:COUP 1");
                Assert.Equal("\"Fixed\"", scpi.Send(":RBW:COUP?"));
                scpi.Send(":RBW:COUP Auto");
                scpi.Send(":RBW:COUP \"Sometimes\"");
                scpi.Send(":RBW:COUP 9");
                Assert.Equal("\"Fixed\"", scpi.Send(":RBW:COUP?"));
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  1 = Fixed\"",
                    "-102,\"Argument must be enclosed in quotes: Auto\"",
                    "+140,\"Invalid value: \"Sometimes\"\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void AnalogInputPerChannel()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INPut:ANALog:RANGe 0.5");
                scpi.Send(":INP:ANAL:RANG:CHAN2 0.2");
                Assert.Equal("0.5,0.2", scpi.Send(":INP:ANAL:RANG:LIST?"));
                scpi.Send(":INP:ANAL:COUP AC");
                scpi.Send(":INP:ANAL:COUP:CHAN2 DC");
                Assert.Equal("AC,DC", scpi.Send(":INP:ANAL:COUP:LIST?"));
                scpi.Send(":INP:ANAL:CONN:LIST SING,DIFF");
                Assert.Equal("DIFF", scpi.Send(":INP:ANAL:CONN:CHAN2?"));
                Assert.Empty(scpi.Errors());
                scpi.Send(":INP:ANAL:RANG:CHAN3 1");
                scpi.Send(":INP:ANAL:CONN SINGLE");
                var errors = scpi.Errors();
                Assert.StartsWith("+100,\"Index was out of range", errors[0]);
                Assert.Equal("+100,\"Invalid analog connection value: single.  Valid values are SING or DIFF.\"", errors[1]);
            }
        }

        [Fact]
        public void DigitalInputLogicalChannelsExtensionAndDataFeed()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INPut:DIGital:SRATe 20e6");
                scpi.Send(":INP:DIG:DATA:PART mp");
                scpi.Send(":INP:DIG:DATA:BUS2:CHAN2 \"bus b\"");
                scpi.Send(":INP:DIG:DATA:SCAL2:CHAN2 0.25");
                Assert.Equal("20000000", scpi.Send(":INP:DIG:FREQ:SRAT?"));
                Assert.Equal("MP", scpi.Send(":INP:DIG:DATA:PART?"));
                Assert.Equal("\"bus b\"", scpi.Send(":INP:DIG:DATA:BUS2:CHAN2?"));
                Assert.Equal("0.25", scpi.Send(":INP:DIG:DATA:SCAL2:CHAN2?"));

                scpi.Send(":INPut:CHANnel:CONFigure IQ");
                Assert.Equal("\"IQ_1_2\"", scpi.Send(":INP:CHAN:CONF:CUST?"));
                scpi.Send(":INP:CHAN:CONF:CUST \"2,1\"");
                Assert.Equal("RF,RF", scpi.Send(":INP:CHAN:CONF?"));
                Assert.Equal("\"2,1\"", scpi.Send(":INP:CHAN:CONF:CUST?"));

                scpi.Send(":FREQ:SPAN 5e6");
                Assert.Equal("CenterFrequency,Span,Range", scpi.Send(":INPut:EXTension:PARameters?"));
                Assert.Equal("5000000", scpi.Send(":INP:EXT:PAR:GET? \"Span\""));

                scpi.Send(":INPut:DATA REC");
                Assert.Equal("REC", scpi.Send(":INP:DATA?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void InputChannelsThatTheHardwareLacksAreRefused()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INP:CHAN:CONF IQ,IQ");
                scpi.Send(":INP:CHAN:CONF:CUST \"1,1\"");
                scpi.Send(":INP:DIG:DATA:TOOL:CHAN5 \"tool\"");
                scpi.Send(":INP:DIG:DATA:BUS3:CHAN1 \"x\"");
                scpi.Send(":INP:EXT:PAR:GET? \"Nope\"");
                Assert.Equal("RF", scpi.Send(":INP:CHAN:CONF?"));
                Assert.Equal(new[]
                {
                    "+150,\"Invalid Channel Configuration: Input channel 1.3 is not available for this configuration\"",
                    "+150,\"Failed to set channel config.  Ensure that this configuration is valid for active hardware\"",
                    "+100,\"Invalid channel index specified: 5\"",
                    "-102,\"Invalid Data Bus Index (valid indices are 1 or 2)\"",
                    "+100,\"Failed to get input extension parameter: The given key 'Nope' was not present in the dictionary.\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void TimeAndAveraging()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":SENSe:TIME:LENGth 2e-3");
                scpi.Send(":TIME:GATE ON");
                scpi.Send(":TIME:GATE:DEL 1e-6");
                scpi.Send(":AVERage:COUNt 25");
                scpi.Send(":AVER:STYL \"rms\"");
                scpi.Send(":AVER:URAT 5");
                Assert.Equal("0.002", scpi.Send(":TIME:LENG?"));
                Assert.Equal("1", scpi.Send(":TIME:GATE?"));
                Assert.Equal("1E-06", scpi.Send(":TIME:GATE:DEL?"));
                Assert.Equal("25", scpi.Send(":AVER:COUN?"));
                Assert.Equal("\"Rms\"", scpi.Send(":AVER:STYL?"));
                Assert.Equal("5", scpi.Send(":AVER:URAT?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void CalibrationAndCorrection()
        {
            using (var scpi = new ScpiSession())
            {
                Assert.Equal("\"\"", scpi.Send(":CALibration:LAST?"));
                scpi.Send(":CALibration:ALL");
                Assert.Equal("\"Calibration complete\"", scpi.Send(":CAL:MESS?"));
                Assert.NotEqual("\"\"", scpi.Send(":CAL:LAST?"));
                scpi.Send(":CAL:AUTO OFF");
                Assert.Equal("0", scpi.Send(":CAL:AUTO?"));

                scpi.Send(":SENSe:CORRection2:FEQualizer:ENABle ON");
                scpi.Send(":CORR2:FEQ:REG:NSEL 3");
                Assert.Equal("1", scpi.Send(":CORR2:FEQ:ENAB?"));
                Assert.Equal("0", scpi.Send(":CORR1:FEQ:ENAB?"));
                Assert.Equal("3", scpi.Send(":CORR2:FEQ:REG:NSEL?"));
                Assert.Equal("\"NoData\"", scpi.Send(":CORR2:FEQ:REG:VAL? 3"));
                Assert.Empty(scpi.Errors());
                scpi.Send(":CORR3:FEQ:ENAB ON");
                Assert.StartsWith("+100,\"Index was out of range", scpi.Errors().Single());
            }
        }

        [Fact]
        public void RecordingPlayback()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INPut:RECording:PLAY:LOOP OFF");
                scpi.Send(":INP:REC:PLAY:STAR 100");
                scpi.Send(":INP:REC:PLAY:STOP:SEC 5e-5");
                scpi.Send(":INP:REC:LENG:UNIT \"time\"");
                Assert.Equal("0", scpi.Send(":INP:REC:PLAY:LOOP?"));
                Assert.Equal("640", scpi.Send(":INP:REC:PLAY:STOP?"));
                Assert.Equal("541", scpi.Send(":INP:REC:PLAY:POIN?"));
                Assert.Equal("\"Time\"", scpi.Send(":INP:REC:LENG:UNIT?"));
                scpi.Send(":FREQ:CENT 3e9");
                scpi.Send(":INP:REC:SPAN");
                Assert.Equal(scpi.Send(":INP:REC:PLAY:CENT?"), scpi.Send(":FREQ:CENT?"));
                Assert.Equal("\"\"", scpi.Send(":INP:REC:FILE?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void TitleMustBeQuoted()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":DISPlay:ANNotation:TITLe \"Bench, run 2\"");
                scpi.Send(":DISP:ANN:TITL Unquoted");
                Assert.Equal("\"Bench, run 2\"", scpi.Send(":DISP:ANN:TITL?"));
                Assert.Equal(new[] { "-102,\"The title argument must be enclosed in quotes\"" }, scpi.Errors());
            }
        }

        [Fact]
        public void AnalogDemodulationOnlyOnAnAnalogDemodMeasurement()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":ADEMod:STYLe FM");
                Assert.StartsWith("+100,\"Measurement mode is not AnalogDemod", scpi.Errors().Single());
                scpi.Send(":MEASure:CONFigure \"ADEM\"");
                scpi.Send(":SENSe:ADEMod:STYLe FM");
                scpi.Send(":ADEM2:AMUN \"linear\"");
                scpi.Send(":ADEM:AUTO:FREQ OFF");
                Assert.Equal("FM", scpi.Send(":ADEM:STYL?"));
                Assert.Equal("\"Linear\"", scpi.Send(":ADEM2:AMUN?"));
                Assert.Equal("\"Percent\"", scpi.Send(":ADEM1:AMUN?"));
                Assert.Equal("0", scpi.Send(":ADEM:AUTO:FREQ?"));
                Assert.Empty(scpi.Errors());
                scpi.Send(":ADEM:STYL XM");
                Assert.Equal(new[] { "+140,\"Invalid demod type: XM\"" }, scpi.Errors());
            }
        }
    }
}
