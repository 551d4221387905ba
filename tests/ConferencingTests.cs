using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using Xunit;

using SYRIVO.Sdk.Session.ConferencingCapability;
using SYRIVO.Sdk.Stubs;

namespace SYRIVO.Sdk.Session.ConferencingCapability.Tests
{
    /// <summary>
    /// The library's jobs against the stand-in server, which is started once on a free loopback port.
    /// </summary>
    public class ConferencingTests
    {
        static ConferencingTests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new ConferencingServerStandIn("127.0.0.1", port).Start();
            Environment.SetEnvironmentVariable("SYRIVO_SDK_ENDPOINT", "http://127.0.0.1:" + port + "/");
        }

        private readonly SessionConferencingManager manager = new SessionConferencingManager();

        [Fact]
        public void CreateConferenceReturnsCallWithServerId()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");
            ConferenceCall other = this.manager.CreateConference();

            Assert.Equal("http://example.org/events", call.EventUrl);
            Assert.False(string.IsNullOrEmpty(call.ConferenceId));
            Assert.NotEqual(call.ConferenceId, other.ConferenceId);
            Assert.Equal(call.ConferenceId, this.manager.GetConferenceInfo(call.ConferenceId).ConferenceId);
        }

        [Fact]
        public void InviteParticipantReturnsIdAndRefreshesCall()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");

            string first = call.InviteParticipant("sip:alice@example.org");
            string second = call.InviteParticipant("sip:bob@example.org", 1);
            // The third participant is invited through the manager, behind the call's back. The
            // call still lists only first and second, and its count of 2 is from before the third
            // invite, while the server reports all 3.
            string third = this.manager.InviteParticipant(call.ConferenceId, "tel:+15550100");

            Assert.Equal(new[] { first, second }, call.ParticipantInfos.Select(p => p.ParticipantId));
            Assert.Equal(2, call.ConferenceInfo.NumberOfParticipants);
            Assert.Equal(3, this.manager.GetParticipants(call.ConferenceId).Count);
            Assert.Equal(3, new[] { first, second, third }.Distinct().Count());
        }

        [Fact]
        public void UpdateParticipantsListsEveryInvitedParticipant()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");
            string first = this.manager.InviteParticipant(call.ConferenceId, "sip:alice@example.org");
            string second = this.manager.InviteParticipant(call.ConferenceId, "sip:bob@example.org");

            // Refreshing pulls the server's full list, including participants that were invited
            // through the manager rather than through the call.
            call.UpdateParticipants();

            Assert.Equal(new[] { first, second }, call.ParticipantInfos.Select(p => p.ParticipantId));
            Assert.All(call.ParticipantInfos, p => Assert.Equal(ParticipantStatus.Connected, p.ParticipantStatus));
        }

        [Fact]
        public void UpdateConferenceStatusFollowsTheConference()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");
            call.UpdateConferenceStatus();
            Assert.Equal(ConferenceStatus.Initial, call.ConferenceInfo.ConferenceStatus);
            Assert.Equal(0, call.ConferenceInfo.NumberOfParticipants);

            this.manager.InviteParticipant(call.ConferenceId, "sip:alice@example.org");
            call.UpdateConferenceStatus();

            Assert.Equal(ConferenceStatus.Active, call.ConferenceInfo.ConferenceStatus);
            Assert.Equal(1, call.ConferenceInfo.NumberOfParticipants);
            // The start time is converted to UTC, whatever kind the parsed value has, and a
            // one-minute window on either side allows for the request's delay.
            Assert.InRange(call.ConferenceInfo.StartTime.ToUniversalTime(), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
        }

        [Fact]
        public void GetParticipantInfoReadsOneParticipant()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");
            string participantId = call.InviteParticipant("sip:alice@example.org");

            // This uses the raw SOAP client directly, reading one participant by id without a
            // ConferenceCall.
            ParticipantInfo info = new SessionConferencingService().getParticipantInfo(participantId);

            Assert.Equal(participantId, info.ParticipantId);
            Assert.Equal(ParticipantStatus.Connected, info.ParticipantStatus);
            Assert.True(info.ParticipantConnected);
        }

        [Fact]
        public void DisconnectParticipantLeavesTheOthersConnected()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");
            string first = call.InviteParticipant("sip:alice@example.org");
            string second = call.InviteParticipant("sip:bob@example.org");

            call.DisconnectParticipant(first);

            Assert.Equal(ParticipantStatus.Disconnected, call.ParticipantInfos.Single(p => p.ParticipantId == first).ParticipantStatus);
            Assert.False(call.ParticipantInfos.Single(p => p.ParticipantId == first).ParticipantConnected);
            Assert.True(call.ParticipantInfos.Single(p => p.ParticipantId == second).ParticipantConnected);
            // Two participants were invited and one was disconnected, which leaves 1 connected.
            // The call's ConferenceInfo already shows this without an explicit refresh.
            Assert.Equal(1, call.ConferenceInfo.NumberOfParticipants);
        }

        [Fact]
        public void EndConferenceTerminatesItAndDisconnectsEveryone()
        {
            ConferenceCall call = this.manager.CreateConference("http://example.org/events");
            call.InviteParticipant("sip:alice@example.org");

            call.EndConference();

            Assert.Equal(ConferenceStatus.Terminated, call.ConferenceInfo.ConferenceStatus);
            Assert.Equal(0, call.ConferenceInfo.NumberOfParticipants);
            Assert.All(this.manager.GetParticipants(call.ConferenceId), p => Assert.False(p.ParticipantConnected));
            Exception exception = Assert.ThrowsAny<Exception>(() => call.InviteParticipant("sip:bob@example.org"));
            Assert.IsType<SoapException>(exception.InnerException);
        }

        [Fact]
        public void AsyncCallRaisesCompletedWithResult()
        {
            string conferenceId = this.manager.CreateConference("http://example.org/events").ConferenceId;
            SessionConferencingService service = new SessionConferencingService();
            ConferenceInfo result = null;
            ManualResetEvent completed = new ManualResetEvent(false);
            // The handler stores the result before it signals, so the result is set once WaitOne
            // returns true. The 30-second limit turns a lost callback into a failed assertion
            // instead of a hang.
            service.getConferenceInfoCompleted += (sender, e) => { result = e.Result; completed.Set(); };

            service.getConferenceInfoAsync(conferenceId);

            Assert.True(completed.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Equal(conferenceId, result.ConferenceId);
        }

        [Fact]
        public void ManagerChecksArgumentsBeforeSending()
        {
            // Assert.Throws matches the exact type. A null value gives ArgumentNullException,
            // while an empty string gives the base ArgumentException. Because the URI check fails
            // first, the unknown id "conference-x" is never sent.
            Assert.Equal("eventUrl", Assert.Throws<ArgumentNullException>(() => this.manager.CreateConference(null)).ParamName);
            Assert.Equal("conferenceId", Assert.Throws<ArgumentNullException>(() => this.manager.GetParticipants(null)).ParamName);
            Assert.Equal("conferenceId", Assert.Throws<ArgumentException>(() => this.manager.EndConference("")).ParamName);
            Assert.Equal("participantUri", Assert.Throws<ArgumentException>(() => this.manager.InviteParticipant("conference-x", "", 0)).ParamName);
        }

        [Fact]
        public void ServerFaultSurfacesAsDerivedException()
        {
            Exception exception = Assert.ThrowsAny<Exception>(() => this.manager.GetConferenceInfo("no-such-conference"));

            Assert.IsType<SoapException>(exception.InnerException);
            Assert.Contains("Unknown conference id no-such-conference", exception.Message);
        }
    }
}
