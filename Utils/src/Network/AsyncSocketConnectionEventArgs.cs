/*
 * Carries a client id; AsyncSocketClient raises both OnConnect and OnClose with this type, after
 * EndConnect or after EndDisconnect and Close.
 */
using System;
using System.Net.Sockets;

namespace Utils.Network
{
    /// <summary>
    /// 연결상태 설정 이벤트 핸들러 Connect, Close
    /// </summary>
    public class AsyncSocketConnectionEventArgs : EventArgs
    {
        private readonly int id     = 0;        

        public AsyncSocketConnectionEventArgs( int id )
        {            
            this.id = id;
        }       

        public int ID
        {
            get { return id; }
        }
    }
}
