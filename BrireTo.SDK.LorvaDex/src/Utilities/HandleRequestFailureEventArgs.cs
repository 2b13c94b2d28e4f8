/*
 * Carries the details of a failed HTTP request to event handlers: the query, the request payload
 * bytes, the HttpResponseMessage, the cancellation token for the request and a retry flag. Each is
 * assigned through a write-only property.
 */
using System;
using System.Threading;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for handle request failure events. </summary>
    public class HandleRequestFailureEventArgs : EventArgs
    {
        private string _query;
        private byte[] _payload;
        private System.Net.Http.HttpResponseMessage _response;
        /// <summary>
        /// CancellationToken is a struct, so an instance that is never assigned holds
        /// CancellationToken.None, which can never be cancelled.
        /// </summary>
        private CancellationToken _ctoken;
        private bool _retry;

        /// <summary>   Sets the query. </summary>
        /// <value> The query. </value>
        public string Query { set => _query = value; }
        /// <summary>   Sets the payload. </summary>
        /// <value> The payload. </value>
        public byte[] Payload { set => _payload = value; }
        /// <summary>   Sets the response. </summary>
        /// <value> The response. </value>
        public System.Net.Http.HttpResponseMessage Response { set => _response = value; }
        /// <summary>   Sets the cancelation token. </summary>
        /// <value> The cancelation token. </value>
        public CancellationToken CancelationToken { set => _ctoken = value; }
        /// <summary>   Sets a value indicating whether to retry. </summary>
        /// <value> True to retry, false if not. </value>
        public bool Retry { set => _retry = value; }
    }
}
