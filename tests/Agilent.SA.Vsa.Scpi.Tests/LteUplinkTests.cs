/*
 * Tests per-user uplink settings of the LTE extension over SCPI, with each test starting from the
 * two users that LteWithTwoUsers creates. Values are set on USER2 and USER1 is read back, which
 * shows that settings are stored per user and per channel. Further tests check how several cases
 * show up in replies and in the error queue: out-of-range user indexes, a different active
 * measurement, enum values given as numbers or unquoted names, and adding, naming and removing
 * users and allocations.
 */
using System.Linq;
using Xunit;

namespace Agilent.SA.Vsa.Scpi.Tests
{
    public class LteUplinkTests
    {
        /// <summary>
        /// Configures LTE and adds Alice plus an unnamed user, giving USER1 and USER2. Unlike the
        /// downlink helper, it does not assert on the error queue.
        /// </summary>
        private static ScpiSession LteWithTwoUsers()
        {
            var scpi = new ScpiSession();
            scpi.Send(":MEASure:CONFigure \"LTE\"");
            scpi.Send(":LTE:PROFile:ULINk:USER:ADD \"Alice\"");
            scpi.Send(":LTE:PROF:ULIN:USER:ADD");
            return scpi;
        }

        [Fact]
        public void ChannelSettingsAreKeptPerUser()
        {
            using (var scpi = LteWithTwoUsers())
            {
                // Each tuple holds a header suffix, the value sent and the expected reply;
                // lowercase qam64 must come back as Qam64.
                var settings = new[] { (":INCLude", "OFF", "0"), (":SYNC:AUTO", "OFF", "0"), (":SYNC:SLOT", "3", "3"),
                    (":COUPling:RB:STARt", "OFF", "0"), (":COUPling:MODulation", "OFF", "0"), (":COUPling:DMRS:POWer:BOOSt", "OFF", "0"),
                    (":RB:STARt", "4", "4"), (":RB:END", "9", "9"), (":SLOT:STARt", "2", "2"), (":SLOT:END", "7", "7"),
                    (":MODulation", "\"qam64\"", "\"Qam64\""), (":POWer:BOOSt", "1.5", "1.5"), (":DMRS:POWer:BOOSt", "-2.25", "-2.25"),
                    (":NAME", "\"ctl\"", "\"ctl\"") };
                // The same suffixes are applied on USER2 to each of the four uplink channels in
                // turn.
                foreach (string channel in new[] { "PUSCh", "PUCCh", "SRS", "PRACh" })
                {
                    // Builds full headers such as :LTE:PROF:ULIN:USER2:PUSCh:RB:STARt from the
                    // channel and each suffix.
                    scpi.SetAndQuery(settings.Select(s => (":LTE:PROF:ULIN:USER2:" + channel + s.Item1, s.Item2, s.Item3)).ToArray());
                    string user1 = ":LTE:PROF:ULIN:USER1:" + channel;
                    // USER1 must still hold that channel's defaults: included, automatic sync on,
                    // Qpsk, zero boost, and a name equal to the channel mnemonic in upper case,
                    // for example "PUSCH".
                    Assert.Equal(new[] { "1", "1", "\"Qpsk\"", "0", "\"" + channel.ToUpperInvariant() + "\"" },
                        new[] { ":INCL?", ":SYNC:AUTO?", ":MOD?", ":POW:BOOS?", ":NAME?" }.Select(query => scpi.Send(user1 + query)));
                }
                // The user-level include flag, cell ID and RNTI are also kept per user: after
                // these sets, USER1 still reads 1 for include and 0 for RNTI.
                scpi.SetAndQuery((":LTE:PROF:ULIN:USER2:INCLude", "OFF", "0"), (":LTE:PROF:ULIN:USER2:CELL:ID", "7", "7"),
                    (":LTE:PROF:ULIN:USER2:RNTI", "100", "100"));
                Assert.Equal(new[] { "1", "0" }, new[] { ":USER1:INCL?", ":USER1:RNTI?" }.Select(query => scpi.Send(":LTE:PROF:ULIN" + query)));
                Assert.Empty(scpi.Errors());
            }
        }

        [Fact]
        public void UserIndexPastTheCountOrAnotherStandardIsAnError()
        {
            using (var scpi = LteWithTwoUsers())
            {
                // USER3 is past the two users. Each command queues an out-of-range error for index
                // 2, followed by a failure wrapping a null reference. The failed get replies
                // int.MinValue as text.
                scpi.Send(":LTE:PROF:ULIN:USER3:PRAC:RB:STAR 4");
                Assert.Equal("-2147483648", scpi.Send(":LTE:PROF:ULIN:USER3:SRS:RB:STAR?"));
                Assert.Equal(new[]
                {
                    "+140,\"UplinkUser index out of range: 2\"",
                    "+100,\"Failed to set property: Object reference not set to an instance of an object.\"",
                    "+140,\"UplinkUser index out of range: 2\"",
                    "+100,\"Failed to get property: Object reference not set to an instance of an object.\"",
                }, scpi.Errors());
                // Once the Vector measurement is active, an uplink set fails with a message that
                // the mode is not LTE, and that is the only error queued.
                scpi.Send(":MEASure:CONFigure \"Vector\"");
                scpi.Send(":LTE:PROF:ULIN:USER1:PUSC:RB:STAR 4");
                Assert.StartsWith("+100,\"Failed to set property: Measurement mode is not LTE", scpi.Errors().Single());
            }
        }

