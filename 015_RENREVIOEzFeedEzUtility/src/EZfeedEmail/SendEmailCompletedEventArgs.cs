namespace RENREVIO.EzFeed.EzUtility.EZfeedEmail {

    /// <summary>
    /// Result of the e-mail web service's asynchronous SendEmail call (the proxy's completed-event
    /// arguments).
    /// </summary>
    public partial class SendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this.results[0];
            }
        }
    }
}
