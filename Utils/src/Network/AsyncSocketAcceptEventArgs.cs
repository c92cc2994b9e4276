/*
 * Wraps a Socket for accept event handlers; Worker returns the same socket that was passed to the
 * constructor.
 */
using System;
using System.Net.Sockets;

namespace Utils.Network
{
    /// <summary> 
    /// 연결 수락 이벤트 핸들러
    /// </summary>
    public class AsyncSocketAcceptEventArgs : EventArgs
    {  
        private readonly Socket         conn    = null;       

        public AsyncSocketAcceptEventArgs( Socket conn )
        {
            this.conn = conn;
        }

        public Socket Worker
        {
            get { return conn; }
        }
    }
}