        [Fact]
        public void EnumSettingsTakeQuotedNamesAndWarnOnNumbers()
        {
            using (var scpi = LteWithTwoUsers())
            {
                // The quoted name is matched without regard to case and echoed as Type2.
                scpi.Send(":LTE:PROF:ULIN:USER1:PUSC:FREQ:HOP \"TYPE2\"");
                Assert.Equal("\"Type2\"", scpi.Send(":LTE:PROF:ULIN:USER1:PUSC:FREQ:HOP?"));
                // The number 3 selects Format2, not Format3. The set still takes effect, with a
                // +200 warning that shows the mapping.
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:FORM 3");
                Assert.Equal("\"Format2\"", scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:FORM?"));
                // Three refused forms follow: a number with no option, an unquoted name and an
                // unknown quoted name. The value stays Format2.
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:FORM 99");
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:FORM Format1");
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:FORM \"Format9\"");
                Assert.Equal("\"Format2\"", scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:FORM?"));
                Assert.Equal(new[]
                {
                    "+200,\"Using ints for enum types is not supported.  3 = Format2\"",
                    "+140,\"The numeric value does not correspond to a valid option\"",
                    "-102,\"Argument must be enclosed in quotes: Format1\"",
                    "+140,\"Invalid value: \"Format9\"\"",
                }, scpi.Errors());
            }
        }

        [Fact]
        public void UsersAndAllocationsAreAddedNamedAndRemoved()
        {
            using (var scpi = LteWithTwoUsers())
            {
                // Adds p1 to USER1's PUCCH, then renames it through its one-based index ALL1.
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:ALL:ADD \"p1\"");
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:ALL1:NAME \"p2\"");
                Assert.Equal("\"p2\"", scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:ALL1:NAME?"));
                // ALL5 does not exist, which gives the first +162 error.
                scpi.Send(":LTE:PROF:ULIN:USER1:PUCC:ALL5:NAME \"x\"");
                // Adding Carl and removing UplinkUser2 by its default name leaves Alice as USER1
                // and Carl as USER2.
                scpi.Send(":LTE:PROF:ULIN:USER:ADD \"Carl\"");
                scpi.Send(":LTE:PROF:ULIN:USER:REMove \"UplinkUser2\"");
                scpi.Send(":LTE:PROF:ULIN:USER:REMove \"Nobody\"");
                // Carl's PUSCH gets a1 plus an unnamed allocation, which defaults to Allocation2
                // after its position.
                scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL:ADD \"a1\"");
                scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL:ADD");
                scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL2:MOD \"QAM16\"");
                Assert.Equal("\"Allocation2\"", scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL2:NAME?"));
                Assert.Equal("\"Qam16\"", scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL2:MOD?"));
                // ALL3 does not exist, which gives the second +162 error.
                scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL3:NAME \"a3\"");
                // Removing a1 moves Allocation2 up to position 1.
                scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL:REMove \"a1\"");
                Assert.Equal("\"Allocation2\"", scpi.Send(":LTE:PROF:ULIN:USER2:PUSC:ALL1:NAME?"));
                // Alice's PUSCH still has no allocations, because they were added to USER2.
                Assert.Equal("0", scpi.Send(":LTE:PROF:ULIN:USER1:PUSC:ALL:COUNt?"));
                // A number removes by zero-based index; no argument removes the last user.
                scpi.Send(":LTE:PROF:ULIN:USER:REMove 0");
                // Index 0 was Alice, so Carl is now USER1, together with his allocation.
                Assert.Equal("\"Allocation2\"", scpi.Send(":LTE:PROF:ULIN:USER1:PUSC:ALL1:NAME?"));
                // Removing the last user leaves none. The next removal, on the empty list, fails
                // with the collection's index-out-of-range message, the fourth error.
                scpi.Send(":LTE:PROF:ULIN:USER:REMove");
                Assert.Equal("0", scpi.Send(":LTE:PROF:ULIN:USER:COUNt?"));
                scpi.Send(":LTE:PROF:ULIN:USER:REMove");
                Assert.Equal(new[]
                {
                    "+162,\"Invalid allocation index specified\"",
                    "+140,\"Specified user name does not exist: \"Nobody\"\"",
                    "+162,\"Invalid allocation index specified\"",
                    "+100,\"Index was out of range. Must be non-negative and less than the size of the collection. (Parameter 'index')\"",
                }, scpi.Errors());
            }
        }
    }
}
