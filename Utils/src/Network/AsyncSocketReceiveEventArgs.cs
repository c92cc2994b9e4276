/*
 * Carries one completed read: the client id, the byte count EndReceive returned, and the receive
 * buffer.
 */
using System;

namespace Utils.Network
{
    /// <summary>
    /// 수신 이벤트 핸들러
    /// </summary>
    public class AsyncSocketReceiveEventArgs : EventArgs
    {
        private readonly int          receiveBytes    = 0;        
        private readonly byte[]       receiveData     = null;
        private readonly int          id              = 0;

        public AsyncSocketReceiveEventArgs( int id, int receiveBytes, byte[] receiveData )
        {
            this.id             = id;
            this.receiveBytes   = receiveBytes;
            this.receiveData    = receiveData;
        }

        public int ReceiveBytes
        {
            get { return receiveBytes; }
        }

        /// <summary>
        /// This is the whole StateObject buffer (320 KB), not a trimmed copy, so only the first
        /// ReceiveBytes bytes belong to this read; for 100 bytes received, that means indexes 0 to
        /// 99.
        /// </summary>
        public byte[] ReceiveData
        {
            get { return receiveData; }
        }

        public int ID
        {
            get { return id; }
        }
    }
}
