namespace SYRIVO.Sdk.Session.ConferencingCapability
{
    /// <summary>
    /// The status of the participant
    /// </summary>
    public enum ParticipantStatus
    {
        /// <remarks/>
        Invited,

        /// <remarks/>
        Connected,

        /// <remarks/>
        Disconnected,
    }
}
