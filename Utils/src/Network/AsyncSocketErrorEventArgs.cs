/*
 * Pairs a client id with the exception caught by an AsyncSocketClient try/catch, so OnError
 * handlers learn which client failed and why.
 */
using System;

namespace Utils.Network
{
    /// <summary>
    /// OnErrorEvent발생시 넘어오는 값을 셋팅한다.
    /// </summary>
    public class AsyncSocketErrorEventArgs : EventArgs
    {
        private readonly System.Exception   exception   = null;
        private readonly int                id          = 0;     
        
        public AsyncSocketErrorEventArgs( int id, System.Exception exception )
        {
            this.id         = id;
            this.exception  = exception;
        }

        /// <summary>
        /// The client has already logged this exception's Message through Ne_TraceOutput before
        /// raising the event.
        /// </summary>
        public System.Exception AsyncSocketException
        {
            get { return exception; }
        }

        public int ID
        {
            get { return id; }
        }
    }
}
