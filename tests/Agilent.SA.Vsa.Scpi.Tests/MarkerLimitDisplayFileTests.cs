/*
 * Tests markers, limit tests, trace display, saving and recalling files, and several
 * measurement-specific commands, each test on a fresh ScpiSession. The expected numbers come from
 * the session's own signal. In these tests its peak sits at the center frequency, which defaults
 * to 1 GHz, at -10 dBm, so moving the center moves marker, limit and table results. File tests
 * write into a TempFolder declared before the session, so the session is disposed first and the
 * folder is deleted afterwards. Each test ends by comparing the ordered error queue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class MarkerLimitDisplayFileTests
    {
        [Fact]
        public void MarkersSearchReadOutAndFormat()
        {
            using (var scpi = new ScpiSession())
            {
                // A peak search on trace 1 lands on the default center, 1 GHz, at -10 dBm.
                scpi.Send(":TRACe1:MARKer2:MAXimum");
                Assert.Equal("1000000000", scpi.Send(":TRACe1:MARKer2:X?"));
                Assert.Equal("-10", scpi.Send(":TRAC1:MARK2:Y?"));
                Assert.Equal("\"dBm\"", scpi.Send(":TRAC1:MARK2:Y:UNIT?"));
                // Setting X to 1.0005 GHz puts the marker on point 220; LEFT then moves it to
                // point 200.
                scpi.Send(":TRAC1:MARK2:X 1.0005e9");
                Assert.Equal("220", scpi.Send(":TRAC1:MARK2:POINt?"));
                scpi.Send(":TRAC1:MARK2:LEFT");
                Assert.Equal("200", scpi.Send(":TRAC1:MARK2:POINt?"));
                // The lowercase delta is accepted and read back as Delta, and marker 1 becomes the
                // reference.
                scpi.Send(":TRAC1:MARK2:TYPE \"delta\"");
                scpi.Send(":TRAC1:MARK2:REFerence 1");
                Assert.Equal("\"Delta\"", scpi.Send(":TRAC1:MARK2:TYPE?"));
                Assert.Equal("1", scpi.Send(":TRAC1:MARK2:REFerence?"));
                // The OBW centroid sits on the tone at 1 GHz.
                Assert.Equal("1000000000", scpi.Send(":TRAC1:MARK:OBW:CENTroid?"));
                // The marker value argument is not used, so the query is sent without it.
                Assert.Equal("0", scpi.Send(":TRAC2:MARK1:ISZ?"));
                Assert.Empty(scpi.Errors());
                // The last trace takes the collection-wide settings too.
                scpi.SetAndQuery((":TRAC4:MARK:POLar:FORMat", "\"RealImaginary\"", "\"RealImaginary\""), (":TRAC4:MARK:CONSolidate", "ON", "1"));
            }
        }

        [Fact]
        public void MarkerErrors()
        {
            using (var scpi = new ScpiSession())
            {
                // A missing trace or marker makes the query reply 0 and queues the first error.
                Assert.Equal("0", scpi.Send(":TRAC9:MARK1:X?"));
                // Trace 1 has no point 5000, so the set is refused with -102 and the collection's
                // parameter message.
                scpi.Send(":TRAC1:MARK1:POINt 5000");
                // The number 1 still sets RealImaginary, as the query shows, but leaves a +200
                // warning.
                scpi.Send(":TRAC1:MARK:POLar:FORMat 1");
                Assert.Equal("\"RealImaginary\"", scpi.Send(":TRAC1:MARK:POLar:FORMat?"));
                // An unknown quoted name and an unquoted name are both refused, and the format
                // stays RealImaginary.
                scpi.Send(":TRAC1:MARK:POLar:FORMat \"Bogus\"");
                scpi.Send(":TRAC1:MARK:POLar:FORMat RealImaginary");
                // Only four traces exist at the start, so trace 5 gives "Trace does not exist".
                scpi.Send(":TRAC5:MARK:CONSolidate ON");
                Assert.Equal(new[]
                {
                    "+140,\"Specified Marker does not exist: Trace=9, Marker=1\"",
                    "-102,\"Trace or Marker index was invalid or point did not exist.  Ensure that indexed items exist: The trace has no point 5000 (Parameter 'Point')\"",
                    "+200,\"Using ints for enum types is not supported.  1 = RealImaginary\"",
                    "+140,\"Invalid Marker Polar Format: \"Bogus\"\"",
                    "-102,\"Argument must be enclosed in quotes: RealImaginary\"",
                    "+140,\"Trace does not exist\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void LimitTestAgainstADataRegister()
        {
            using (var scpi = new ScpiSession())
            {
                // Stores a trace into a data register, which the limit below then names as Reg1.
                scpi.Send(":MMEMory:STORe:TRACe:REGister 0,0");
                scpi.Send(":TRACe1:LIMit:NAME \"Reg1\"");
                // Naming the limit does not count it: the count is 0 until the limit is enabled,
                // then 1.
                Assert.Equal("0", scpi.Send(":TRACe1:LIMit:COUNt?"));
                scpi.Send(":TRACe1:LIMit:ENABle ON");
                Assert.Equal("1", scpi.Send(":TRACe1:LIMit:ENABle?"));
                Assert.Equal("\"Reg1\"", scpi.Send(":TRACe1:LIMit:NAME?"));
                Assert.Equal("1", scpi.Send(":TRACe1:LIMit:COUNt?"));
                // The signal still matches the stored trace, so the result is PASS.
                Assert.Equal("\"PASS\"", scpi.Send(":TRACe1:LIMit:RESult?"));
                // The tone moves off the limit line's own tone.
                scpi.Send(":FREQuency:CENTer 1.001e9");
                // With the center at 1.001 GHz, the tone no longer matches the limit. The reported
                // failure point is X 1001000000, Y -10 dBm, against Reg1.
                Assert.Equal("\"FAIL\"", scpi.Send(":TRACe1:LIMit:RESult?"));
                Assert.Equal("1001000000", scpi.Send(":TRACe1:LIMit:RESult:X?"));
                Assert.Equal("-10", scpi.Send(":TRACe1:LIMit:RESult:Y?"));
                Assert.Equal("\"Reg1\"", scpi.Send(":TRACe1:LIMit:RESult:NAME?"));
                Assert.Empty(scpi.Errors());

                // Only one result exists, so RESult2 replies NaN and the error names the
                // zero-based index 1.
                Assert.Equal("NaN", scpi.Send(":TRACe1:LIMit:RESult2:X?"));
                // The unquoted name is refused with -102.
                scpi.Send(":TRACe1:LIMit:NAME Reg2");
                // Trace 9 does not exist: the query replies 0 and queues a null-reference error.
                Assert.Equal("0", scpi.Send(":TRACe9:LIMit:ENABle?"));
                Assert.Equal(new[]
                {
                    "+100,\"There is no limit result 1 (Parameter 'index')\"",
                    "-102,\"Surround argument in double quotes\"",
                    "+100,\"Object reference not set to an instance of an object.\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void TraceDisplay()
        {
            using (var scpi = new ScpiSession())
            {
                // The session starts with four traces, so the added trace is number 5 and holds no
                // data.
                scpi.Send(":TRACe:ADD");
                Assert.Equal("5", scpi.Send(":TRACe:COUNt?"));
                Assert.Equal("\"No Data\"", scpi.Send(":TRACe5:DATA:NAME?"));
                // The spectrogram style comes back unquoted as SPEC, while the table format's
                // lowercase name is echoed as Hexadecimal.
                scpi.SetAndQuery(
                    (":TRACe5:DATA:NAME", "\"Reg1\"", "\"Reg1\""),
                    (":TRACe5:VISible", "OFF", "0"),
                    (":TRACe1:SPECtrogram:STYLe", "SPEC", "SPEC"),
                    (":TRACe1:SPECtrogram:THReshold", "12.5", "12.5"),
                    (":TRACe1:DEMod:TABLe:FORMat", "\"hexadecimal\"", "\"Hexadecimal\""),
                    (":TRACe1:DEMod:EYE:LENGth", "4", "4"));
                // The list query returns comma-separated quoted names, one of which must be Reg1.
                Assert.Contains("\"Reg1\"", scpi.Send(":TRACe:DATA:NAME:LIST?").Split(','));
                // The summary table is computed from the trace's data, so the peak's X follows the center.
                scpi.Send(":FREQ:CENT 2.4e9");
                // There are three summary columns. A number picks a column one-based, so 2 is Peak
                // X, which follows the 2.4 GHz center and is printed as 2.4E+09.
                Assert.Equal("3", scpi.Send(":TRACe1:DATA:TABLe:COUNt?"));
                Assert.Equal("\"Peak\",\"Peak X\",\"Mean\"", scpi.Send(":TRACe1:DATA:TABLe:NAME?"));
                Assert.Equal("2.4E+09", scpi.Send(":TRACe1:DATA:TABLe? 2"));
                Assert.Equal("\"Hz\"", scpi.Send(":TRACe1:DATA:TABLe:UNIT? 2"));
                scpi.Send(":FREQ:CENT 2.41e9");
                // A column can also be picked by its quoted name; Peak X now reads the new 2.41
                // GHz center.
                Assert.Equal("2.41E+09", scpi.Send(":TRACe1:DATA:TABLe? \"Peak X\""));
                // Removing takes away the added fifth trace, which brings the count back to 4.
                scpi.Send(":TRACe:REMove");
                Assert.Equal("4", scpi.Send(":TRACe:COUNt?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void TraceDisplayErrors()
        {
            using (var scpi = new ScpiSession())
            {
                // Two removals bring four traces down to two. The third is refused, because the
                // first two traces cannot be removed.
                scpi.Send(":TRACe:REMove");
                scpi.Send(":TRACe:REMove");
                scpi.Send(":TRACe:REMove");
                Assert.Equal("2", scpi.Send(":TRACe:COUNt?"));
                // The number 0 still maps to Binary, with a +200 warning, while the unknown quoted
                // name Octal is refused.
                scpi.Send(":TRACe1:DEMod:TABLe:FORMat 0");
                scpi.Send(":TRACe1:DEMod:TABLe:FORMat \"Octal\"");
                // Trace 9 does not exist, which gives a null-reference error.
                scpi.Send(":TRACe9:VISible ON");
                // Column 99 is counted one-based, so the error names result 98.
                scpi.Send(":TRACe1:DATA:TABLe? 99");
                Assert.Equal(new[]
                {
                    "+140,\"Cannot remove the first two traces.\"",
                    "+200,\"Using ints for enum types is not supported.  0 = Binary\"",
                    "+140,\"Invalid value: \"Octal\"\"",
                    "+100,\"Object reference not set to an instance of an object.\"",
                    "+100,\"The trace has no summary result 98\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void StoreAndRecall()
        {
            using (var folder = new TempFolder())
            using (var scpi = new ScpiSession())
            {
                // The recalled setup undoes the 2 GHz center, so the start frequency is back at
                // 995000000 Hz.
                scpi.Send(":MMEMory:STORe \"" + folder.File("setup.txt") + "\"");
                scpi.Send(":FREQuency:CENTer 2e9");
                scpi.Send(":MMEMory:LOAD \"" + folder.File("setup.txt") + "\"");
                Assert.Equal("995000000", scpi.Send(":TRACe1:X:STARt?"));

                // The colour value comes first and the item name second; the later queries show
                // that the item name is matched without regard to case.
                scpi.Send(":DISPlay:COLor \"#HFF00FF00\",\"Grid\"");
                scpi.Send(":MMEMory:STORe:DISPlay \"" + folder.File("display.txt") + "\"");
                scpi.Send(":DISPlay:COLor \"#HFF0000FF\",\"Grid\"");
                scpi.Send(":MMEMory:LOAD:DISPlay \"" + folder.File("display.txt") + "\"");
                Assert.Equal("#HFF00FF00", scpi.Send(":DISPlay:COLor? \"Grid\""));
                Assert.Equal("#HFF00FF00", scpi.Send(":DISPlay:COLor? \"grid\""));

                // The layout keeps the trace count and visibility. After one more trace and a
                // visibility change, loading returns to four traces with trace 2 hidden.
                scpi.Send(":TRACe2:VISible OFF");
                scpi.Send(":MMEMory:STORe:LAYout \"" + folder.File("layout.txt") + "\"");
                scpi.Send(":TRACe:ADD");
                scpi.Send(":TRACe2:VISible ON");
                scpi.Send(":MMEMory:LOAD:LAYout \"" + folder.File("layout.txt") + "\"");
                Assert.Equal("4", scpi.Send(":TRACe:COUNt?"));
                Assert.Equal("0", scpi.Send(":TRACe2:VISible?"));

                // The recording keeps the center in effect when it was stored, 2 GHz, which is
                // read back as the play center. The file query returns the path in quotes.
                scpi.Send(":FREQuency:CENTer 2e9");
                scpi.Send(":MMEMory:STORe:RECording \"" + folder.File("rec.txt") + "\",\"TXT\",1,1,0");
                scpi.Send(":MMEMory:LOAD:RECording \"" + folder.File("rec.txt") + "\",\"TXT\"");
                Assert.Equal("2000000000", scpi.Send(":INPut:RECording:PLAY:CENTer?"));
                Assert.Equal("\"" + folder.File("rec.txt") + "\"", scpi.Send(":INPut:RECording:FILE?"));

                // A trace file recalled into a register serves as the limit line.
                scpi.Send(":MMEMory:STORe:TRACe 0,\"" + folder.File("trace.csv") + "\",\"CSV\",1");
                // The CSV is loaded into register 2 and used as Reg2. The signal is unchanged
                // since the trace was stored, so the limit passes.
                scpi.Send(":MMEMory:LOAD:REGister \"" + folder.File("trace.csv") + "\",\"CSV\",2");
                scpi.Send(":TRACe1:LIMit:NAME \"Reg2\"");
                scpi.Send(":TRACe1:LIMit:ENABle ON");
                Assert.Equal("\"PASS\"", scpi.Send(":TRACe1:LIMit:RESult?"));

                // Saves a PNG screenshot; the test checks only that the file exists.
                scpi.Send(":MMEMory:STORe:BITMap \"" + folder.File("shot.png") + "\",\"png\"");
                Assert.True(File.Exists(folder.File("shot.png")));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void StoreAndRecallErrors()
        {
            using (var folder = new TempFolder())
            using (var scpi = new ScpiSession())
            {
                // Both loads name a file that does not exist, and each error carries the
                // file-not-found message with the full path.
                scpi.Send(":MMEMory:LOAD \"" + folder.File("missing.txt") + "\"");
                scpi.Send(":MMEMory:LOAD:RECording \"" + folder.File("missing.txt") + "\",\"TXT\"");
                // The filename is not in quotes, so the setup is not saved.
                scpi.Send(":MMEMory:STORe " + folder.File("setup.txt"));
                // The number 0 maps to Bmp with a +200 warning and the file is still written,
                // while the Gif format is refused and writes nothing.
                scpi.Send(":MMEMory:STORe:BITMap \"" + folder.File("shot.bmp") + "\",0");
                scpi.Send(":MMEMory:STORe:BITMap \"" + folder.File("shot.gif") + "\",\"Gif\"");
                // shot.bmp is the only file in the folder, which shows that neither the unquoted
                // setup nor the Gif was written.
                Assert.Equal(new[] { "shot.bmp" }, Directory.GetFiles(folder.Path).Select(Path.GetFileName));
                Assert.Equal(new[]
                {
                    "+100,\"Error recalling setup: Could not find file '" + folder.File("missing.txt") + "'.\"",
                    "+100,\"Error recalling recording: Could not find file '" + folder.File("missing.txt") + "'.\"",
                    "+100,\"Error saving setup: filename must be surrounded in double quotes\"",
                    "+200,\"Using ints for enum types is not supported.  0 = Bmp\"",
                    "+140,\"Invalid value: \"Gif\"\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void GateDelayFilterRegistersInputChannelsAndRfidPreset()
        {
            using (var scpi = new ScpiSession())
            {
                // The gate delay is kept per channel, so channel 1 stays at 0. The echoes show the
                // reply format: 1.5e-6 comes back as 1.5E-06 and 2e-3 as 0.002.
                scpi.SetAndQuery((":TIME:GATE:DELay:CHANnel2", "1.5e-6", "1.5E-06"), (":INPut:RECording:TRIGger:DELay", "2e-3", "0.002"));
                Assert.Equal("0", scpi.Send(":TIME:GATE:DELay:CHANnel1?"));

                scpi.Send(":MEASure:CONFigure \"DDEMod\"");
                scpi.SetAndQuery((":DDEMod:FILTer:REGister", "\"Reg3\"", "\"Reg3\""), (":DDEMod:FILTer:REFerence:REGister", "\"Reg4\"", "\"Reg4\""));

                scpi.Send(":MEASure:CONFigure \"W11N\"");
                // Four booleans, one per channel; the query returns them as a #B-prefixed list.
                scpi.Send(":W11N:CHANnel:ENABle 1,0,1,1");
                Assert.Equal("#B1,0,1,1", scpi.Send(":W11N:CHANnel:ENABle?"));

                scpi.Send(":MEASure:CONFigure \"RFID\"");
                // The preset takes a standard, a bit rate and a passive flag. The lowercase name
                // is echoed as Iso18000, and 160e3 reads back as 160000.
                scpi.Send(":RFID:PRESet \"iso18000\",160e3,OFF");
                Assert.Equal("\"Iso18000\"", scpi.Send(":RFID:STANdard?"));
                Assert.Equal("160000", scpi.Send(":RFID:RET:BITRate?"));
                Assert.Equal("0", scpi.Send(":RFID:RET:PASSive?"));
                Assert.Empty(scpi.Errors());
                // A decimal comma and the culture's own minus sign reach neither the bit rate nor the error code.
                CultureInfo culture = CultureInfo.CurrentCulture;
                // The errors are read while sv-SE is active, and the old culture is restored
                // before any assert, so a failing assert cannot leave sv-SE in place for later
                // code.
                CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
                scpi.Send(":RFID:PRESet \"iso18000\",62.5e3");
                scpi.Send(":FOO:BAR");
                List<string> errors = scpi.Errors();
                CultureInfo.CurrentCulture = culture;
                Assert.Equal("62500", scpi.Send(":RFID:RET:BITRate?"));
                Assert.Equal(new[] { "-113,\"Undefined header;:FOO:BAR\"" }, errors);
            }
        }

        [Fact]
        public void ExtensionCommandErrors()
        {
            using (var scpi = new ScpiSession())
            {
                // A channel with no gate delay replies NaN.
                Assert.Equal("NaN", scpi.Send(":TIME:GATE:DELay:CHANnel9?"));
                // The W11N command is sent while the vector measurement is active, which gives the
                // second error.
                scpi.Send(":W11N:CHANnel:ENABle 1,0,1,1");
                scpi.Send(":MEASure:CONFigure \"DDEMod\"");
                // Right after DDEMod is configured, the filter register query replies with an
                // empty string and queues a null-reference error.
                Assert.Equal("", scpi.Send(":DDEMod:FILTer:REGister?"));
                scpi.Send(":DDEMod:FILTer:REGister \"Nope\"");
                scpi.Send(":DDEMod:FILTer:REGister Reg1");
                scpi.Send(":MEASure:CONFigure \"W11N\"");
                // Only two of the four channel flags are given, so the command is refused.
                scpi.Send(":W11N:CHANnel:ENABle 1,0");
                scpi.Send(":MEASure:CONFigure \"RFID\"");
                // The three preset errors are a number warned as Iso18000, an unknown name, and
                // four arguments where at most three are taken. The standard reads Iso18000
                // afterwards.
                scpi.Send(":RFID:PRESet 1");
                scpi.Send(":RFID:PRESet \"Bad\"");
                scpi.Send(":RFID:PRESet 1,2,3,4");
                Assert.Equal("\"Iso18000\"", scpi.Send(":RFID:STANdard?"));
                Assert.Equal(new[]
                {
                    "+100,\"Failed to get property: Object reference not set to an instance of an object.\"",
                    "+100,\"Measurement mode is not W11N.   The measurement extension Agilent.SA.Vsa.Wlan80211N.MeasurementExtension is not active; the measurement is Agilent.SA.Vsa.VectorMeasurement\"",
                    "+100,\"Failed to set property: Object reference not set to an instance of an object.\"",
                    "+140,\"Invalid register specified: Nope\"",
                    "-102,\"Enclose register name in quotes: Reg1\"",
                    "-102,\"Requires 4 boolean arguments. W11N:FORMat:CHANnel <CH1>,<CH2>,<CH3>,<CH4>\"",
                    "+200,\"Using ints for enum types is not supported.  1 = Iso18000\"",
                    "+140,\"Invalid newStandard: \"Bad\"\"",
                    "-113,\"Incorrect number of arguments.  RFID:PRESet <standard>, [bitrate], [ispassive]\"",
                }, scpi.Errors());
            }
        }

        /// <summary>A folder of its own under the temporary path, deleted afterwards.</summary>
        private sealed class TempFolder : IDisposable
        {
            /// <summary>
            /// A fresh GUID in "N" form, 32 hex digits with no hyphens, gives each instance its own
            /// folder name.
            /// </summary>
            public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vsa-scpi-" + Guid.NewGuid().ToString("N"));

            /// <summary>
            /// Creates the folder at once, so files can be written into it straight away.
            /// </summary>
            public TempFolder() { Directory.CreateDirectory(Path); }

            /// <summary>
            /// Builds a full path inside the folder; it does not create the file.
            /// </summary>
            public string File(string name) { return System.IO.Path.Combine(Path, name); }

            /// <summary>
            /// The recursive delete also removes every file the test wrote.
            /// </summary>
            public void Dispose() { Directory.Delete(Path, true); }
        }
    }
}
