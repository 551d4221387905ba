using System.Xml.Serialization;

namespace SYRIVO.Sdk.Session.ConferencingCapability
{
    /// <summary>
    /// The status of the conference
    /// </summary>
    public enum ConferenceStatus
    {        
        /// <remarks/>
        Initial,

        /// <remarks/>
        Active,

        /// <remarks/>
        Terminated,
    }
}
