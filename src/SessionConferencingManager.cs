using System;
using System.Collections.ObjectModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using SYRIVO.Sdk.Core;

namespace SYRIVO.Sdk.Session.ConferencingCapability
{
    public class SessionConferencingManager
    {
        private SessionConferencingService sessionConferencingService;

        public SessionConferencingManager()
        {
            this.sessionConferencingService = new SessionConferencingService();
        }

        /// <summary>
        ///     Create a new conference.
        /// </summary>
        /// <param name="eventUrl">Notification URL to be used for conference events.</param>    
        public ConferenceCall CreateConference(string eventUrl)
        {
            // Only a null eventUrl is checked here. Whatever string is given goes to the service
            // as is and is kept on the returned call.
            ParameterValidation.CheckNotNull("eventUrl", eventUrl);

            // A failing SOAP call surfaces as the exception built by ExceptionResolver, so no
            // ConferenceCall is created.
            string conferenceId = this.sessionConferencingService.createConference(eventUrl);
            // The returned call builds its own manager and service, so later calls on it do not go
            // through this instance.
            ConferenceCall call = new ConferenceCall();
            call.EventUrl = eventUrl;
            call.ConferenceId = conferenceId;

            return call;
        }

        /// <summary>
        ///     Create a new conference.
        /// </summary>
        public ConferenceCall CreateConference()
        {
            // This overload skips validation and leaves EventUrl unset on the returned call.
            // Callers that read EventUrl must allow for null.
            string conferenceId = this.sessionConferencingService.createConference("");
            ConferenceCall call = new ConferenceCall();
            call.ConferenceId = conferenceId;

            return call;
        }

        /// <summary>
        ///     End a conference on the server. All participants will be disconnected.
        /// </summary>
        /// <param name="conferenceId">Identifier of the conference instance.</param>
        public void EndConference(string conferenceId)
        {
            // The status string from the service is not returned, so callers see success
            // only as the absence of an exception.
            ParameterValidation.Validate("conferenceId", conferenceId);

            this.sessionConferencingService.endConference(conferenceId);
        }

        /// <summary>
        ///     Gets the current conference status.
        /// </summary>
        /// <param name="conferenceId">Identifier of the conference instance.</param>
        public ConferenceInfo GetConferenceInfo(string conferenceId)
        {
            ParameterValidation.Validate("conferenceId", conferenceId);

            return this.sessionConferencingService.getConferenceInfo(conferenceId);
        }

        /// <summary>
        ///     Invite a participant to a conference instance.
        /// </summary>
        /// <param name="conferenceId">Identifier of the conference instance.</param>
        /// <param name="participantUri">Address of the participant to invite.</param>
        public string InviteParticipant(string conferenceId, string participantUri)
        {
            ParameterValidation.Validate("conferenceId", conferenceId);
            ParameterValidation.Validate("participantUri", participantUri);

            // Sends announcement type 0 and skips validating it. Use the three-argument overload
            // to choose another type.
            return this.sessionConferencingService.inviteParticipant(conferenceId, participantUri, 0);
        }

        /// <summary>
        ///     Invite a participant to a conference instance.
        /// </summary>
        /// <param name="conferenceId">Identifier of the conference instance.</param>
        /// <param name="participantUri">Address of the participant to invite.</param>
        /// <param name="announcementType">Type of announcment.</param>
        public string InviteParticipant(string conferenceId, string participantUri, int announcementType)
        {
            ParameterValidation.Validate("conferenceId", conferenceId);
            ParameterValidation.Validate("participantUri", participantUri);
            // The int is boxed so the object overload of Validate is used.
            ParameterValidation.Validate("announcementType", announcementType);

            return this.sessionConferencingService.inviteParticipant(conferenceId, participantUri, announcementType);
        }
        /// <summary>
        /// Disconnects a single participant from a conference.
        /// </summary>
        /// <param name="participantId">Identifier of the participant in the conference instance.</param>
        public void DisconnectParticipant(string participantId)
        {
            ParameterValidation.Validate("participantId", participantId);

            // As with EndConference, the returned status is not passed back.
            this.sessionConferencingService.disconnectParticipant(participantId);
        }

        /// <summary>
        ///     Get the list of participants to the conference.
        /// </summary>
        /// <param name="conferenceId">Identifier of the conference instance.</param>
        public Collection<ParticipantInfo> GetParticipants(string conferenceId)
        {
            ParameterValidation.Validate("conferenceId", conferenceId);

            // The service maps each participantInfo element to one entry, and null entries are not
            // accepted.
            return this.sessionConferencingService.getParticipants(conferenceId);
        }
    }
}
