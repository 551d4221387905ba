namespace SYRIVO.Sdk.Session.ConferencingCapability {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SessionConferencingSoapBinding", Namespace="http://sdk.telco.example/2007/10/Session/Conferencing")]
    public class SessionConferencingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback createConferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback disconnectParticipantOperationCompleted;
        
        private System.Threading.SendOrPostCallback endConferenceOperationCompleted;

        private System.Threading.SendOrPostCallback getConferenceInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getParticipantInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getParticipantsOperationCompleted;

        private System.Threading.SendOrPostCallback inviteParticipantOperationCompleted;

        /// <remarks/>
        public SessionConferencingService() {
            this.Url = SYRIVO.Sdk.Core.Configuration.resolveServiceEndpoint("SessionConferencing");
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
            }
        }
        
        /// <remarks/>
        public event createConferenceCompletedEventHandler createConferenceCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#createConference", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("conferenceId")]
        public string createConference(string eventUrl) {
            object[] results = null;
            try {
                results = this.Invoke("createConference", new object[] {
                            eventUrl});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        private void OncreateConferenceOperationCompleted(object arg) {
            if ((this.createConferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createConferenceCompleted(this, new createConferenceCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <remarks/>
        public void createConferenceAsync(string eventUrl) {
            this.createConferenceAsync(eventUrl, null);
        }

        /// <remarks/>
        public void createConferenceAsync(string eventUrl, object userState) {
            if ((this.createConferenceOperationCompleted == null)) {
                this.createConferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateConferenceOperationCompleted);
            }
            this.InvokeAsync("createConference", new object[] {
                        eventUrl}, this.createConferenceOperationCompleted, userState);
        }

        /// <remarks/>
        public event disconnectParticipantCompletedEventHandler disconnectParticipantCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#disconnectParticipant", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status")]
        public string disconnectParticipant(string participantId) {
            object[] results = null;
            try {
                results = this.Invoke("disconnectParticipant", new object[] {
                            participantId});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        private void OndisconnectParticipantOperationCompleted(object arg) {
            if ((this.disconnectParticipantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.disconnectParticipantCompleted(this, new disconnectParticipantCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        public void disconnectParticipantAsync(string participantId) {
            this.disconnectParticipantAsync(participantId, null);
        }
        
        /// <remarks/>
        public void disconnectParticipantAsync(string participantId, object userState) {
            if ((this.disconnectParticipantOperationCompleted == null)) {
                this.disconnectParticipantOperationCompleted = new System.Threading.SendOrPostCallback(this.OndisconnectParticipantOperationCompleted);
            }
            this.InvokeAsync("disconnectParticipant", new object[] {
                        participantId}, this.disconnectParticipantOperationCompleted, userState);
        }

        /// <remarks/>
        public event endConferenceCompletedEventHandler endConferenceCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#endConference", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status")]
        public string endConference(string conferenceId) {
            object[] results = null;
            try {
                results = this.Invoke("endConference", new object[] {
                            conferenceId});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        private void OnendConferenceOperationCompleted(object arg) {
            if ((this.endConferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endConferenceCompleted(this, new endConferenceCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        public void endConferenceAsync(string conferenceId) {
            this.endConferenceAsync(conferenceId, null);
        }
        
        /// <remarks/>
        public void endConferenceAsync(string conferenceId, object userState) {
            if ((this.endConferenceOperationCompleted == null)) {
                this.endConferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendConferenceOperationCompleted);
            }
            this.InvokeAsync("endConference", new object[] {
                        conferenceId}, this.endConferenceOperationCompleted, userState);
        }

        /// <remarks/>
        public event getConferenceInfoCompletedEventHandler getConferenceInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#getConferenceInfo", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("conferenceInfo")]
        public ConferenceInfo getConferenceInfo(string conferenceId) {
            object[] results = null;
            try {
                results = this.Invoke("getConferenceInfo", new object[] {
                            conferenceId});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((ConferenceInfo)(results[0]));
        }
        
        /// <remarks/>
        private void OngetConferenceInfoOperationCompleted(object arg) {
            if ((this.getConferenceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConferenceInfoCompleted(this, new getConferenceInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        public void getConferenceInfoAsync(string conferenceId) {
            this.getConferenceInfoAsync(conferenceId, null);
        }
        
        /// <remarks/>
        public void getConferenceInfoAsync(string conferenceId, object userState) {
            if ((this.getConferenceInfoOperationCompleted == null)) {
                this.getConferenceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConferenceInfoOperationCompleted);
            }
            this.InvokeAsync("getConferenceInfo", new object[] {
                        conferenceId}, this.getConferenceInfoOperationCompleted, userState);
        }

        /// <remarks/>
        public event getParticipantInfoCompletedEventHandler getParticipantInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#getParticipantInfo", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("participantInfo")]
        public ParticipantInfo getParticipantInfo(string participantId) {
            object[] results = null;
            try {
                results = this.Invoke("getParticipantInfo", new object[] {
                            participantId});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((ParticipantInfo)(results[0]));
        }
        
        /// <remarks/>
        private void OngetParticipantInfoOperationCompleted(object arg) {
            if ((this.getParticipantInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParticipantInfoCompleted(this, new getParticipantInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        public void getParticipantInfoAsync(string participantId) {
            this.getParticipantInfoAsync(participantId, null);
        }
        
        /// <remarks/>
        public void getParticipantInfoAsync(string participantId, object userState) {
            if ((this.getParticipantInfoOperationCompleted == null)) {
                this.getParticipantInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParticipantInfoOperationCompleted);
            }
            this.InvokeAsync("getParticipantInfo", new object[] {
                        participantId}, this.getParticipantInfoOperationCompleted, userState);
        }

        /// <remarks/>
        public event getParticipantsCompletedEventHandler getParticipantsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#getParticipants", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("participantInfo", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("participantInfos")]
        public System.Collections.ObjectModel.Collection<ParticipantInfo> getParticipants(string conferenceId) {
            object[] results = null;
            try {
                results = this.Invoke("getParticipants", new object[] {
                            conferenceId});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((System.Collections.ObjectModel.Collection<ParticipantInfo>)(results[0]));
        }
        
        /// <remarks/>
        private void OngetParticipantsOperationCompleted(object arg) {
            if ((this.getParticipantsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParticipantsCompleted(this, new getParticipantsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        public void getParticipantsAsync(string conferenceId) {
            this.getParticipantsAsync(conferenceId, null);
        }
        
        /// <remarks/>
        public void getParticipantsAsync(string conferenceId, object userState) {
            if ((this.getParticipantsOperationCompleted == null)) {
                this.getParticipantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParticipantsOperationCompleted);
            }
            this.InvokeAsync("getParticipants", new object[] {
                        conferenceId}, this.getParticipantsOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event inviteParticipantCompletedEventHandler inviteParticipantCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.telco.example/2007/10/Session/Conferencing#inviteParticipant", RequestNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", ResponseNamespace="http://sdk.telco.example/2007/10/Session/Conferencing", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("participantId")]
        public string inviteParticipant(string conferenceId, string participantUri, int announcementType) {
            object[] results = null;
            try
            {
                results = this.Invoke("inviteParticipant", new object[] {
                            conferenceId,
                            participantUri,
                            announcementType});
            }
            catch (System.Web.Services.Protocols.SoapException exception)
            {
                throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(exception);
            }
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        private void OninviteParticipantOperationCompleted(object arg) {
            if ((this.inviteParticipantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inviteParticipantCompleted(this, new inviteParticipantCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        public void inviteParticipantAsync(string conferenceId, string participantUri, int announcementType) {
            this.inviteParticipantAsync(conferenceId, participantUri, announcementType, null);
        }
        
        /// <remarks/>
        public void inviteParticipantAsync(string conferenceId, string participantUri, int announcementType, object userState) {
            if ((this.inviteParticipantOperationCompleted == null)) {
                this.inviteParticipantOperationCompleted = new System.Threading.SendOrPostCallback(this.OninviteParticipantOperationCompleted);
            }
            this.InvokeAsync("inviteParticipant", new object[] {
                        conferenceId,
                        participantUri,
                        announcementType}, this.inviteParticipantOperationCompleted, userState);
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        /// <remarks/>
        public delegate void createConferenceCompletedEventHandler(object sender, createConferenceCompletedEventArgs e);

        /// <remarks/>
        public class createConferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal createConferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public delegate void disconnectParticipantCompletedEventHandler(object sender, disconnectParticipantCompletedEventArgs e);
        
        /// <remarks/>
        public class disconnectParticipantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal disconnectParticipantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public delegate void endConferenceCompletedEventHandler(object sender, endConferenceCompletedEventArgs e);
        
        /// <remarks/>
        public class endConferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal endConferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public delegate void getConferenceInfoCompletedEventHandler(object sender, getConferenceInfoCompletedEventArgs e);

        /// <remarks/>
        public class getConferenceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getConferenceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public ConferenceInfo Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((ConferenceInfo)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public delegate void getParticipantInfoCompletedEventHandler(object sender, getParticipantInfoCompletedEventArgs e);

        /// <remarks/>
        public class getParticipantInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getParticipantInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public ParticipantInfo Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((ParticipantInfo)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public delegate void getParticipantsCompletedEventHandler(object sender, getParticipantsCompletedEventArgs e);

        /// <remarks/>
        public class getParticipantsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getParticipantsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public System.Collections.ObjectModel.Collection<ParticipantInfo> Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((System.Collections.ObjectModel.Collection<ParticipantInfo>)(this.results[0]));
                }
            }
        }

        /// <remarks/>
        public delegate void inviteParticipantCompletedEventHandler(object sender, inviteParticipantCompletedEventArgs e);

        /// <remarks/>
        public class inviteParticipantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal inviteParticipantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }
    }
}
