/*
 * Exercises the general layer of ScpiSession: starting, attaching to and exiting the analyzer
 * application, the error queue, hardware configurations, measurement management, common commands,
 * direct module calls, trace data formats, trace scaling and ACP markers. Tests send command
 * strings and assert on the reply text, on the list Errors() returns, or on application state read
 * through ApplicationFactory. Errors() is expected to drain the queue, so each assertion on it
 * covers only the errors queued since the previous call.
 */
using System;
using System.Linq;
using Agilent.SA.Vsa.Scpi;
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class CoreTests
    {
        [Fact]
        public void ConnectStartAndExit()
        {
            // Built with false and a non-numeric vsaport, the session is expected to report no
            // running application and to queue a not-connected +140 error on its first query.
            using (var scpi = new ScpiSession(false, "vsaport=abc"))
            {
                Assert.Equal("0", scpi.Send(":SYSTem:VSA:STARt?"));
                Assert.StartsWith("+140,\"SCPI channel ready but not connected", scpi.Errors()[0]);
                // With the unusable vsaport value, starting is expected to leave the application
                // listening on port 60189. A second start is refused with +130, naming that port.
                scpi.Send(":SYST:VSA:STAR");
                Assert.Equal("1", scpi.Send(":SYST:VSA:STAR?"));
                Assert.Equal(60189, ApplicationFactory.GetRunningInstances().Single().TcpPort);
                scpi.Send(":SYST:VSA:STAR");
                Assert.Equal(new[] { "+130,\"VSA application is running.  Already listening on TCP port: 60189\"" }, scpi.Errors());
                // Exit is checked two ways: through the STARt? query and through
                // ApplicationFactory, which must then list no instances.
                scpi.Send(":SYSTem:VSA:EXIT");
                Assert.Equal("0", scpi.Send(":SYSTem:VSA:STARt?"));
                Assert.Empty(ApplicationFactory.GetRunningInstances());
            }
            // With true, the constructor alone is expected to start an instance on the port given
            // by vsaport.
            using (var scpi = new ScpiSession(true, "vsaport=60200"))
                Assert.Equal(60200, ApplicationFactory.GetRunningInstances().Single().TcpPort);
        }

        [Fact]
        public void SessionAttachesToARunningApplicationAndReconnectsWhenItIsGone()
        {
            using (var first = new ScpiSession())
            {
                // Both sessions reach one running application, so a setting sent through the
                // second session reads back through the first.
                var second = new ScpiSession(false);
                second.Send(":SYSTem:VSA:MESSage:ENABle OFF");
                Assert.Equal("0", first.Send(":SYSTem:VSA:MESSage:ENABle?"));
                first.Send(":SYSTem:VSA:EXIT");
                // The second session's application is gone: it starts a new one and answers from it.
                Assert.Equal("1", second.Send(":SYSTem:VSA:MESSage:ENABle?"));
                // A count of one shows the reconnect started a single new instance and left
                // nothing else running.
                Assert.Single(ApplicationFactory.GetRunningInstances());
            }
        }

        [Fact]
        public void ErrorQueueIsFirstInFirstOut()
        {
            using (var scpi = new ScpiSession())
            {
                // Each bad command below queues one error, and the list comes back oldest first:
                // an unknown header, an unknown measurement name, a boolean header given "maybe",
                // and the argument-less configure.
                scpi.Send(":BOGus:HEADer");
                scpi.Send(":MEASure:CONFigure \"NOPE\"");
                scpi.Send(":DISPlay:ENABle maybe");
                // A string argument may be left out: the handler is called and answers for itself.
                scpi.Send(":MEASure:CONFigure");
                Assert.Equal(new[]
                {
                    "-113,\"Undefined header;:BOGus:HEADer\"",
                    "+140,\"Invalid measurement: \"NOPE\"\"",
                    "-113,\"Syntax Error;:DISPlay:ENABle\"",
                    "+100,\"Failed to switch measurement: . Object reference not set to an instance of an object.\"",
                }, scpi.Errors());
                // Once Errors() has drained the queue, :SYST:ERR? answers code +0 with No error.
                Assert.Equal("+0,\"No error\"", scpi.Send(":SYST:ERR?"));
                scpi.Send(":BOGus");
                // *CLS empties the queue as well, so the error from :BOGus never reaches Errors().
                scpi.Send("*CLS");
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void HardwareConfigurations()
        {
            using (var scpi = new ScpiSession())
            {
                // ADD takes a quoted name and a quoted address. The catalog lists the names quoted
                // and comma-separated, here with Default first.
                scpi.Send(":SYSTem:VSA:HARDware:CONFiguration:ADD \"Bench\",\"TCPIP0::localhost::inst0\"");
                Assert.Equal("\"Default\",\"Bench\"", scpi.Send(":SYSTem:VSA:HARDware:CONFiguration:CATalog?"));
                scpi.Send(":SYST:VSA:HARD:CONF:SEL \"Bench\"");
                Assert.Equal("\"Bench\"", scpi.Send(":SYST:VSA:HARD:CONF:SEL?"));
                // An unquoted name is refused with +160 and an unknown quoted name with +140, one
                // error each.
                scpi.Send(":SYST:VSA:HARD:CONF:SEL Bench");
                scpi.Send(":SYST:VSA:HARD:CONF:SEL \"Nowhere\"");
                Assert.Equal(new[]
                {
                    "+160,\"Argument must be enclosed in double quotes\"",
                    "+140,\"Configuration name not found: Nowhere\"",
                }, scpi.Errors());
                // Source type mnemonics are accepted in long form and answered in short form,
                // EXTernal as EXT. An unknown mnemonic queues one error.
                scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:SOUR:TYPE EXTernal");
                Assert.Equal("EXT", scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:SOUR:TYPE?"));
                scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:SOUR:TYPE INT");
                Assert.Equal("INT", scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:SOUR:TYPE?"));
                scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:SOUR:TYPE sideways");
                Assert.Single(scpi.Errors());
                // Arguments in exponent form are answered as plain integers, 5e6 as 5000000.
                scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:EXT:FREQ 5e6");
                Assert.Equal("5000000", scpi.Send(":SYST:VSA:HARD:CONF:ANAL:ROSC:EXT:FREQ?"));
                scpi.Send(":SYST:VSA:HARD:CONF:REM \"Bench\"");
                Assert.Equal("\"Default\"", scpi.Send(":SYST:VSA:HARD:CONF:CAT?"));
            }
        }

        [Fact]
        public void DisplayAndMessages()
        {
            using (var scpi = new ScpiSession())
            {
                // Boolean settings accept OFF or 0, and both read back as 0.
                scpi.SetAndQuery((":DISPlay:ENABle", "OFF", "0"), (":SYSTem:VSA:MESSage:ENABle", "0", "0"));
            }
        }

        [Fact]
        public void Measurements()
        {
            using (var scpi = new ScpiSession())
            {
                // ADD brings the count from one to two. SELect accepts a single-quoted name, and
                // NSELect accepts 1 but refuses 3 while two measurements exist; that refusal is
                // the single error checked.
                scpi.Send(":MEASure:ADD");
                Assert.Equal("2", scpi.Send(":MEASure:COUNt?"));
                scpi.Send(":MEASure:SELect 'Meas2'");
                scpi.Send(":MEASure:NSELect 1");
                scpi.Send(":MEASure:NSELect 3");
                Assert.Single(scpi.Errors());
                // CONFigure? answers short mnemonics: VECT before any switch, then LTE and TDSC
                // after.
                Assert.Equal("VECT", scpi.Send(":MEASure:CONFigure?"));
                scpi.Send(":MEASure:CONFigure \"LTE\"");
                Assert.Equal("LTE", scpi.Send(":MEAS:CONF?"));
                scpi.Send(":MEAS:CONF \"TDSCdma\"");
                Assert.Equal("TDSC", scpi.Send(":MEAS:CONF?"));
                Assert.Equal("1", scpi.Send(":MEASure:DONE?"));
                Assert.Equal("2", scpi.Send(":MEASure:STATus?"));
                // REMove brings the count back to one without an error.
                scpi.Send(":MEASure:REMove");
                Assert.Equal("1", scpi.Send(":MEASure:COUNt?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void CommonAndSystemCommands()
        {
            using (var scpi = new ScpiSession())
            {
                // *IDN? answers four comma-separated fields. The third is the host's machine name
                // and the fourth is the version 1.0.0.0.
                Assert.Equal("Agilent Technologies,89601B," + Environment.MachineName + ",1.0.0.0", scpi.Send("*IDN?"));
                Assert.Equal("\"\"", scpi.Send("*OPT?"));
                // *OPC sends no reply, so Send returns null, while *OPC? answers 1.
                Assert.Null(scpi.Send("*OPC"));
                Assert.Equal("1", scpi.Send("*OPC?"));
                scpi.Send(":FORMat REAL64");
                scpi.Send(":MEASure:CONFigure \"ADEM\"");
                // A measurement preset keeps the measurement type, ADEM here. A system preset puts
                // the format back to ASCii and the measurement back to VECT.
                scpi.Send(":SYSTem:PRESet:MEASurement");
                Assert.Equal("ADEM", scpi.Send(":MEAS:CONF?"));
                scpi.Send(":SYSTem:PRESet");
                Assert.Equal("ASCii", scpi.Send(":FORMat?"));
                Assert.Equal("VECT", scpi.Send(":MEAS:CONF?"));
                scpi.Send(":SYSTem:VSA:WINDow:SHOW 2,1");
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void ModuleMethodsFromOtherModules()
        {
            using (var scpi = new ScpiSession())
            {
                // ERR:INS with a code, a message and a detail queues only the code and message,
                // InvalidUnits showing as +161. With one argument fewer it queues nothing.
                scpi.ModuleMethod("ERR:INS", ErrorCodes.InvalidUnits, "bad unit", "detail");
                scpi.ModuleMethod("ERR:INS", ErrorCodes.InvalidUnits, "too few");
                Assert.Equal(new[] { "+161,\"bad unit\"" }, scpi.Errors());
                // Module methods return typed values rather than reply text: a Version for VERS?,
                // a bool for *OPC? and null for *OPC.
                Assert.Equal(new Version(1, 0, 0, 0), scpi.ModuleMethod("VERS?"));
                Assert.Equal(true, scpi.ModuleMethod("*OPC?"));
                Assert.Null(scpi.ModuleMethod("*OPC"));
            }
        }

        [Fact]
        public void TraceDataFollowsTheMeasurementAndTheFormat()
        {
            using (var scpi = new ScpiSession())
            {
                // In a fresh session trace 2 has 401 x values from 995000000 to 1005000000, a step
                // of (1005000000 - 995000000) / 400 = 25000.
                string[] x = scpi.Send(":TRACe2:DATA:X?").Split(',');
                Assert.Equal(401, x.Length);
                Assert.Equal("995000000", x[0]);
                Assert.Equal("1005000000", x[400]);
                string[] y = scpi.Send(":TRACe2:DATA?").Split(',');
                Assert.Equal(401, y.Length);
                // XY? returns both axes together, 2 × 401 = 802 values.
                Assert.Equal(802, scpi.Send(":TRAC2:DATA:XY?").Split(',').Length);
                Assert.Equal("1", scpi.Send(":TRAC2:DATA:VAL?"));
                Assert.Equal("0", scpi.Send(":TRAC2:DATA:STAT?"));
                // :FORMat:DATA REAL64 switches the reply to binary, and :FORMat? then answers
                // Real64.
                scpi.Send(":FORMat:DATA REAL64");
                Assert.Equal("Real64", scpi.Send(":FORMat?"));
                string block = scpi.Send(":TRACe2:DATA:X?");
                // The binary reply is an IEEE 488.2 definite-length block: #, then 4 for the
                // number of length digits, then 3208 bytes, which is 401 values × 8 bytes.
                Assert.StartsWith("#43208", block);
                // The first double is the 8 characters after the 6-character header, each taken as
                // one byte. Reversing them turns the block's big-endian order into the order
                // BitConverter reads on a little-endian host, giving 995e6.
                byte[] first = block.Substring(6, 8).Select(c => (byte)c).Reverse().ToArray();
                Assert.Equal(995e6, BitConverter.ToDouble(first, 0));
                scpi.Send(":FORMat ASCii");
                // Queries on trace 9 still answer, DATA? and VALid? with 0, but the three queries
                // queue four errors in all.
                Assert.Equal("0", scpi.Send(":TRACe9:DATA?"));
                Assert.Equal("0", scpi.Send(":TRACe9:DATA:VALid?"));
                scpi.Send(":TRACe9:DATA:STATus?");
                Assert.Equal(4, scpi.Errors().Count);
            }
        }

        [Fact]
        public void TraceScaleFormatAndDemodUnits()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":TRACe3:FORMat \"Phase\"");
                Assert.Equal("\"Phase\"", scpi.Send(":TRAC3:FORM?"));
                // A number for the format is applied with a +200 warning, 1 giving
                // LinearMagnitude. The unquoted name, the unknown name and the number 99 that
                // follow are refused, and their errors appear in that order.
                scpi.Send(":TRACe3:FORMat 1");
                Assert.Equal("\"LinearMagnitude\"", scpi.Send(":TRAC3:FORM?"));
                scpi.Send(":TRACe3:FORMat Phase");
                scpi.Send(":TRACe3:FORMat \"Sideways\"");
                scpi.Send(":TRACe3:FORMat 99");
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  1 = LinearMagnitude\"",
                    "-102,\"Argument must be enclosed in quotes: Phase\"",
                    "+140,\"Invalid value: \"Sideways\"\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                }, scpi.Errors());
                scpi.Send(":TRAC3:Y:SCAL:PDIV 5");
                scpi.Send(":TRAC3:Y:RLEV -20");
                Assert.Equal("5", scpi.Send(":TRAC3:Y:PDIV?"));
                Assert.Equal("-20", scpi.Send(":TRAC3:Y:RLEV?"));
                scpi.Send(":TRAC3:Y:AUT");
                Assert.Equal("-10", scpi.Send(":TRAC3:Y:TOP?"));
                // Setting X start and stop by hand turns X autoscale off. Turning it back on
                // restores the stop to 1005000000, the x range trace 2 showed in a fresh session.
                scpi.Send(":TRAC3:X:STAR 1e9");
                scpi.Send(":TRAC3:X:STOP 2e9");
                Assert.Equal("0", scpi.Send(":TRAC3:X:AUT?"));
                Assert.Equal("1000000000", scpi.Send(":TRAC3:X:STAR?"));
                scpi.Send(":TRAC3:X:AUT ON");
                Assert.Equal("1005000000", scpi.Send(":TRAC3:X:STOP?"));
                // Demod units are quoted names. The statistics size is a plain number, and trace 9
                // refuses it with one error.
                scpi.Send(":TRAC3:DEM:TIME:UNIT \"Symbols\"");
                scpi.Send(":TRAC3:DEM:FREQ:UNIT \"Normalized\"");
                Assert.Equal("\"Normalized\"", scpi.Send(":TRAC3:DEM:FREQ:UNIT?"));
                scpi.Send(":TRAC3:DEM:STAT:SIZE 2.5");
                Assert.Equal("2.5", scpi.Send(":TRAC3:DEM:STAT:SIZE?"));
                scpi.Send(":TRAC9:DEM:STAT:SIZE 2.5");
                Assert.Single(scpi.Errors());
            }
        }

        [Fact]
        public void AcpMarkers()
        {
            using (var scpi = new ScpiSession())
            {
                // ACP settings belong to one trace: the ones made on trace 2 leave trace 1's
                // channel-2 enable at 0.
                scpi.SetAndQuery(
                    (":TRACe2:MARKer:ACP:ENABle", "ON", "1"),
                    (":TRACe2:MARKer:ACP:RRC", "1", "1"),
                    (":TRACe2:MARKer:ACP:ALPHa:REFerence", "0.5", "0.5"),
                    (":TRACe2:MARKer:ACP:BANDwidth:CHANnel3", "2e6", "2000000"),
                    (":TRACe2:MARKer:ACP:ENABle:CHANnel2", "ON", "1"));
                Assert.Equal("0", scpi.Send(":TRAC1:MARK:ACP:ENAB:CHAN2?"));
                // The channel-9 query still answers 0. It and the trace-9 setting together leave
                // two errors.
                Assert.Equal("0", scpi.Send(":TRAC2:MARK:ACP:BAND:CHAN9?"));
                scpi.Send(":TRAC9:MARK:ACP:ALPH:REF 0.3");
                Assert.Equal(2, scpi.Errors().Count);
            }
        }
    }
}
