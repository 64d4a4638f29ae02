using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class LteDownlinkTests
    {
        private static ScpiSession LteSession()
        {
            var scpi = new ScpiSession();
            scpi.Send(":MEASure:CONFigure \"LTE\"");
            Assert.Empty(scpi.Errors());
            return scpi;
        }

        [Fact]
        public void FormatAnalysisTimeAndDecode()
        {
            using (var scpi = LteSession())
            {
                scpi.Send(":LTE:FORMat:DIRection \"Uplink\"");
                scpi.Send(":LTE:BANDwidth \"Bw10MHz\"");
                scpi.Send(":LTE:ADVanced:EVM:WINDow:LENGth 12");
                scpi.Send(":LTE:ADVanced:EQUalizer:TRAining \"ReferenceSignalAndData\"");
                scpi.Send(":LTE:ADVanced:SYMBol:TIME:ADJust -25");
                scpi.Send(":LTE:TIME:INTerval:SLOT 10");
                scpi.Send(":LTE:TIME:RLENgth 40");
                scpi.Send(":LTE:DECode:PDSCh \"Decoded\"");
                scpi.Send(":LTE:DECode:RNTI:RA:MAXimum 42");
                Assert.Equal("\"Uplink\"", scpi.Send(":LTE:DIR?"));
                Assert.Equal("\"Bw10MHz\"", scpi.Send(":SENSe:LTE:FORMat:BANDwidth?"));
                Assert.Equal("12", scpi.Send(":LTE:ADV:EVM:WIND:LENG?"));
                Assert.Equal("\"ReferenceSignalAndData\"", scpi.Send(":LTE:ADV:EQU:TRA?"));
                Assert.Equal("-25", scpi.Send(":LTE:ADV:SYMB:TIME:ADJ?"));
                Assert.Equal("10", scpi.Send(":LTE:TIME:INT:SLOT?"));
                Assert.Equal("40", scpi.Send(":LTE:TIME:RLEN?"));
                Assert.Equal("\"Decoded\"", scpi.Send(":LTE:DEC:PDSC?"));
                Assert.Equal("42", scpi.Send(":LTE:DEC:RNTI:RA:MAX?"));
                Assert.Empty(scpi.Errors());

                // The standard's preset brings every setting back.
                scpi.Send(":LTE:PRESet \"Downlink\"");
                Assert.Equal("\"Downlink\"", scpi.Send(":LTE:DIR?"));
                Assert.Equal("20", scpi.Send(":LTE:TIME:RLEN?"));
            }
        }

        [Fact]
        public void TddConfigurationEnumByNameByNumberAndBadName()
        {
            using (var scpi = LteSession())
            {
                scpi.Send(":LTE:TDD:DWGPconfig \"config4\"");
                Assert.Equal("\"Config4\"", scpi.Send(":LTE:TDD:DWGP?"));
                scpi.Send(":LTE:TDD:DWGP 7");
                Assert.Equal("\"Config7\"", scpi.Send(":LTE:TDD:DWGP?"));
                scpi.Send(":LTE:TDD:DWGP 99");
                scpi.Send(":LTE:TDD:DWGP \"Config99\"");
                scpi.Send(":LTE:TDD:DWGP Config1");
                Assert.Equal("\"Config7\"", scpi.Send(":LTE:TDD:DWGP?"));
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  7 = Config7\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                    "+140,\"Invalid value: \"Config99\"\"",
                    "-102,\"Argument must be enclosed in quotes: Config1\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void LteCommandsOnAnotherMeasurementTypeAreErrors()
        {
            using (var scpi = new ScpiSession())
            {
                Assert.Equal("error", scpi.Send(":LTE:FORMat:DUPLex?"));
                scpi.Send(":LTE:PROFile:DLINk:USER:ADD \"Alice\"");
                scpi.Send(":LTE:PROFile:PDCCh:ALLocation 1,2,3,1,2,3,1,2,3,3");
                var errors = scpi.Errors();
                Assert.Equal(3, errors.Count);
                Assert.All(errors, e => Assert.Contains("Agilent.SA.Vsa.Lte.MeasurementExtension is not active", e));
            }
        }

        [Fact]
        public void DownlinkUsersAndAllocations()
        {
            using (var scpi = LteSession())
            {
                scpi.Send(":LTE:PROFile:DLINk:USER:ADD \"Alice\"");
                scpi.Send(":LTE:PROF:DLIN:USER:ADD");
                Assert.Equal("2", scpi.Send(":LTE:PROF:DLIN:USER:COUNt?"));
                Assert.Equal("\"DownlinkUser2\"", scpi.Send(":LTE:PROF:DLIN:USER2:NAME?"));
                scpi.Send(":LTE:PROF:DLIN:USER2:MODulation \"Qam64\"");
                scpi.Send(":LTE:PROF:DLIN:USER2:POWer:BOOSt 3.5");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALLocation:ADD \"A1\"");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:RB:STARt 2");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:RB:END 12");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:SLOT:STARt 1");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:SLOT:END 9");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:MOD \"Qam16\"");
                scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:POW:BOOS -1.5");
                Assert.Equal("\"Qam64\"", scpi.Send(":LTE:PROF:DLIN:USER2:MOD?"));
                Assert.Equal("3.5", scpi.Send(":LTE:PROF:DLIN:USER2:POW:BOOS?"));
                Assert.Equal("\"A1\"", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:NAME?"));
                Assert.Equal("2", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:RB:STAR?"));
                Assert.Equal("12", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:RB:END?"));
                Assert.Equal("1", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:SLOT:STAR?"));
                Assert.Equal("9", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:SLOT:END?"));
                Assert.Equal("\"Qam16\"", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:MOD?"));
                Assert.Equal("-1.5", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:POW:BOOS?"));
                Assert.Equal("0", scpi.Send(":LTE:PROF:DLIN:USER1:ALL:COUN?"));
                Assert.Empty(scpi.Errors());

                scpi.Send(":LTE:PROF:DLIN:USER:REMove \"Alice\"");
                Assert.Equal("\"A1\"", scpi.Send(":LTE:PROF:DLIN:USER1:ALL1:NAME?"));
                scpi.Send(":LTE:PROF:DLIN:USER:REMove \"Nobody\"");
                scpi.Send(":LTE:PROF:DLIN:USER1:ALL:REMove \"A1\"");
                Assert.Equal("0", scpi.Send(":LTE:PROF:DLIN:USER1:ALL:COUN?"));
                Assert.Equal(new[] { "+140,\"Specified user name does not exist: \"Nobody\"\"" }, scpi.Errors());

                // Users can't be added or removed by hand while resource blocks are detected.
                scpi.Send(":LTE:PROF:RB:AUTO ON");
                scpi.Send(":LTE:PROF:DLIN:USER:ADD");
                Assert.Equal("1", scpi.Send(":LTE:PROF:DLIN:USER:COUN?"));
                Assert.Equal(new[] { "+150,\"Disable RB Auto Detect prior to adding users manually\"" }, scpi.Errors());
            }
        }

        [Fact]
        public void DownlinkUserIndexPastTheCountIsAnError()
        {
            using (var scpi = LteSession())
            {
                scpi.Send(":LTE:PROF:DLIN:USER:ADD");
                Assert.Equal("error", scpi.Send(":LTE:PROF:DLIN:USER3:MOD?"));
                scpi.Send(":LTE:PROF:DLIN:USER3:ALL1:RB:STAR 2");
                var errors = scpi.Errors();
                Assert.Equal(new[] { "+140,\"DownlinkUser index out of range: 2\"", "+140,\"DownlinkUser index out of range: 2\"" },
                    new[] { errors[0], errors[2] });
                scpi.Send(":LTE:PROF:DLIN:USER3:ALL:NAME \"X\"");
                Assert.Equal(new[] { "+162,\"Invalid user index specified\"" }, scpi.Errors());
            }
        }

        [Fact]
        public void ControlChannelsAndReferenceSignals()
        {
            using (var scpi = LteSession())
            {
                scpi.Send(":LTE:PROFile:PDCCh:ENABle OFF");
                scpi.Send(":LTE:PROFile:PDCCh:ALLocation 1,2,3,1,2,3,1,2,3,3");
                scpi.Send(":LTE:PROFile:PHICh:ALLocation \"Two\"");
                scpi.Send(":LTE:PROFile:PHICh:DURation \"Extended\"");
                scpi.Send(":LTE:PROFile:PCFich:ENABle OFF");
                scpi.Send(":LTE:PROFile:PCFich:SCALefactor 0.5");
                scpi.Send(":LTE:PROFile:DLRS:SCALefactor 2");
                scpi.Send(":LTE:DLINk:PRS \"Prs\"");
                Assert.Equal("0", scpi.Send(":LTE:PROF:PDCC:ENAB?"));
                Assert.Equal("1,2,3,1,2,3,1,2,3,3", scpi.Send(":LTE:PROF:PDCC:ALL?"));
                Assert.Equal("\"Two\"", scpi.Send(":LTE:PROF:PHIC:ALL?"));
                Assert.Equal("\"Extended\"", scpi.Send(":LTE:PROF:PHIC:DUR?"));
                Assert.Equal("0", scpi.Send(":LTE:PROF:PCF:ENAB?"));
                Assert.Equal("0.5", scpi.Send(":LTE:PROF:PCF:SCAL?"));
                Assert.Equal("2", scpi.Send(":LTE:PROF:DLRS:SCAL?"));
                Assert.Equal("\"Prs\"", scpi.Send(":LTE:FORM:DLIN:PRS?"));
                Assert.Empty(scpi.Errors());

                scpi.Send(":LTE:PROF:PDCC:ALL 1,2,3");
                Assert.Equal(new[] { "-102,\"Incorrect number of arguments passed.  Expected ten comma separated integers for PDCCh allocations.\"" }, scpi.Errors());
            }
        }

        [Fact]
        public void InputTrigger()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INPut:TRIGger:STYLe \"Video\"");
                scpi.Send(":INPut:TRIGger:LEVel 0.25");
                scpi.Send(":INPut:TRIGger:SLOPe \"Negative\"");
                scpi.Send(":INPut:TRIGger:DELay 1e-6");
                scpi.Send(":INPut:TRIGger:HOLDoff 2e-3");
                scpi.Send(":INPut:TRIGger:HOLDoff:STYLe \"Positive\"");
                scpi.Send(":INPut:TRIGger:CHANnel 2");
                scpi.Send(":INPut:TRIGger:PERiodic:PERiod 0.01");
                scpi.Send(":INPut:TRIGger:PERiodic:SYNC:SOURce \"External\"");
                Assert.Equal("\"Video\"", scpi.Send(":INP:TRIG:STYL?"));
                Assert.Equal("0.25", scpi.Send(":INP:TRIG:LEV?"));
                Assert.Equal("\"Negative\"", scpi.Send(":INP:TRIG:SLOP?"));
                Assert.Equal("1E-06", scpi.Send(":INP:TRIG:DEL?"));
                Assert.Equal("0.002", scpi.Send(":INP:TRIG:HOLD?"));
                Assert.Equal("\"Positive\"", scpi.Send(":INP:TRIG:HOLD:STYL?"));
                Assert.Equal("2", scpi.Send(":INP:TRIG:CHAN?"));
                Assert.Equal("0.01", scpi.Send(":INP:TRIG:PER:PER?"));
                Assert.Equal("\"External\"", scpi.Send(":INP:TRIG:PER:SYNC:SOUR?"));
                // The recording's trigger is its own.
                Assert.Equal("\"Immediate\"", scpi.Send(":INP:REC:TRIG:STYL?"));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void InputExtensionParameterSet()
        {
            using (var scpi = new ScpiSession())
            {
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
        public void RecordingRoundTrip()
        {
            using (var scpi = new ScpiSession())
            {
                scpi.Send(":INPut:RECording:TRIGger:STYLe \"Video\"");
                scpi.Send(":INPut:RECording:TRIGger:LEVel 0.5");
                Assert.Equal("\"Video\"", scpi.Send(":INP:REC:TRIG:STYL?"));
                Assert.Equal("0.5", scpi.Send(":INP:REC:TRIG:LEV?"));
                Assert.Equal("0", scpi.Send(":INITiate:RECording:WAIT? 100"));
                Assert.Equal(new[] { "+100,\"Timeout: No recording was made within 100 ms\"" }, scpi.Errors());
                scpi.Send(":INITiate:RECording");
                Assert.Equal("1", scpi.Send(":INITiate:RECording:WAIT? 100"));
                scpi.Send(":INITiate:RECording:ABORt");
                Assert.Equal("0", scpi.Send(":INIT:REC:WAIT? 100"));
            }
        }
    }
}
