/*
 * Holds one participant entry that the SOAP client deserializes, either as an item of the
 * participantInfos array from getParticipants or as the result of getParticipantInfo, with
 * properties bound to the camelCase element names in their attributes. ConferenceCall replaces its
 * whole collection after each invite or disconnect rather than editing entries in place.
 */
using System;
using System.Xml.Serialization;

namespace SYRIVO.Sdk.Session.ConferencingCapability
{
    /// <summary>
    /// Contains information about a conference participant, e.g. id, status and start time.
    /// </summary>
    public class ParticipantInfo
    {
        /// <summary>
        /// Uses the same element name as the id that inviteParticipant returns;
        /// DisconnectParticipant takes such an id.
        /// </summary>
        private string participantId;
        private DateTime startTime;
        private ParticipantStatus participantStatus;
        private bool participantConnected;

        /// <remarks/>
        [XmlElement(ElementName = "participantId")]
        public string ParticipantId
        {
            get { return this.participantId; }
            set { this.participantId = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "startTime")]
        public DateTime StartTime
        {
            get { return this.startTime; }
            set { this.startTime = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "participantStatus")]
        public ParticipantStatus ParticipantStatus
        {
            get { return this.participantStatus; }
            set { this.participantStatus = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "participantConnected")]
        public bool ParticipantConnected
        {
            get { return this.participantConnected; }
            set { this.participantConnected = value; }
        }
    }
}
