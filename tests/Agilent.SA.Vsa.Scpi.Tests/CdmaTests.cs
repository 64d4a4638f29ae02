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
                scpi.Send(":EVDO:CHANnel:ACDMode \"manual\"");
                scpi.Send(":EVDO:CHANnel:RACHannel \"Pilot, Data\"");
                scpi.Send(":SENSe:EVDO:FORMat:LCMask \"3FF\"");
                scpi.Send(":EVDO:ADVanced:NORMalize OFF");
                scpi.Send(":EVDO:TIME:RLENgth 2.5");
                Assert.Equal("\"Manual\"", scpi.Send(":EVDO:CHAN:ACDM?"));
                Assert.Equal("\"Pilot, Data\"", scpi.Send(":EVDO:CHAN:RACH?"));
                Assert.Equal("\"3FF\"", scpi.Send(":EVDO:LCMask?"));
                Assert.Equal("0", scpi.Send(":EVDO:ADV:NORM?"));
                Assert.Equal("2.5", scpi.Send(":EVDO:TIME:RLEN?"));
                scpi.Send(":EVDO:PRESet \"Reverse\"");
                Assert.Equal("\"Reverse\"", scpi.Send(":EVDO:DIRection?"));
                Assert.Equal("\"Pilot\"", scpi.Send(":EVDO:CHAN:RACH?"));
                Assert.Equal("1", scpi.Send(":EVDO:ADV:NORM?"));
                scpi.Send(":EVDO:CHANnel:RACHannel:DRC ON");
                scpi.Send(":EVDO:CHANnel:RACHannel:PILot OFF");
                Assert.Equal("1", scpi.Send(":EVDO:CHAN:RACH:DRC?"));
                Assert.Equal("0", scpi.Send(":EVDO:CHAN:RACH:PIL?"));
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
                scpi.Send(":EVDO:CHANnel:RACHannel 8");
                Assert.Equal("\"DataRequestControl\"", scpi.Send(":EVDO:CHAN:RACH?"));
                scpi.Send(":EVDO:PRESet 7");
                scpi.Send(":EVDO:CHANnel:ACDMode \"Bogus\"");
                scpi.Send(":EVDO:CHANnel:ACDMode Manual");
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
                Assert.Equal("error", scpi.Send(":EVDO:CHANnel:RACHannel?"));
                scpi.Send(":EVDO:CHANnel:WCLength 32");
                scpi.Send(":MEASure:CONFigure \"WCDMa\"");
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
                scpi.Send(":C2K:CHANnel:MOD \"qam16\"");
                scpi.Send(":C2K:PCHannel:WCMask \"FF\"");
                scpi.Send(":C2K:ADVanced:THReshold -30");
                scpi.Send(":C2K:TIME:GATE:ACHannel ON");
                Assert.Equal("\"Qam16\"", scpi.Send(":C2K:CHAN:MOD?"));
                Assert.Equal("\"FF\"", scpi.Send(":C2K:PCH:WCM?"));
                Assert.Equal("-30", scpi.Send(":SENS:C2K:ADV:THR?"));
                Assert.Equal("1", scpi.Send(":C2K:TIME:GATE:ACH?"));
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
                scpi.Send(":WCDMa:TESTmodel \"tm3\"");
                scpi.Send(":WCDMa:ADVanced:MIMO:FREQuency:OFFSet \"Common\"");
                scpi.Send(":WCDMa:ALPHa 0.3");
                scpi.Send(":WCDMa:TX:ANTenna:COUNt 2");
                Assert.Equal("\"Tm3\"", scpi.Send(":WCDMa:TEST?"));
                Assert.Equal("\"Common\"", scpi.Send(":WCDM:ADV:MIMO:FREQ:OFFS?"));
                Assert.Equal("0.3", scpi.Send(":WCDMa:FORMat:ALPHa?"));
                Assert.Equal("2", scpi.Send(":WCDMa:TX:ANT:COUN?"));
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
                scpi.Send(":TDSCdma:CHANnel:MOD:DETect \"qam16\"");
                scpi.Send(":TDSCdma:ADVanced:SUBFrame:SYNC \"Midamble\"");
                scpi.Send(":TDSCdma:TIME:SLOT \"Ts3\"");
                scpi.Send(":TDSCdma:CODE:BMIDamble 5");
                Assert.Equal("\"Qam16\"", scpi.Send(":TDSCdma:CHAN:MOD:DET?"));
                Assert.Equal("\"Midamble\"", scpi.Send(":TDSC:ADV:SUBF:SYNC?"));
                Assert.Equal("\"Ts3\"", scpi.Send(":TDSCdma:TIME:SLOT?"));
                Assert.Equal("5", scpi.Send(":TDSCdma:CODE:BMID?"));
                scpi.Send(":TDSCdma:PRESet");
                Assert.Equal("\"Auto\"", scpi.Send(":TDSCdma:CHAN:MOD:DET?"));
                Assert.Equal("0", scpi.Send(":TDSCdma:CODE:BMID?"));
                Assert.Empty(scpi.Errors());
            }
        }
    }
}
