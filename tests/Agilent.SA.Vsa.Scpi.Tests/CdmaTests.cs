/*
 * Drives the EV-DO, cdma2000, W-CDMA and TD-SCDMA settings through a ScpiSession with text
 * commands, checking reply strings and then the session's drained error list. Each test opens its
 * own session in a using block and selects a measurement with :MEASure:CONFigure before sending
 * that standard's headers, because headers of a standard that isn't selected are expected to fail.
 * Presets are checked by setting non-default values first and then reading them back after the
 * :PRESet command.
 */
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class CdmaTests
    {
        [Fact]
        public void EvdoSettingsAndPreset()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"EVDO\"");
                // Each tuple holds a header, the argument sent and the reply expected when it is
                // read back. Names are matched without regard to case and answered in their own
                // case, so "manual" comes back as "Manual", and OFF comes back as 0. The optional
                // :SENSe prefix and long header forms are accepted.
                scpi.SetAndQuery(
                    (":EVDO:CHANnel:ACDMode", "\"manual\"", "\"Manual\""),
                    (":EVDO:CHANnel:RACHannel", "\"Pilot, Data\"", "\"Pilot, Data\""),
                    (":SENSe:EVDO:FORMat:LCMask", "\"3FF\"", "\"3FF\""),
                    (":EVDO:ADVanced:NORMalize", "OFF", "0"),
                    (":EVDO:TIME:RLENgth", "2.5", "2.5"));
                // The reverse-link preset undoes the values set above: the channel set goes back
                // to Pilot alone and normalizing goes back on.
                scpi.Send(":EVDO:PRESet \"Reverse\"");
                Assert.Equal("\"Reverse\"", scpi.Send(":EVDO:DIRection?"));
                Assert.Equal("\"Pilot\"", scpi.Send(":EVDO:CHAN:RACH?"));
                Assert.Equal("1", scpi.Send(":EVDO:ADV:NORM?"));
                // The DRC and pilot sub-headers each switch one member of the channel set. Turning
                // DRC on and pilot off leaves DataRequestControl as the only member.
                scpi.SetAndQuery((":EVDO:CHANnel:RACHannel:DRC", "ON", "1"), (":EVDO:CHANnel:RACHannel:PILot", "OFF", "0"));
                Assert.Equal("\"DataRequestControl\"", scpi.Send(":EVDO:CHAN:RACH?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void EnumAndQuotedArguments()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"EVDO\"");
                // A number given for an enum is still applied, 8 giving DataRequestControl, but it
                // queues a +200 warning. An out-of-range number, such as the preset 7 below, only
                // queues +140.
                scpi.Send(":EVDO:CHANnel:RACHannel 8");
                Assert.Equal("\"DataRequestControl\"", scpi.Send(":EVDO:CHAN:RACH?"));
                scpi.Send(":EVDO:PRESet 7");
                // A quoted unknown name is refused with +140 and an unquoted known name with -102.
                // Neither changes the mode, which still reads Auto further down.
                scpi.Send(":EVDO:CHANnel:ACDMode \"Bogus\"");
                scpi.Send(":EVDO:CHANnel:ACDMode Manual");
                // The mask must be quoted too. Its -102 text differs from the enum one, and the
                // mask keeps "0".
                scpi.Send(":EVDO:LCMask 12");
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  8 = DataRequestControl\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                    "+140,\"Invalid value: \"Bogus\"\"",
                    "-102,\"Argument must be enclosed in quotes: Manual\"",
                    "-102,\"Argument must be surrounded in double quotes\"",
                }, scpi.Errors());
                Assert.Equal("\"Auto\"", scpi.Send(":EVDO:CHAN:ACDM?"));
                Assert.Equal("\"0\"", scpi.Send(":EVDO:LCMask?"));
            }
        }

        [Fact]
        public void CommandsForAnotherStandardAreErrors()
        {
            using (var scpi = new ScpiSession())
            {
                // No measurement has been configured here, so the EV-DO query answers the literal
                // text error and also queues an error.
                Assert.Equal("error", scpi.Send(":EVDO:CHANnel:RACHannel?"));
                scpi.Send(":EVDO:CHANnel:WCLength 32");
                scpi.Send(":MEASure:CONFigure \"WCDMa\"");
                // Under W-CDMA a TD-SCDMA preset is refused in the same way the EV-DO headers were
                // before any measurement was chosen.
                scpi.Send(":TDSCdma:PRESet");
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.All(errors, e => Assert.Contains("is not active", e));
            }
        }

        [Fact]
        public void Cdma2000SettingsAndPreset()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"C2K\"");
                scpi.SetAndQuery(
                    (":C2K:CHANnel:MOD", "\"qam16\"", "\"Qam16\""),
                    (":C2K:PCHannel:WCMask", "\"FF\"", "\"FF\""),
                    (":C2K:ADVanced:THReshold", "-30", "-30"),
                    (":C2K:TIME:GATE:ACHannel", "ON", "1"));
                // The reverse preset puts the modulation back to Qpsk, undoing the qam16 set
                // above.
                scpi.Send(":C2K:PRESet \"Reverse\"");
                Assert.Equal("\"Reverse\"", scpi.Send(":C2K:DIRection?"));
                Assert.Equal("\"Qpsk\"", scpi.Send(":C2K:CHAN:MOD?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void WcdmaSettingsAndPreset()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"WCDMa\"");
                scpi.SetAndQuery(
                    (":WCDMa:TESTmodel", "\"tm3\"", "\"Tm3\""),
                    (":WCDMa:ADVanced:MIMO:FREQuency:OFFSet", "\"Common\"", "\"Common\""),
                    (":WCDMa:ALPHa", "0.3", "0.3"),
                    (":WCDMa:TX:ANTenna:COUNt", "2", "2"));
                // The uplink preset also puts the antenna count back from 2 to 1.
                scpi.Send(":WCDMa:PRESet \"Uplink\"");
                Assert.Equal("\"Uplink\"", scpi.Send(":WCDMa:DIRection?"));
                Assert.Equal("1", scpi.Send(":WCDMa:TX:ANT:COUN?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void TdscdmaSettingsAndPreset()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":MEASure:CONFigure \"TDSCdma\"");
                scpi.SetAndQuery(
                    (":TDSCdma:CHANnel:MOD:DETect", "\"qam16\"", "\"Qam16\""),
                    (":TDSCdma:ADVanced:SUBFrame:SYNC", "\"Midamble\"", "\"Midamble\""),
                    (":TDSCdma:TIME:SLOT", "\"Ts3\"", "\"Ts3\""),
                    (":TDSCdma:CODE:BMIDamble", "5", "5"));
                // The TD-SCDMA preset takes no argument. It returns detection to Auto and the
                // midamble value to 0.
                scpi.Send(":TDSCdma:PRESet");
                Assert.Equal("\"Auto\"", scpi.Send(":TDSCdma:CHAN:MOD:DET?"));
                Assert.Equal("0", scpi.Send(":TDSCdma:CODE:BMID?"));
                Assert.Empty(scpi.Errors());
            }
        }
    }
}
