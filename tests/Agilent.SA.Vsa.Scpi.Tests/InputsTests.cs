/*
 * Checks the input-side commands of ScpiSession: frequency and resolution bandwidth, analog and
 * digital input settings per channel, input channel configuration, input extension parameters,
 * trigger, time and averaging, calibration and correction, recordings and acquisition control.
 * Most tests set values, read them back as reply text and compare the drained error list with the
 * exact messages expected. The analog test switches the thread's culture to de-DE and restores it
 * in a finally block, so later code keeps the original culture even when an assertion fails.
 */
using System.Globalization;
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
                // With center 2.4e9 and span 20e6, start is 2.4e9 - 10e6 = 2390000000. Setting
                // stop to 2.42e9 then keeps that start, giving span 30000000 and center
                // 2405000000.
                scpi.Send(":SENSe:FREQuency:CENTer 2.4e9");
                scpi.Send(":FREQ:SPAN 20e6");
                Assert.Equal("2390000000", scpi.Send(":FREQ:STAR?"));
                scpi.Send(":FREQ:STOP 2.42e9");
                Assert.Equal("2405000000", scpi.Send(":FREQ:CENT?"));
                Assert.Equal("30000000", scpi.Send(":FREQ:SPAN?"));
                // Only channel 2's center is set. Its start of 985000000 is 1e9 less half of the
                // 30000000 span.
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
                // A number is applied as Fixed with a +200 warning. An unquoted name, an unknown
                // name and the number 9 are then refused, leaving Fixed.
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
                // Range accepts a unit suffix, so 500 mV is stored as 0.5. The LIST? query joins
                // channels 1 and 2.
                scpi.Send(":INPut:ANALog:RANGe 500 mV");
                scpi.Send(":INP:ANAL:RANG:CHAN2 0.2");
                Assert.Equal("0.5,0.2", scpi.Send(":INP:ANAL:RANG:LIST?"));
                // A dBm unit is refused with +161, and the range stays 0.5.
                scpi.Send(":INPut:ANALog:RANGe -10 dBm");
                Assert.Equal(new[] { "+161,\":INPut:ANALog:RANGe command only supports units: V, mV, uV, nV, pV\"" }, scpi.Errors());
                Assert.Equal("0.5", scpi.Send(":INPut:ANALog:RANGe?"));
                scpi.Send(":INP:ANAL:COUP AC");
                scpi.Send(":INP:ANAL:COUP:CHAN2 DC");
                Assert.Equal("AC,DC", scpi.Send(":INP:ANAL:COUP:LIST?"));
                // One comma-separated LIST sets the connection of every listed channel.
                scpi.Send(":INP:ANAL:CONN:LIST SING,DIFF");
                Assert.Equal("DIFF", scpi.Send(":INP:ANAL:CONN:CHAN2?"));
                // A decimal comma in the host's culture must not split the listed values.
                CultureInfo culture = CultureInfo.CurrentCulture;
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    // In de-DE, -10.5 would be written -10,5. A reply of -10,5,-3,25 would then
                    // read as four values instead of two, so the replies must keep the point.
                    scpi.Send(":INP:ANAL:MIX:LEV:LIST -10.5,-3.25");
                    Assert.Equal("-10.5,-3.25", scpi.Send(":INP:ANAL:MIX:LEV:LIST?"));
                    Assert.Equal("0.5,0.2", scpi.Send(":INP:ANAL:RANG:LIST?"));
                    scpi.Send(":INP:ANAL:IMP:LIST 50.5,75.25");
                    Assert.Equal("50.5,75.25", scpi.Send(":INP:ANAL:IMP:LIST?"));
                    scpi.Send(":INP:ANAL:IMP:REF:LIST 50.5,75.25");
                    Assert.Equal("50.5,75.25", scpi.Send(":INP:ANAL:IMP:REF:LIST?"));
                    // SET takes a quoted name and a quoted value, and GET? answers the value
                    // without quotes.
                    scpi.Send(":INP:EXT:PAR:SET \"Range\",\"0.5\"");
                    Assert.Equal("0.5", scpi.Send(":INP:EXT:PAR:GET? \"Range\""));
                }
                finally
                {
                    CultureInfo.CurrentCulture = culture;
                }
                Assert.Empty(scpi.Errors());
                // The channel-3 commands and the unknown connection mnemonic each queue one error.
                // The last message echoes SINGLE in lower case.
                scpi.Send(":INP:ANAL:RANG:CHAN3 1");
                scpi.Send(":INP:ANAL:COUP:CHAN3 AC");
                scpi.Send(":INP:ANAL:CONN SINGLE");
                Assert.Equal(new[]
                {
                    "+100,\"Object reference not set to an instance of an object.\"",
                    "+162,\"Object reference not set to an instance of an object.\"",
                    "+100,\"Invalid analog connection value: single.  Valid values are SING or DIFF.\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void DigitalInputLogicalChannelsExtensionAndDataFeed()
        {
            using (var scpi = new ScpiSession())
            {
                // Unquoted mnemonics such as mp are answered in upper case, MP, while quoted
                // strings such as "bus b" keep their case.
                scpi.SetAndQuery(
                    (":INPut:DIGital:SRATe", "20e6", "20000000"),
                    (":INP:DIG:DATA:PART", "mp", "MP"),
                    (":INP:DIG:DATA:BUS2:CHAN2", "\"bus b\"", "\"bus b\""),
                    (":INP:DIG:DATA:SCAL2:CHAN2", "0.25", "0.25"));

                // The IQ configuration reads back as the custom string IQ_1_2. Setting the custom
                // string "2,1" makes the plain configuration read RF,RF.
                scpi.Send(":INPut:CHANnel:CONFigure IQ");
                Assert.Equal("\"IQ_1_2\"", scpi.Send(":INP:CHAN:CONF:CUST?"));
                scpi.Send(":INP:CHAN:CONF:CUST \"2,1\"");
                Assert.Equal("RF,RF", scpi.Send(":INP:CHAN:CONF?"));
                Assert.Equal("\"2,1\"", scpi.Send(":INP:CHAN:CONF:CUST?"));

                // The extension parameters come back in a fixed order, and the Span value follows
                // the span set through :FREQ:SPAN.
                scpi.Send(":FREQ:SPAN 5e6");
                Assert.Equal("CenterFrequency,Span,Range", scpi.Send(":INPut:EXTension:PARameters?"));
                Assert.Equal("5000000", scpi.Send(":INP:EXT:PAR:GET? \"Span\""));

                // Data source mnemonics are answered in short form, HARDware as HW.
                scpi.Send(":INPut:DATA HARDware");
                Assert.Equal("HW", scpi.Send(":INP:DATA?"));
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
                // Channel configurations the hardware can't provide are refused, and the
                // configuration stays RF. Each refusal, the bad tool channel 5, bus 3 and the
                // unknown parameter name queue one error each, in order.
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
        public void InputExtensionParameterSet()
        {
            using (var scpi = new ScpiSession())
            {
                // The value may be quoted text or a bare number; only the name must be quoted.
                scpi.Send(":INPut:EXTension:PARameters:SET \"Span\",\"2000000\"");
                scpi.Send(":INP:EXT:PAR:SET \"CenterFrequency\",2.5e9");
                Assert.Equal("2000000", scpi.Send(":INP:EXT:PAR:GET? \"Span\""));
                Assert.Equal("2500000000", scpi.Send(":INP:EXT:PAR:GET? \"CenterFrequency\""));
                Assert.Empty(scpi.Errors());
                scpi.Send(":INP:EXT:PAR:SET \"Nope\",1");
                scpi.Send(":INP:EXT:PAR:SET Span,1");
                Assert.Equal(new[]
                {
                    "+100,\"Failed to set input extension parameter: No input extension parameter named Nope\"",
                    "+100,\"Failed to set input extension parameter: Parameter name must be enclosed in double quotes\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void InputTrigger()
        {
            using (var scpi = new ScpiSession())
            {
                // Small numbers come back in exponent form, 1e-6 as 1E-06, while 2e-3 comes back
                // as 0.002.
                scpi.SetAndQuery(
                    (":INPut:TRIGger:STYLe", "\"Video\"", "\"Video\""),
                    (":INPut:TRIGger:LEVel", "0.25", "0.25"),
                    (":INPut:TRIGger:SLOPe", "\"Negative\"", "\"Negative\""),
                    (":INPut:TRIGger:DELay", "1e-6", "1E-06"),
                    (":INPut:TRIGger:HOLDoff", "2e-3", "0.002"),
                    (":INPut:TRIGger:HOLDoff:STYLe", "\"Positive\"", "\"Positive\""),
                    (":INPut:TRIGger:CHANnel", "2", "2"),
                    (":INPut:TRIGger:PERiodic:PERiod", "0.01", "0.01"),
                    (":INPut:TRIGger:PERiodic:SYNC:SOURce", "\"External\"", "\"External\""));
                // The recording's trigger is its own.
                Assert.Equal("\"Immediate\"", scpi.Send(":INP:REC:TRIG:STYL?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void TimeAndAveraging()
        {
            using (var scpi = new ScpiSession())
            {
                // Enum names such as rms are answered as Rms. The gate delay reads back in
                // exponent form, like the trigger delay.
                scpi.SetAndQuery(
                    (":SENSe:TIME:LENGth", "2e-3", "0.002"),
                    (":TIME:GATE", "ON", "1"),
                    (":TIME:GATE:DEL", "1e-6", "1E-06"),
                    (":AVERage:COUNt", "25", "25"),
                    (":AVER:STYL", "\"rms\"", "\"Rms\""),
                    (":AVER:URAT", "5", "5"));
            }
        }

        [Fact]
        public void CalibrationAndCorrection()
        {
            using (var scpi = new ScpiSession())
            {
                // LAST? is an empty quoted string before any calibration and is not empty after
                // :CALibration:ALL.
                Assert.Equal("\"\"", scpi.Send(":CALibration:LAST?"));
                scpi.Send(":CALibration:ALL");
                Assert.Equal("\"Calibration complete\"", scpi.Send(":CAL:MESS?"));
                Assert.NotEqual("\"\"", scpi.Send(":CAL:LAST?"));
                scpi.Send(":CAL:AUTO OFF");
                Assert.Equal("0", scpi.Send(":CAL:AUTO?"));

                // Equalizer settings are per channel: enabling channel 2 leaves channel 1 at 0.
                // VAL? takes a region index and answers a quoted status.
                scpi.Send(":SENSe:CORRection2:FEQualizer:ENABle ON");
                scpi.Send(":CORR2:FEQ:REG:NSEL 3");
                Assert.Equal("1", scpi.Send(":CORR2:FEQ:ENAB?"));
                Assert.Equal("0", scpi.Send(":CORR1:FEQ:ENAB?"));
                Assert.Equal("3", scpi.Send(":CORR2:FEQ:REG:NSEL?"));
                Assert.Equal("\"NoData\"", scpi.Send(":CORR2:FEQ:REG:VAL? 3"));
                Assert.Empty(scpi.Errors());
                // Channel 3 and region 9 each fail with +100, and the region selection stays 3.
                scpi.Send(":CORR3:FEQ:ENAB ON");
                scpi.Send(":CORR2:FEQ:REG:NSEL 9");
                Assert.Equal("3", scpi.Send(":CORR2:FEQ:REG:NSEL?"));
                Assert.Equal(new[] { "+100,\"Object reference not set to an instance of an object.\"", "+100,\"Value cannot be null. (Parameter 'value')\"" }, scpi.Errors());
            }
        }

        [Fact]
        public void RecordingPlayback()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INPut:RECording:PLAY:LOOP OFF");
                // A stop of 5e-5 seconds is expected to land on sample 640. The point count
                // includes both ends: 640 - 100 + 1 = 541.
                scpi.Send(":INP:REC:PLAY:STAR 100");
                scpi.Send(":INP:REC:PLAY:STOP:SEC 5e-5");
                scpi.Send(":INP:REC:LENG:UNIT \"time\"");
                Assert.Equal("0", scpi.Send(":INP:REC:PLAY:LOOP?"));
                Assert.Equal("640", scpi.Send(":INP:REC:PLAY:STOP?"));
                Assert.Equal("541", scpi.Send(":INP:REC:PLAY:POIN?"));
                Assert.Equal("\"Time\"", scpi.Send(":INP:REC:LENG:UNIT?"));
                scpi.Send(":FREQ:CENT 3e9");
                // SPAN with no argument makes the playback center follow the measurement center
                // set just before.
                scpi.Send(":INP:REC:SPAN");
                Assert.Equal(scpi.Send(":INP:REC:PLAY:CENT?"), scpi.Send(":FREQ:CENT?"));
                Assert.Equal("\"\"", scpi.Send(":INP:REC:FILE?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void RecordingRoundTrip()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.SetAndQuery((":INPut:RECording:TRIGger:STYLe", "\"Video\"", "\"Video\""), (":INPut:RECording:TRIGger:LEVel", "0.5", "0.5"));
                // WAIT? takes a timeout in milliseconds. It answers 0 with a timeout error when no
                // recording was started, 1 after one is started, and 0 again after ABORt.
                Assert.Equal("0", scpi.Send(":INITiate:RECording:WAIT? 100"));
                Assert.Equal(new[] { "+100,\"Timeout: No recording was made within 100 ms\"" }, scpi.Errors());
                scpi.Send(":INITiate:RECording");
                Assert.Equal("1", scpi.Send(":INITiate:RECording:WAIT? 100"));
                scpi.Send(":INITiate:RECording:ABORt");
                Assert.Equal("0", scpi.Send(":INIT:REC:WAIT? 100"));
            }
        }

        [Fact]
        public void AcquisitionControl()
        {
            using (var scpi = new ScpiSession())
            {
                // The measurement object is read straight from the running application, to check
                // pause and connection state that these commands don't report.
                Measurement measurement = ScpiSession.Running().Measurements[0];
                scpi.Send(":INITiate:CONTinuous OFF");
                Assert.Equal("0", scpi.Send(":INIT:CONT?"));
                scpi.Send(":INITiate:PAUSe");
                Assert.True(measurement.IsPaused);
                scpi.Send(":INITiate:RESume");
                Assert.False(measurement.IsPaused);
                // ABORt pauses just as PAUSe does, while INITiate, RESume and RESTart each leave
                // the measurement running.
                scpi.Send(":INITiate:ABORt");
                Assert.True(measurement.IsPaused);
                scpi.Send(":INITiate");
                Assert.False(measurement.IsPaused);
                scpi.Send(":INITiate:PAUSe");
                scpi.Send(":INITiate:RESTart");
                Assert.False(measurement.IsPaused);
                // Continuous sweep resumes a paused measurement.
                scpi.Send(":INITiate:PAUSe");
                scpi.Send(":INITiate:CONTinuous ON");
                Assert.Equal("1", scpi.Send(":INIT:CONT?"));
                Assert.False(measurement.IsPaused);
                // The disconnect is checked on the measurement's selected analyzer.
                scpi.Send(":INITiate:SANalyzer:DISConnect");
                Assert.False(measurement.SelectedAnalyzer.IsConnected);
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void TitleMustBeQuoted()
        {
            using (var scpi = new ScpiSession())
            {
                // Quotes keep the comma inside the title. An unquoted title is refused with -102,
                // and the quoted one stays.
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
                // Outside an AnalogDemod measurement, an ADEM header is refused with a single +100
                // error.
                scpi.Send(":ADEMod:STYLe FM");
                Assert.StartsWith("+100,\"Measurement mode is not AnalogDemod", scpi.Errors().Single());
                scpi.Send(":MEASure:CONFigure \"ADEM\"");
                // Units are per channel: setting them on channel 2 leaves channel 1 at Percent. An
                // unknown demod type and channel 3 are each refused with +140.
                scpi.SetAndQuery((":SENSe:ADEMod:STYLe", "FM", "FM"), (":ADEM2:AMUN", "\"linear\"", "\"Linear\""), (":ADEM:AUTO:FREQ", "OFF", "0"));
                Assert.Equal("\"Percent\"", scpi.Send(":ADEM1:AMUN?"));
                scpi.Send(":ADEM:STYL XM");
                scpi.Send(":ADEM3:STYL AM");
                Assert.Equal(new[] { "+140,\"Invalid demod type: XM\"", "+140,\"Invalid Channel Index: 3\"" }, scpi.Errors());
            }
        }
    }
}
