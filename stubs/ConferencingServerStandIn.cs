// Stand-in for the conferencing SOAP server, which can't be had here. It is not the real service:
// a small HttpListener program that answers the seven operations that SessionConferencingService
// calls, from conferences and participants kept in memory. There is no phone network, so an
// invited participant is connected at once.
// Start: mono ConferencingServerStandIn.exe 127.0.0.1 8080, then SYRIVO_SDK_ENDPOINT=http://127.0.0.1:8080/
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace SYRIVO.Sdk.Stubs
{
    public class ConferencingServerStandIn
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://sdk.telco.example/2007/10/Session/Conferencing";

        private class Conference
        {
            public string Id;
            public string Status = "Initial";
            public DateTime? StartTime;
            public DateTime? EndTime;
            public List<Participant> Participants = new List<Participant>();
        }

        private class Participant
        {
            public string Id;
            public string Status;
            public bool Connected;
            public DateTime StartTime;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Conference> conferences = new Dictionary<string, Conference>();
        private readonly Dictionary<string, Participant> participants = new Dictionary<string, Participant>();
        private int lastId;

        public ConferencingServerStandIn(string address, int port)
        {
            this.listener.Prefixes.Add("http://" + address + ":" + port + "/");
        }

        public static void Main(string[] args)
        {
            new ConferencingServerStandIn(args[0], int.Parse(args[1])).Start();
            Console.WriteLine("Conferencing stand-in listening on http://{0}:{1}/SessionConferencing", args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        ///     Starts listening and answers requests one at a time on a background thread.
        /// </summary>
        public void Start()
        {
            this.listener.Start();
            Thread thread = new Thread(this.Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = this.listener.GetContext();
                if (context.Request.Url.AbsolutePath != "/SessionConferencing")
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    continue;
                }
                XElement answer;
                try
                {
                    XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    answer = new XElement(Service + (call.Name.LocalName + "Response"), this.Answer(call));
                }
                catch (Exception exception)
                {
                    context.Response.StatusCode = 500;
                    answer = new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Client"),
                        new XElement("faultstring", exception.Message),
                        new XElement("detail"));
                }
                XElement envelope = new XElement(Soap + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", answer));
                byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private XElement Answer(XElement call)
        {
            Func<string, string> value = name => (string)call.Element(Service + name);
            switch (call.Name.LocalName)
            {
                case "createConference":
                    Conference created = new Conference { Id = "conference-" + ++this.lastId };
                    this.conferences.Add(created.Id, created);
                    return Element("conferenceId", created.Id);
                case "inviteParticipant":
                    Conference target = this.FindConference(value("conferenceId"));
                    if (target.Status == "Terminated")
                    {
                        throw new InvalidOperationException("Conference " + target.Id + " is terminated.");
                    }
                    Participant invited = new Participant { Id = "participant-" + ++this.lastId, Status = "Connected", Connected = true, StartTime = DateTime.UtcNow };
                    target.Participants.Add(invited);
                    this.participants.Add(invited.Id, invited);
                    if (target.Status == "Initial")
                    {
                        target.Status = "Active";
                        target.StartTime = invited.StartTime;
                    }
                    return Element("participantId", invited.Id);
                case "getParticipants":
                    return Element("participantInfos", this.FindConference(value("conferenceId")).Participants.Select(Describe));
                case "getParticipantInfo":
                    return Describe(this.FindParticipant(value("participantId")));
                case "getConferenceInfo":
                    Conference conference = this.FindConference(value("conferenceId"));
                    int duration = conference.StartTime.HasValue ? (int)((conference.EndTime ?? DateTime.UtcNow) - conference.StartTime.Value).TotalSeconds : 0;
                    return Element("conferenceInfo",
                        Element("conferenceStatus", conference.Status),
                        conference.StartTime.HasValue ? Element("startTime", Time(conference.StartTime.Value)) : null,
                        Element("duration", duration),
                        Element("numberOfParticipants", conference.Participants.Count(p => p.Connected)),
                        Element("conferenceId", conference.Id));
                case "disconnectParticipant":
                    Participant participant = this.FindParticipant(value("participantId"));
                    Disconnect(participant);
                    return Element("status", participant.Status);
                case "endConference":
                    Conference ended = this.FindConference(value("conferenceId"));
                    if (ended.Status != "Terminated")
                    {
                        ended.Status = "Terminated";
                        ended.EndTime = DateTime.UtcNow;
                        ended.Participants.ForEach(Disconnect);
                    }
                    return Element("status", ended.Status);
                default:
                    throw new InvalidOperationException("Unknown operation " + call.Name.LocalName + ".");
            }
        }

        private Conference FindConference(string conferenceId)
        {
            Conference conference;
            if (conferenceId == null || !this.conferences.TryGetValue(conferenceId, out conference))
            {
                throw new ArgumentException("Unknown conference id " + conferenceId + ".");
            }
            return conference;
        }

        private Participant FindParticipant(string participantId)
        {
            Participant participant;
            if (participantId == null || !this.participants.TryGetValue(participantId, out participant))
            {
                throw new ArgumentException("Unknown participant id " + participantId + ".");
            }
            return participant;
        }

        private static void Disconnect(Participant participant)
        {
            participant.Status = "Disconnected";
            participant.Connected = false;
        }

        private static XElement Describe(Participant participant)
        {
            return Element("participantInfo",
                Element("participantId", participant.Id),
                Element("startTime", Time(participant.StartTime)),
                Element("participantStatus", participant.Status),
                Element("participantConnected", participant.Connected ? "true" : "false"));
        }

        private static string Time(DateTime time)
        {
            return XmlConvert.ToString(time, XmlDateTimeSerializationMode.Utc);
        }

        private static XElement Element(string name, params object[] content)
        {
            return new XElement(Service + name, content);
        }
    }
}
