/*
 * Reports a finished send to OnSend handlers: the client id and the byte count EndSend returned.
 */
using System;

namespace Utils.Network
{
    /// <summary>
    /// 전송 작업 이벤트
    /// </summary>
    public class AsyncSocketSendEventArgs : EventArgs
    {
        private readonly int sendBytes  = 0;   
        private readonly int id         = 0;        

        public AsyncSocketSendEventArgs( int id, int sendBytes )
        {
            this.id         = id;
            this.sendBytes  = sendBytes;            
        }

        /// <summary>
        /// Both Send overloads reach this value through OnSendCallBack, one event per BeginSend.
        /// </summary>
        public int SendBytes
        {
            get { return sendBytes; }
        }        

        public int ID
        {
            get { return id; }
        }
    }
}
