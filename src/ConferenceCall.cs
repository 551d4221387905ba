using System;
using System.Collections.ObjectModel;

namespace SYRIVO.Sdk.Session.ConferencingCapability
{
    /// <summary>
    /// A conference call on the server, with its status and participants.
    /// </summary>
    public class ConferenceCall
    {
        /// <summary>
        /// Identifier of the conference.
        /// </summary>
        private string conferenceId;
        public string ConferenceId
        {
            get { return this.conferenceId; }
            set { this.conferenceId = value; }
        }

        /// <summary>
        /// Last known status of the conference.
        /// </summary>
        private ConferenceInfo conferenceInfo;
        public ConferenceInfo ConferenceInfo
        {
            get { return this.conferenceInfo; }
            set { this.conferenceInfo = value; }
        }

        private Collection<ParticipantInfo> participantInfos;
        /// <summary>
        /// Last known participants of the conference.
        /// </summary>
        public Collection<ParticipantInfo> ParticipantInfos
        {
            get { return this.participantInfos; }
            set { this.participantInfos = value; }
        }

        /// <summary>
        /// Notification URL used for conference events.
        /// </summary>
        private string eventUrl;
        public string EventUrl
        {
            get { return this.eventUrl; }
            set { this.eventUrl = value; }
        }

        /// <summary>
        /// Each call owns a manager and service of its own. The service endpoint is resolved once,
        /// when this object is constructed.
        /// </summary>
        private SessionConferencingManager mySessionConferencingManager = new SessionConferencingManager();

        public ConferenceCall()
        {
        }

        /// <summary>
        ///     Updates conference status from the server.
        /// </summary>
        public void UpdateConferenceStatus()
        {
            // Replaces the cached info with a fresh object. A failure leaves the previous value in
            // place.
            this.conferenceInfo = mySessionConferencingManager.GetConferenceInfo(this.conferenceId);
        }

        /// <summary>
        ///     Updates members and status from the server.
        /// </summary>
        public void UpdateParticipants()
        {
            this.participantInfos = mySessionConferencingManager.GetParticipants(this.conferenceId);
        }

        /// <summary>
        ///     Invite a participant to the conference call.
        /// </summary>
        /// <param name="participantUri">Uri of the participant to be invited.</param>
        public string InviteParticipant(string participantUri)
        {
            // Get the status and participants because we can't be sure its not been updated on the server since it was requested
            string participantId = mySessionConferencingManager.InviteParticipant(this.conferenceId, participantUri);
            
            // Refreshing runs only after the invite returns. If the invite throws, both caches
            // stay as they were. If a refresh throws, the participant is already invited but the
            // id is not returned.
            this.participantInfos = mySessionConferencingManager.GetParticipants(this.conferenceId);
            this.conferenceInfo = mySessionConferencingManager.GetConferenceInfo(this.conferenceId);
            return participantId;
        }

        /// <summary>
        ///     Invite a participant to the conference call.
        /// </summary>
        /// <param name="participantUri">Uri of the participant to be invited.</param>
        /// <param name="announcementType">Options for call coming as announcement.</param>
        public string InviteParticipant(string participantUri, int announcementType)
        {
            string participantId = mySessionConferencingManager.InviteParticipant(this.conferenceId, participantUri, announcementType);
            
            // The same order as the two-argument overload applies: invite first, then refresh
            // participants, then conference info.
            this.participantInfos = mySessionConferencingManager.GetParticipants(this.conferenceId);
            this.conferenceInfo = mySessionConferencingManager.GetConferenceInfo(this.conferenceId);
            return participantId;
        }

        /// <summary>
        /// Disconnects a single participant from a conference.
        /// </summary>
        /// <param name="participantId">Identifier of the participant in the conference.</param>
        public void DisconnectParticipant(string participantId)
        {
            mySessionConferencingManager.DisconnectParticipant(participantId);
            // The participant id is not checked against this conference. The refresh uses this
            // call's conferenceId whatever id was disconnected.
            this.participantInfos = mySessionConferencingManager.GetParticipants(this.conferenceId);
            this.conferenceInfo = mySessionConferencingManager.GetConferenceInfo(this.conferenceId);
        }

        /// <summary>
        ///     Ends the conference and disconnects all participants.
        /// </summary>
        public void EndConference()
        {
            mySessionConferencingManager.EndConference(this.conferenceId);
            // Only the conference info is refreshed here. ParticipantInfos keeps the list from the
            // last refresh.
            this.conferenceInfo = mySessionConferencingManager.GetConferenceInfo(this.conferenceId);
        }
    }
}
