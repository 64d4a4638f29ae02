/*
 * Tests the LTE measurement extension through SCPI text commands. Each test opens a session,
 * usually switches it to LTE through LteSession, sends settings and queries, and checks the
 * replies and the error queue. The expected replies show several behaviours: long or short
 * mnemonics are accepted, enum values are given as quoted names, and users and allocations are
 * addressed by one-based suffixes. Bad commands leave entries in Errors() instead of throwing.
 * Each session is disposed by its using block, so no state carries between tests.
 */
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class LteDownlinkTests
    {
        /// <summary>
        /// Switches a fresh session to the LTE measurement and asserts that the switch left no
        /// errors. Every test built on it therefore starts with an empty error queue and the LTE
        /// commands active.
        /// </summary>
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
                // Each tuple holds a header, the value sent and the reply its query must return;
                // quoted enum names come back spelled as sent here.
                scpi.SetAndQuery(
                    (":LTE:FORMat:DIRection", "\"Uplink\"", "\"Uplink\""),
                    (":LTE:BANDwidth", "\"Bw10MHz\"", "\"Bw10MHz\""),
                    (":LTE:ADVanced:EVM:WINDow:LENGth", "12", "12"),
                    (":LTE:ADVanced:EQUalizer:TRAining", "\"ReferenceSignalAndData\"", "\"ReferenceSignalAndData\""),
                    (":LTE:ADVanced:SYMBol:TIME:ADJust", "-25", "-25"),
                    (":LTE:TIME:INTerval:SLOT", "10", "10"),
                    (":LTE:TIME:RLENgth", "40", "40"),
                    (":LTE:DECode:PDSCh", "\"Decoded\"", "\"Decoded\""),
                    (":LTE:DECode:RNTI:RA:MAXimum", "42", "42"));

                // The standard's preset brings every setting back.
                scpi.Send(":LTE:PRESet \"Downlink\"");
                // The preset's argument sets the direction, so the Uplink set above is replaced by
                // Downlink, and the record length of 40 drops back to 20.
                Assert.Equal("\"Downlink\"", scpi.Send(":LTE:DIR?"));
                Assert.Equal("20", scpi.Send(":LTE:TIME:RLEN?"));
            }
        }

        [Fact]
        public void TddConfigurationEnumByNameByNumberAndBadName()
        {
            using (var scpi = LteSession())
            {
                // The lowercase config4 is accepted and echoed in the enum's own casing, Config4.
                scpi.Send(":LTE:TDD:DWGPconfig \"config4\"");
                Assert.Equal("\"Config4\"", scpi.Send(":LTE:TDD:DWGP?"));
                // A bare number still sets the value, here Config7, but the error list below shows
                // it also leaves a +200 warning naming the option it mapped to.
                scpi.Send(":LTE:TDD:DWGP 7");
                Assert.Equal("\"Config7\"", scpi.Send(":LTE:TDD:DWGP?"));
                // Each of these three forms is refused with its own error and changes nothing: an
                // out-of-range number, an unknown quoted name and an unquoted name. The query
                // after them still reads Config7.
                scpi.Send(":LTE:TDD:DWGP 99");
                scpi.Send(":LTE:TDD:DWGP \"Config99\"");
                scpi.Send(":LTE:TDD:DWGP Config1");
                Assert.Equal("\"Config7\"", scpi.Send(":LTE:TDD:DWGP?"));
                // Errors come back in the order the commands were sent, each as a signed code, a
                // comma and a quoted message.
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
            // A plain session with no LTE configure, so every LTE header here fails.
            using (var scpi = new ScpiSession())
            {
                // A failed query replies with the text error instead of a value and also queues an
                // entry, which is one of the three counted below.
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
                // One user is added by name and one without a name; the unnamed one gets
                // DownlinkUser plus its one-based position, here DownlinkUser2.
                scpi.Send(":LTE:PROFile:DLINk:USER:ADD \"Alice\"");
                scpi.Send(":LTE:PROF:DLIN:USER:ADD");
                Assert.Equal("2", scpi.Send(":LTE:PROF:DLIN:USER:COUNt?"));
                Assert.Equal("\"DownlinkUser2\"", scpi.Send(":LTE:PROF:DLIN:USER2:NAME?"));
                scpi.Send(":LTE:PROF:DLIN:USER2:ALLocation:ADD \"A1\"");
                Assert.Equal("\"A1\"", scpi.Send(":LTE:PROF:DLIN:USER2:ALL1:NAME?"));
                scpi.SetAndQuery(
                    (":LTE:PROF:DLIN:USER2:MODulation", "\"Qam64\"", "\"Qam64\""),
                    (":LTE:PROF:DLIN:USER2:POWer:BOOSt", "3.5", "3.5"),
                    (":LTE:PROF:DLIN:USER1:FRAMe:INDex", "\"Frame1\"", "\"Frame1\""),
                    (":LTE:PROF:DLIN:USER2:FRAMe:INDex", "\"Frame2\"", "\"Frame2\""),
                    (":LTE:PROF:DLIN:USER2:ALL1:RB:STARt", "2", "2"),
                    (":LTE:PROF:DLIN:USER2:ALL1:RB:END", "12", "12"),
                    (":LTE:PROF:DLIN:USER2:ALL1:SLOT:STARt", "1", "1"),
                    (":LTE:PROF:DLIN:USER2:ALL1:SLOT:END", "9", "9"),
                    (":LTE:PROF:DLIN:USER2:ALL1:MOD", "\"Qam16\"", "\"Qam16\""),
                    (":LTE:PROF:DLIN:USER2:ALL1:POW:BOOS", "-1.5", "-1.5"));
                // USER1 (Alice) has no allocations, because A1 was added to USER2 only.
                Assert.Equal("0", scpi.Send(":LTE:PROF:DLIN:USER1:ALL:COUN?"));

                // Removing Alice by name shifts the remaining user down, so the former USER2 and
                // its allocation A1 are now reached as USER1.
                scpi.Send(":LTE:PROF:DLIN:USER:REMove \"Alice\"");
                Assert.Equal("\"A1\"", scpi.Send(":LTE:PROF:DLIN:USER1:ALL1:NAME?"));
                // An unknown user name leaves only an error. The allocation removal by name that
                // follows then empties USER1.
                scpi.Send(":LTE:PROF:DLIN:USER:REMove \"Nobody\"");
                scpi.Send(":LTE:PROF:DLIN:USER1:ALL:REMove \"A1\"");
                Assert.Equal("0", scpi.Send(":LTE:PROF:DLIN:USER1:ALL:COUN?"));
                Assert.Equal(new[] { "+140,\"Specified user name does not exist: \"Nobody\"\"" }, scpi.Errors());

                // Users can't be added or removed by hand while resource blocks are detected.
                scpi.Send(":LTE:PROF:RB:AUTO ON");
                // With automatic detection on, the add is refused with +150 and the count stays at
                // 1.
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
                // Only one user exists, so USER3 is out of range, and the message reports the
                // zero-based index 2.
                scpi.Send(":LTE:PROF:DLIN:USER:ADD");
                Assert.Equal("error", scpi.Send(":LTE:PROF:DLIN:USER3:MOD?"));
                scpi.Send(":LTE:PROF:DLIN:USER3:ALL1:RB:STAR 2");
                var errors = scpi.Errors();
                // The query and the set each leave their out-of-range message, at positions 0 and
                // 2 of the queue. The entries between and after them are not checked.
                Assert.Equal(new[] { "+140,\"DownlinkUser index out of range: 2\"", "+140,\"DownlinkUser index out of range: 2\"" },
                    new[] { errors[0], errors[2] });
                // Naming an allocation on an out-of-range user gives a different error: code +162
                // with an index message.
                scpi.Send(":LTE:PROF:DLIN:USER3:ALL:NAME \"X\"");
                Assert.Equal(new[] { "+162,\"Invalid user index specified\"" }, scpi.Errors());
            }
        }

        [Fact]
        public void ControlChannelsAndReferenceSignals()
        {
            using (var scpi = LteSession())
            {
                // ON and OFF are read back as 1 and 0, and the PDCCH allocation takes ten
                // comma-separated integers that come back unchanged.
                scpi.SetAndQuery(
                    (":LTE:PROFile:PDCCh:ENABle", "OFF", "0"),
                    (":LTE:PROFile:PDCCh:ALLocation", "1,2,3,1,2,3,1,2,3,3", "1,2,3,1,2,3,1,2,3,3"),
                    (":LTE:PROFile:PHICh:ALLocation", "\"Two\"", "\"Two\""),
                    (":LTE:PROFile:PHICh:DURation", "\"Extended\"", "\"Extended\""),
                    (":LTE:PROFile:PCFich:ENABle", "OFF", "0"),
                    (":LTE:PROFile:PCFich:SCALefactor", "0.5", "0.5"),
                    (":LTE:PROFile:DLRS:SCALefactor", "2", "2"),
                    (":LTE:DLINk:PRS", "\"Prs\"", "\"Prs\""));

                // Three integers instead of ten are refused with a -102 error.
                scpi.Send(":LTE:PROF:PDCC:ALL 1,2,3");
                Assert.Equal(new[] { "-102,\"Incorrect number of arguments passed.  Expected ten comma separated integers for PDCCh allocations.\"" }, scpi.Errors());
            }
        }
    }
}
