using System;
using System.Net.Sockets;

namespace Utils.Network
{
    /// <summary>
    /// 버퍼를 사용하는 비동기 통신 작업에서 사용할 
    /// 상태 객체(버퍼, socket)를 미리 정의 해 둔다.
    /// </summary>
    public class StateObject
    {
        /// <summary>
        /// Each instance allocates 327,680 bytes.
        /// </summary>
        private const int BUFFER_SIZE = 1024 * 320;
        private Socket  worker  = null;
        private byte[]  buffer  = null;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="worker">통신을 하거나 통신내용을 수신 할 socket</param>
        public StateObject( Socket worker )
        {
            this.worker  = worker;
            this.buffer  = new byte[BUFFER_SIZE];
        }

        public Socket Worker
        {
            get { return worker; }
            set { worker = value; }
        }

        public byte[] Buffer
        {
            get { return buffer; }
            // A replacement buffer must hold at least BUFFER_SIZE bytes, since BufferSize still
            // reports the constant.
            set { buffer = value; }
        }

        public int  BufferSize
        {
            get { return BUFFER_SIZE; }
        }
    }
}
