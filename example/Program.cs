/*
 * Every participant URI on the command line gets invited. The first participant id that comes back
 * is kept and later disconnected. Print asks the server for fresh participant and conference data
 * before it reads ConferenceCall's ParticipantInfos and ConferenceInfo, so the printout shows what
 * the server reports, not only what this call has invited. The same call object does all of the
 * work.
 */
using System;

using SYRIVO.Sdk.Session.ConferencingCapability;

namespace SYRIVO.Sdk.Example
{
    /// <summary>
    /// Creates a conference, invites the participant URIs given on the command line, disconnects the
    /// first one and ends the conference. The service is found through SYRIVO_SDK_ENDPOINT.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            ConferenceCall call = new SessionConferencingManager().CreateConference("http://example.org/conference-events");
            Console.WriteLine("Conference {0} created", call.ConferenceId);
            string firstParticipantId = null;
            foreach (string participantUri in args)
            {
                string participantId = call.InviteParticipant(participantUri);
                // The null-coalescing keeps the first id and ignores later ones: with arguments a
                // and b, the id returned for a is the one disconnected.
                firstParticipantId = firstParticipantId ?? participantId;
                Console.WriteLine("Invited {0} as {1}", participantUri, participantId);
            }
            Print(call);

            // With no arguments nothing is invited and the id stays null, so the disconnect step
            // is skipped and the conference is still ended.
            if (firstParticipantId != null)
            {
                call.DisconnectParticipant(firstParticipantId);
                Console.WriteLine("Disconnected {0}", firstParticipantId);
            }
            call.EndConference();
            Console.WriteLine("Conference ended");
            Print(call);
        }

        private static void Print(ConferenceCall call)
        {
            call.UpdateParticipants();
            call.UpdateConferenceStatus();
            foreach (ParticipantInfo participant in call.ParticipantInfos)
            {
                Console.WriteLine("  participant {0}: {1}, connected {2}", participant.ParticipantId, participant.ParticipantStatus, participant.ParticipantConnected);
            }
            // NumberOfParticipants counts only connected participants, so after the first one is
            // disconnected it is one less than the number invited.
            Console.WriteLine("  conference {0}: {1}, {2} participants connected, {3} s", call.ConferenceId, call.ConferenceInfo.ConferenceStatus, call.ConferenceInfo.NumberOfParticipants, call.ConferenceInfo.Duration);
        }
    }
}
