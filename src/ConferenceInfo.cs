/*
 * Holds one conference snapshot that the SOAP client deserializes from the getConferenceInfo
 * response, with each property bound to the camelCase XML element named in its attribute.
 * ConferenceCall replaces its copy after each refresh, invite, disconnect or end, so the values
 * are only as fresh as the last such call.
 */
using System;
using System.Xml.Serialization;

namespace SYRIVO.Sdk.Session.ConferencingCapability
{
    /// <summary>
    /// Contains information about the conference, e.g. status, start time and number of participants.
    /// </summary>
    public class ConferenceInfo
    {
        private ConferenceStatus conferenceStatus;
        private DateTime startTime;
        private int duration;
        /// <summary>
        /// The server reports this count separately from the participant list, which comes from
        /// another call, so the two are not guaranteed to agree.
        /// </summary>
        private int numberOfParticipants;
        /// <summary>
        /// ConferenceCall never reads this id; it uses its own.
        /// </summary>
        private string conferenceId;

        /// <remarks/>
        [XmlElement(ElementName = "conferenceStatus")]
        public ConferenceStatus ConferenceStatus
        {
            get { return this.conferenceStatus; }
            set { this.conferenceStatus = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "startTime")]
        public DateTime StartTime
        {
            get { return this.startTime; }
            set { this.startTime = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "duration")]
        public int Duration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "numberOfParticipants")]
        public int NumberOfParticipants
        {
            get { return this.numberOfParticipants; }
            set { this.numberOfParticipants = value; }
        }

        /// <remarks/>
        [XmlElement(ElementName = "conferenceId")]
        public string ConferenceId
        {
            get { return this.conferenceId; }
            set { this.conferenceId = value; }
        }
    }
}
